/*
 * Offers the fieldbus choices as the template for a new RESISTOMAT 2311 parameter set and
 * preselects the value remembered in SettingsDevice. On Load, UpdateLanguage fills the combo box
 * first, and only then is the saved value selected. On OK, the choice is written into the passed
 * parameter object (only when it is a D2311Parameter) and saved back to the settings for the next
 * dialog.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

using MeldaTra.UI;
using MeldaTra.UI.Template;
using MeldaTra.Parameters.Contracts;
using MeldaTra.DeviceManager.Contracts;
using GALSAZA.Device.DC2311.Parameter;
using GALSAZA.Device.DC2311.Settings;

namespace GALSAZA.Device.DC2311.UI.Forms
{
    /// <summary>
    /// Asks for the template of a new RESISTOMAT 2311 parameter set: the fieldbus that controls
    /// the device. The choice is stored in the device settings for the next new set.
    /// </summary>
    public partial class DeviceTypeSelectForm : DialogBaseForm
    {
        private IBCPDeviceParameters _parameter;
        private IBCDDevice _device;
        /// <summary>
        /// Replaced on Load by the loaded instance, and that same instance is changed and saved on
        /// OK.
        /// </summary>
        private SettingsDevice devSettings = new SettingsDevice();

        /// <summary>
        /// The ref arguments are only read, so the caller's variables are never reassigned. Changes
        /// reach the caller through the parameter object itself.
        /// </summary>
        public DeviceTypeSelectForm(ref IBCPDeviceParameters parameter, ref IBCDDevice device)
        {
            // Set before anything else, so every way of closing except OK reports Cancel.
            DialogResult = DialogResult.Cancel;
            _parameter = parameter;
            _device = device;
            InitializeComponent();

            this.Load += new EventHandler(DeviceTypeSelectForm_Load);
        }

        private void DeviceTypeSelectForm_Load(object sender, EventArgs e)
        {
            // Must run first, because it sets the combo box data source that the SelectedValue
            // assignment below depends on.
            UpdateLanguage();

            devSettings = devSettings.LoadSettings();
            cboFieldbus.SelectedValue = devSettings.NewDeviceParameterFieldbus;
        }

        /// <summary>
        /// Value 0 means control over the PLC I/O only; any other value sets PBIN to 1 and FELD
        /// to the fieldbus value.
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            // A non-int SelectedValue, such as null when nothing is selected, falls back to 0. For
            // example, a value of 2 gives PBIN 1 and FELD 2, while 0 gives PBIN 0 and FELD 0.
            int fieldbus = cboFieldbus.SelectedValue is int ? (int)cboFieldbus.SelectedValue : 0;

            // For other parameter types these writes are skipped, but the choice is still saved to
            // the settings.
            D2311Parameter parameter2311 = _parameter as D2311Parameter;
            if (parameter2311 != null)
            {
                parameter2311.Info_Ident = "para2311";
                parameter2311.PBIN = (fieldbus > 0) ? 1 : 0;
                parameter2311.FELD = fieldbus;
            }

            this.devSettings.NewDeviceParameterFieldbus = fieldbus;
            this.devSettings.SaveSettings();

            DialogResult = DialogResult.OK;
        }

        private void UpdateLanguage()
        {
            if (Assembly.GetEntryAssembly() == null) return;

            this.Text = Properties.Resources.SelectDeviceType;
            this.grpSelection.Text = Properties.Resources.PleaseSelectTheNecessaryParameterTemplate;
            this.labFieldbus.Text = Properties.Resources.FieldbusControlVia;
            this.butOk.Text = Properties.Resources.Ok;
            this.butCancel.Text = Properties.Resources.Cancel;

            this.cboFieldbus.SetDataSource(DC2311ParameterUIPrintDataListFactory.GetFeldDataList());
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            using (new BCURWaitCursor(this))
            {
                this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Parameter_New_Device_Type_Select");
            }
        }
    }
}
