/*
 * Modal dialog that fills a new parameter set with the fieldbus, sensor, housing and channel
 * setting the user picks. On Load, UpdateLanguage rebuilds the localized combo box lists, and then
 * the indices saved on the last OK are restored from the device settings. On OK, each selected
 * index is written into the parameter set and, for a CBD9311Device, into the device too; the
 * indices are then saved back and DialogResult becomes OK. Cancel leaves both objects and the
 * settings untouched.
 */
using System;
using System.Drawing;
using System.ComponentModel;

using System.IO.Ports;
using System.Windows.Forms;

using MeldaTra.Communication;
using MeldaTra.Communication.Contracts;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Utilities;
using GALSAZA.Device.DC9311.Device;
using GALSAZA.Device.DC9311.Parameter;
using MeldaTra.Parameters.Contracts;
using MeldaTra.UI;
using MeldaTra.UI.Template;

using GALSAZA.Device.DC9311.Properties;

namespace GALSAZA.Device.DC9311.UI.Forms
{
    /// <summary>
    /// Fills a new parameter set with the chosen fieldbus, sensor, housing and channel setting options and stores
    /// the choice as the default for the next call.
    /// </summary>
    public class DeviceTypeSelectForm : DialogBaseForm
    {
        #region >> Private Fields <<

        /// <summary>
        /// Changes made to these objects reach the caller through the shared references, since the
        /// ref arguments themselves are never reassigned.
        /// </summary>
        private IBCPDeviceParameters _parameter;
        private IBCDDevice _device;

        private GroupBox grpSelection;
        private Label labFieldbus;
        private ComboBox cboFieldbus;
        private System.Windows.Forms.Label labSensorOption;
        private System.Windows.Forms.ComboBox cboSensorOption;
        private System.Windows.Forms.Label labHousingOption;
        private System.Windows.Forms.ComboBox cboHousingOption;
        private System.Windows.Forms.Label labKagl;
        private System.Windows.Forms.ComboBox cboKagl;

        /// <summary>
        /// Replaced in Load by the loaded instance, so butOk_Click writes to and saves the values
        /// that were read.
        /// </summary>
        Settings.SettingsDevice devSettings = new Settings.SettingsDevice();
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region >> Ctors <<
        public DeviceTypeSelectForm(ref IBCPDeviceParameters parameter, ref IBCDDevice device)
        {
            // Stays Cancel unless the OK handler runs to its end.
            DialogResult = DialogResult.Cancel;
            _parameter = parameter;
            _device = device;

            InitializeComponent();

            // Registered after InitializeComponent, so the combo boxes exist when the handler
            // runs.
            Load += new System.EventHandler(this.DeviceTypeSelectForm_Load);
        }
        #endregion

        private void DeviceTypeSelectForm_Load(object sender, System.EventArgs e)
        {
            // Must run before the selections are restored, because it replaces the combo box items
            // and clearing them would drop the selection.
            UpdateLanguage();

            devSettings = devSettings.LoadSettings();

            // The stored indices must lie within the lists built by UpdateLanguage; any other value
            // makes SelectedIndex throw.
            cboSensorOption.SelectedIndex = devSettings.NewDeviceParameterOption;
            cboHousingOption.SelectedIndex = devSettings.NewDeviceParameterSonderbyte;
            cboKagl.SelectedIndex = devSettings.NewDeviceParameterKagl;
            cboFieldbus.SelectedIndex = devSettings.NewDeviceParameterFieldbus;
        }

        /// <summary>
        /// The sensor option goes to the BUID option (0 strain gauge, 1 piezo), the housing to bit 0
        /// of the special byte (1 = blackbox), and the fieldbus to FELD.
        /// </summary>
        private void butOk_Click(object sender, System.EventArgs e)
        {
            // Explicit cast, so any parameter set that is not a D9311Parameter throws
            // InvalidCastException here, before anything is written.
            var param = (D9311Parameter)_parameter;
            param.Info_Ident = "para9311";

            // The indices are copied as they are, so a combo box left with no selection passes -1
            // through.
            param.Buid_Option = cboSensorOption.SelectedIndex;
            param.Buid_Sonderbyte1 = cboHousingOption.SelectedIndex;
            param.KAGL = cboKagl.SelectedIndex;
            param.FELD = cboFieldbus.SelectedIndex;

            // For any other device type this yields null; only the parameter set is filled, and
            // param.Device is not changed.
            var device9311 = _device as CBD9311Device;
            if (device9311 != null)
            {
                // The option is stored as the index text, for example "1" for piezo.
                device9311.Option = cboSensorOption.SelectedIndex.ToString();
                // Only index 1, the second housing entry, counts as blackbox, so UpdateLanguage
                // must keep that entry second.
                device9311.IsBlackbox = cboHousingOption.SelectedIndex == 1;
                param.Device = device9311;
            }

            // Saved only on OK, so the next dialog opens with the same choices preselected.
            devSettings.NewDeviceParameterOption = cboSensorOption.SelectedIndex;
            devSettings.NewDeviceParameterSonderbyte = cboHousingOption.SelectedIndex;
            devSettings.NewDeviceParameterKagl = cboKagl.SelectedIndex;
            devSettings.NewDeviceParameterFieldbus = cboFieldbus.SelectedIndex;
            devSettings.SaveSettings();

            // Setting OK closes a modal dialog and tells the caller the parameter set was filled.
            DialogResult = DialogResult.OK;
        }
        private void UpdateLanguage()
        {
            // No entry assembly is taken as a design-time host, where the designer item lists
            // remain.
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
                return;

            Text = Resources.SelectDeviceType;
            grpSelection.Text = Resources.PleaseSelectTheNecessaryParameterTemplate;
            butOk.Text = Resources.Ok;
            butCancel.Text = Resources.Cancel;

            labFieldbus.Text = Resources.FieldbusControlVia;
            // Clearing also resets SelectedIndex to -1; the number of items comes from the factory
            // list, and the saved fieldbus index must stay below it.
            cboFieldbus.Items.Clear();
            // The fieldbus code (FELD) is the item index.
            foreach (var item in DC9311ParameterUIPrintDataListFactory.GetFeldDataList())
                cboFieldbus.Items.Add(item.Text);

            labSensorOption.Text = Resources.SensorOption;
            cboSensorOption.Items.Clear();
            // The item order is the encoding of Buid_Option, so reordering changes the stored
            // values.
            cboSensorOption.Items.AddRange(new object[]
			{
			  Resources.StrainGauge
			  , Resources.Piezo
			});

            labHousingOption.Text = Resources.HousingOption;

            cboHousingOption.Items.Clear();
            cboHousingOption.Items.AddRange(new object[]
			{
			  Resources.HousingOptionDisplayVersion
			  , Resources.HousingOptionCabinetVersion
			});

            labKagl.Text = Resources.UI_UctrlKaglLabel;
            cboKagl.Items.Clear();
            // The selected index is written to KAGL as it is, with 0 for the first entry and 1 for
            // the second.
            cboKagl.Items.AddRange(new object[]
			{
			  Resources.UI_UctrlKaglValue0
			  , Resources.UI_UctrlKaglValue1
			});
        }

        private void butHelp_Click(object sender, System.EventArgs e)
        {
            // The wait cursor's scope covers only the help call.
            using (new BCURWaitCursor(this))
            {
                AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Parameter_New_Device_Type_Select");
            }
        }

        /// <see cref="System.ComponentModel.Component.Dispose(bool)" />
		protected override void Dispose(bool disposing)
		{
			// Only managed components are released here, and only when called from Dispose rather
			// than a finalizer.
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region >> Designer generated code <<
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.grpSelection = new System.Windows.Forms.GroupBox();
            this.labHousingOption = new System.Windows.Forms.Label();
            this.cboHousingOption = new System.Windows.Forms.ComboBox();
            this.labSensorOption = new System.Windows.Forms.Label();
            this.cboSensorOption = new System.Windows.Forms.ComboBox();
            this.labFieldbus = new System.Windows.Forms.Label();
            this.cboFieldbus = new System.Windows.Forms.ComboBox();
            this.labKagl = new System.Windows.Forms.Label();
            this.cboKagl = new System.Windows.Forms.ComboBox();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.grpSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 274);
            this.panButtonHost.Size = new System.Drawing.Size(363, 34);
            // 
            // butHelp
            // 
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // butOk
            // 
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(121, 0);
            // 
            // grpSelection
            // 
            this.grpSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSelection.Controls.Add(this.labKagl);
            this.grpSelection.Controls.Add(this.cboKagl);
            this.grpSelection.Controls.Add(this.labHousingOption);
            this.grpSelection.Controls.Add(this.cboHousingOption);
            this.grpSelection.Controls.Add(this.labSensorOption);
            this.grpSelection.Controls.Add(this.cboSensorOption);
            this.grpSelection.Controls.Add(this.labFieldbus);
            this.grpSelection.Controls.Add(this.cboFieldbus);
            this.grpSelection.Location = new System.Drawing.Point(12, 7);
            this.grpSelection.Name = "grpSelection";
            this.grpSelection.Size = new System.Drawing.Size(339, 261);
            this.grpSelection.TabIndex = 18;
            this.grpSelection.TabStop = false;
            this.grpSelection.Text = "Bitte wählen Sie die entsprechende Parametervorlage aus";
            // 
            // labHousingOption
            // 
            this.labHousingOption.AutoSize = true;
            this.labHousingOption.Location = new System.Drawing.Point(19, 116);
            this.labHousingOption.Name = "labHousingOption";
            this.labHousingOption.Size = new System.Drawing.Size(84, 13);
            this.labHousingOption.TabIndex = 24;
            this.labHousingOption.Text = "Gehäuse Option";
            // 
            // cboHousingOption
            // 
            this.cboHousingOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHousingOption.FormattingEnabled = true;
            this.cboHousingOption.Items.AddRange(new object[] {
            "Display",
            "Blackbox"});
            this.cboHousingOption.Location = new System.Drawing.Point(22, 132);
            this.cboHousingOption.Name = "cboHousingOption";
            this.cboHousingOption.Size = new System.Drawing.Size(204, 21);
            this.cboHousingOption.TabIndex = 23;
            // 
            // labKagl
            // 
            this.labKagl.AutoSize = true;
            this.labKagl.Location = new System.Drawing.Point(19, 161);
            this.labKagl.Name = "labKagl";
            this.labKagl.Size = new System.Drawing.Size(100, 13);
            this.labKagl.TabIndex = 26;
            this.labKagl.Text = "Kanaleinstellungen";
            // 
            // cboKagl
            // 
            this.cboKagl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKagl.FormattingEnabled = true;
            this.cboKagl.Items.AddRange(new object[] {
            "Programmabhängig",
            "Global"});
            this.cboKagl.Location = new System.Drawing.Point(22, 177);
            this.cboKagl.Name = "cboKagl";
            this.cboKagl.Size = new System.Drawing.Size(204, 21);
            this.cboKagl.TabIndex = 25;
            // 
            // labSensorOption
            // 
            this.labSensorOption.AutoSize = true;
            this.labSensorOption.Location = new System.Drawing.Point(19, 71);
            this.labSensorOption.Name = "labSensorOption";
            this.labSensorOption.Size = new System.Drawing.Size(82, 13);
            this.labSensorOption.TabIndex = 22;
            this.labSensorOption.Text = "Sensorik Option";
            // 
            // cboSensorOption
            // 
            this.cboSensorOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSensorOption.FormattingEnabled = true;
            this.cboSensorOption.Items.AddRange(new object[] {
            "DMS",
            "Piezo"});
            this.cboSensorOption.Location = new System.Drawing.Point(22, 87);
            this.cboSensorOption.Name = "cboSensorOption";
            this.cboSensorOption.Size = new System.Drawing.Size(204, 21);
            this.cboSensorOption.TabIndex = 21;
            // 
            // labFieldbus
            // 
            this.labFieldbus.AutoSize = true;
            this.labFieldbus.Location = new System.Drawing.Point(19, 24);
            this.labFieldbus.Name = "labFieldbus";
            this.labFieldbus.Size = new System.Drawing.Size(120, 13);
            this.labFieldbus.TabIndex = 20;
            this.labFieldbus.Text = "Feldbus Steuerung über";
            // 
            // cboFieldbus
            // 
            this.cboFieldbus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFieldbus.FormattingEnabled = true;
            this.cboFieldbus.Items.AddRange(new object[] {
            "SPS-IO",
            "PROFIBUS",
            "Ethercat",
            "PROFINET",
            "EtherNet/IP"});
            this.cboFieldbus.Location = new System.Drawing.Point(22, 40);
            this.cboFieldbus.Name = "cboFieldbus";
            this.cboFieldbus.Size = new System.Drawing.Size(204, 21);
            this.cboFieldbus.TabIndex = 19;
            // 
            // DeviceTypeSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(363, 308);
            this.Controls.Add(this.grpSelection);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DeviceTypeSelectForm";
            this.Text = "Gerätetyp auswählen...";
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.grpSelection, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            this.grpSelection.ResumeLayout(false);
            this.grpSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
    }
}
