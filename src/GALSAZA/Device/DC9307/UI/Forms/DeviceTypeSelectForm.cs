/*
 * Dialog that picks the parameter template for a new DC9307 device (32 or 128 measuring programs)
 * and a fieldbus. On load it localises its texts, then restores the last choice from
 * SettingsDevice. OK writes the choice into the device and parameter objects given to the
 * constructor and saves it as the next default. The dialog result starts as Cancel and becomes OK
 * only in butOk_Click, so closing any other way reports Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MeldaTra.UI.Template;
using MeldaTra.Parameters.Contracts;
using MeldaTra.DeviceManager.Contracts;
using GALSAZA.Device.DC9307.Parameter;
using GALSAZA.Device.DC9307.Device;
using GALSAZA.Device.DC9307.Settings;
using MeldaTra.UI;
using System.Reflection;

namespace GALSAZA.Device.DC9307.UI.Forms
{
    public partial class DeviceTypeSelectForm : DialogBaseForm
    {
        /// <summary>
        /// Held only as references; the OK handler casts them to D9307Parameter and CBD9307Device,
        /// so any other implementation fails there with InvalidCastException.
        /// </summary>
        private IBCPDeviceParameters _parameter;
        private IBCDDevice _device;
        private SettingsDevice devSettings = new SettingsDevice();

        public DeviceTypeSelectForm(ref IBCPDeviceParameters parameter, ref IBCDDevice device)
        {
            DialogResult = DialogResult.Cancel;
            _parameter = parameter;
            _device = device;
            InitializeComponent();

            this.Load += new EventHandler(DeviceTypeSelectForm_Load);
        }

        private void DeviceTypeSelectForm_Load(Object sender, EventArgs e)
        {
            // Must run before the settings are applied: it clears and refills the fieldbus list,
            // which would drop any selection made earlier.
            UpdateLanguage();

            devSettings = devSettings.LoadSettings();

            // The stored index must lie between -1 and 4, the range the five list entries allow.
            cboFieldbus.SelectedIndex = devSettings.NewDeviceParameterFieldbus;
            // Only 0 and 1 are recognised; any other stored value leaves both buttons unchecked.
            radDevice32.Checked = devSettings.NewDeviceParameter32Programs == 0;
            radDevice128.Checked = devSettings.NewDeviceParameter32Programs == 1;
        }

        /// <summary>
        /// The new modifier hides the base handler of the same name, and the designer wires the OK
        /// button to this one. PBIN becomes 1 for any entry after the first; for example, PROFINET
        /// at index 3 gives PBIN 1 and FELD 3.
        /// </summary>
        private new void butOk_Click(object sender, EventArgs e)
        {
            ((CBD9307Device)_device).Is128Version = this.radDevice128.Checked;
            ((D9307Parameter)_parameter).BUID_Is128 = this.radDevice128.Checked;
            
            ((D9307Parameter)_parameter).MaxPrograms = (this.radDevice128.Checked) ? 128 : 32;

            ((D9307Parameter)_parameter).Info_Ident = "para9307";

            ((D9307Parameter)_parameter).PBIN = (cboFieldbus.SelectedIndex > 0) ? 1 : 0;
            ((D9307Parameter)_parameter).FELD = cboFieldbus.SelectedIndex;

            // Saved in the encoding the Load handler reads back: 0 for 32 programs, 1 for 128.
            this.devSettings.NewDeviceParameterFieldbus = cboFieldbus.SelectedIndex;
            this.devSettings.NewDeviceParameter32Programs = (radDevice32.Checked) ? 0 : 1;
            this.devSettings.SaveSettings();

            DialogResult = DialogResult.OK;
        }

        private void UpdateLanguage()
        {
            // When there is no entry assembly, the texts set by InitializeComponent stay
            // unchanged.
            if (Assembly.GetEntryAssembly() == null) return;
            
            this.Text = global::GALSAZA.Device.DC9307.Properties.Resources.SelectDeviceType;
            
            this.grpSelection.Text = global::GALSAZA.Device.DC9307.Properties.Resources.PleaseSelectTheNecessaryParameterTemplate;
            this.radDevice32.Text = global::GALSAZA.Device.DC9307.Properties.Resources.Digiforce32Programs;
            this.radDevice128.Text = global::GALSAZA.Device.DC9307.Properties.Resources.Digiforce128Programs;
            this.labNote.Text = global::GALSAZA.Device.DC9307.Properties.Resources.NoteSelectionOnlyValidWithNecessaryFirmwareOption;

            this.butOk.Text = global::GALSAZA.Device.DC9307.Properties.Resources.Ok;
            this.butCancel.Text = global::GALSAZA.Device.DC9307.Properties.Resources.Cancel;

            this.labFieldbus.Text = global::GALSAZA.Device.DC9307.Properties.Resources.FieldbusControlVia;

            this.cboFieldbus.Items.Clear();
            this.cboFieldbus.Items.AddRange(new object[] 
                {
                    global::GALSAZA.Device.DC9307.Properties.Resources.NoneOnlyIo,
                    global::GALSAZA.Device.DC9307.Properties.Resources.Profibus,
                    global::GALSAZA.Device.DC9307.Properties.Resources.Ethercat,
                    global::GALSAZA.Device.DC9307.Properties.Resources.Profinet,
                    global::GALSAZA.Device.DC9307.Properties.Resources.EthernetIp
                });
            // Clearing the items dropped the selection; index 0 is a default that the Load handler
            // then replaces with the saved one.
            this.cboFieldbus.SelectedIndex = 0;
        }

        private new void butHelp_Click(object sender, EventArgs e)
        {
            // The wait cursor lasts for the using block, which spans the help call.
            using (new BCURWaitCursor(this))
            {
                this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Parameter_New_Device_Type_Select");
            }
        }
    }
}
