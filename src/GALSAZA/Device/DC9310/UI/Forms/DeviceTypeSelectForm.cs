/*
 * Dialog that picks fieldbus, sensor and housing options for a new parameter set and remembers the
 * last choices in device settings. Load localizes the three drop-downs and then restores the saved
 * indices. OK writes fixed limits and three flags into the parameter object. It then copies two
 * IDEN entries into the device, links the device to the parameter, saves the indices and sets
 * DialogResult to OK.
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
using GALSAZA.Device.DC9310.Device;
using GALSAZA.Device.DC9310.Parameter;
using MeldaTra.Parameters.Contracts;
using MeldaTra.UI;
using MeldaTra.UI.Template;

using GALSAZA.Device.DC9310.Properties;

namespace GALSAZA.Device.DC9310.UI.Forms
{
    public class DeviceTypeSelectForm : DialogBaseForm
    {
        #region >> Private Fields <<

        /// <summary>
        /// These must be a D9310Parameter and a CBD9310Device, otherwise the casts in butOk_Click
        /// throw InvalidCastException.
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

        /// <summary>
        /// Replaced by the result of LoadSettings when the form loads.
        /// </summary>
        Settings.SettingsDevice devSettings = new Settings.SettingsDevice();
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region >> Ctors <<
        public DeviceTypeSelectForm(ref IBCPDeviceParameters parameter, ref IBCDDevice device)
        {
            // Closing without OK therefore reports Cancel.
            DialogResult = DialogResult.Cancel;
            _parameter = parameter;
            _device = device;

            // The designer items filled here are replaced by UpdateLanguage, which gives each list
            // two entries.
            InitializeComponent();

            Load += new System.EventHandler(this.DeviceTypeSelectForm_Load);
        }
        #endregion

        private void DeviceTypeSelectForm_Load(object sender, System.EventArgs e)
        {
            // This must run before the indices are restored, because clearing the items resets the
            // selection. A stored index outside the refilled lists makes the SelectedIndex setter
            // throw.
            UpdateLanguage();

            // LoadSettings returns a new instance, which replaces the field so SaveSettings later
            // writes to the loaded object.
            devSettings = devSettings.LoadSettings();

            cboSensorOption.SelectedIndex = devSettings.NewDeviceParameterSensorOption;
            cboHousingOption.SelectedIndex = devSettings.NewDeviceParameterHousingOption;
            cboFieldbus.SelectedIndex = devSettings.NewDeviceParameterFieldbus;
        }

        /// <summary>
        /// Each flag is true only for index 1, so index 0, -1 or any other entry gives false. IDEN
        /// entries 5 and 6 are read after the flags are set and copied into the device options.
        /// </summary>
        private void butOk_Click(object sender, System.EventArgs e)
        {
            ((D9310Parameter)_parameter).MaxPrograms = D9310Const.PROGRAM_MAX;
            ((D9310Parameter)_parameter).Info_Ident = D9310Const.PARAMETERIDENT;

            ((D9310Parameter)_parameter).Digi_IsPiezoDevice = cboSensorOption.SelectedIndex == 1 ? true : false;
            ((D9310Parameter)_parameter).Digi_IsBlackboxDevice = cboHousingOption.SelectedIndex == 1 ? true : false;
            ((D9310Parameter)_parameter).Digi_IsProfibusDevice = cboFieldbus.SelectedIndex == 1 ? true : false;

            ((CBD9310Device)_device).OptionSensoric = ((D9310Parameter)_parameter).IDEN[5];
            ((CBD9310Device)_device).OptionCommunication = ((D9310Parameter)_parameter).IDEN[6];

            ((D9310Parameter)_parameter).Device = (CBD9310Device)_device;

            // These indices are restored the next time this dialog loads.
            devSettings.NewDeviceParameterSensorOption = cboSensorOption.SelectedIndex;
            devSettings.NewDeviceParameterHousingOption = cboHousingOption.SelectedIndex;
            devSettings.NewDeviceParameterFieldbus = cboFieldbus.SelectedIndex;
            devSettings.SaveSettings();

            // Set only after SaveSettings returns, so if saving throws, the result stays Cancel.
            DialogResult = DialogResult.OK;
        }
        private void UpdateLanguage()
        {
            // Without a managed entry assembly, the resource lookup is skipped and the designer
            // captions and items remain.
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
                return;

            Text = Resources.SelectDeviceType;
            grpSelection.Text = Resources.PleaseSelectTheNecessaryParameterTemplate;
            butOk.Text = Resources.Ok;
            butCancel.Text = Resources.Cancel;

            labFieldbus.Text = Resources.FieldbusControlVia;
            // Clearing first keeps repeated calls from duplicating entries. Index 1 is the
            // Profibus choice that sets Digi_IsProfibusDevice.
            cboFieldbus.Items.Clear();
            cboFieldbus.Items.AddRange(new object[]
			{
			  Resources.NoneOnlyIo
			  ,Resources.Profibus
			});

            labSensorOption.Text = Resources.SensorOption;
            cboSensorOption.Items.Clear();
            // Index 1 is the piezo entry, which sets Digi_IsPiezoDevice.
            cboSensorOption.Items.AddRange(new object[]
			{
			  Resources.SensorOptionStrainGagePoti
			  , Resources.SensorOptionPiezoPoti
			});

            labHousingOption.Text = Resources.HousingOption;

            cboHousingOption.Items.Clear();
            // Index 1 is the cabinet entry, which sets Digi_IsBlackboxDevice.
            cboHousingOption.Items.AddRange(new object[]
			{
			  Resources.HousingOptionDisplayVersion
			  , Resources.HousingOptionCabinetVersion
			});
        }

        private void butHelp_Click(object sender, System.EventArgs e)
        {
            // The wait cursor stays until the help call returns.
            using (new BCURWaitCursor(this))
            {
                AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Parameter_New_Device_Type_Select");
            }
        }

        /// <see cref="System.ComponentModel.Component.Dispose(bool)" />
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only on explicit disposal, before the base form
			// cleans up.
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
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.grpSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 229);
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
            this.grpSelection.Controls.Add(this.labHousingOption);
            this.grpSelection.Controls.Add(this.cboHousingOption);
            this.grpSelection.Controls.Add(this.labSensorOption);
            this.grpSelection.Controls.Add(this.cboSensorOption);
            this.grpSelection.Controls.Add(this.labFieldbus);
            this.grpSelection.Controls.Add(this.cboFieldbus);
            this.grpSelection.Location = new System.Drawing.Point(12, 7);
            this.grpSelection.Name = "grpSelection";
            this.grpSelection.Size = new System.Drawing.Size(339, 216);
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
            this.ClientSize = new System.Drawing.Size(363, 263);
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
