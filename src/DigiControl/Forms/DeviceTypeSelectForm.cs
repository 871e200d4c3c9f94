/*
 * Lets the user pick a device type from a drop-down and reports the choice through SelectedDevice.
 * The constructor records which optional types to leave out. The Load handler rebuilds the
 * localized list and restores the last chosen index from application settings. The OK handler
 * stores the new index back, so the next dialog opens on the same position.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MeldaTra.UI;
using MeldaTra.UI.Template;
using MeldaTra.Utilities.Format;
using MeldaTra.Logging;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters;
using GALSAZA.DigiControl.Resources.Properties;
using System.Reflection;
using Res = GALSAZA.DigiControl.Resources.Properties.Resources;

namespace DigiControl.Forms
{
    public partial class DeviceTypeSelectForm : DialogBaseForm
    {
        /// <summary>
        /// Set only by the OK handler, from the chosen entry's text passed through GetNumericStr;
        /// it stays null if the dialog is cancelled.
        /// </summary>
        public string SelectedDevice;
        bool Remove2511;
        bool Remove2311;

        public DeviceTypeSelectForm(string[] removeType)
        {
            // A null or empty array leaves both flags false, so both optional types can be listed
            // when their settings allow it.
            if (removeType != null)
            {
                if (removeType.Length > 0)
                {

                    if (removeType.Contains("2511"))
                    {
                        this.Remove2511 = true;
                    }
                    if (removeType.Contains("2311"))
                    {
                        Remove2311 = true;
                    }
                }
            }

            // Cancel is the default result, so closing the dialog any way other than OK reports
            // Cancel.
            this.DialogResult = DialogResult.Cancel;

            InitializeComponent();

            Load += this.DeviceTypeSelectForm_Load;

        }

        private void DeviceTypeSelectForm_Load(object sender, EventArgs e)
        {
            UpdateLanguage();
            // Index 0 is selected first so that an entry is selected even when the stored index
            // below is rejected.
            cboDevice.SelectedIndex = 0;
            try
            {
                // The stored index is positional, so it can point to a different device when the
                // list changes: with 2311 hidden, 2511 sits at index 3 instead of 4. An index the
                // list can't take raises an exception that is swallowed, and the first entry stays
                // selected.
                cboDevice.SelectedIndex = this.AppContext.ApplicationSettings.LastSelectedNewDeviceParameter;
            }
            catch (Exception) { }

        }

        #region Eventhandler

        private void butOk_Click(object sender, EventArgs e)
        {
            this.SelectedDevice = cboDevice.Text.GetNumericStr();
            this.AppContext.ApplicationSettings.LastSelectedNewDeviceParameter = cboDevice.SelectedIndex;
            this.DialogResult = DialogResult.OK;
        }

        private void UpdateLanguage()
        {

            // With no entry assembly, the designer's German texts and its two-item list stay in
            // place.
            if (Assembly.GetEntryAssembly() == null)
            {
                return;
            }

            this.Text = Res.HELP_Dialog_Parameter_New_Device_Type_Select;

            grpSelection.Text = Res.PleaseSelectDevice;

            butOk.Text = Res.Ok;
            butCancel.Text = Res.Cancel;

            cboDevice.Items.Clear();
            // The three fixed entries come first, so their indexes 0 to 2 never shift; optional
            // types are appended after them.
            cboDevice.Items.AddRange(new object[] {String.Format("{0} {1}", Res.Digiforce, 9307),
                String.Format("{0} {1}", Res.Digiforce, 9310),
                String.Format("{0} {1}", Res.Digiforce, 9311)});
            if (AppContext.ApplicationSettings.Show2311 && !this.Remove2311)
            {
                cboDevice.Items.Add(String.Format("{0} {1}", Res.Resistomat, 2311));
            }
            if (AppContext.ApplicationSettings.Show2511 && !this.Remove2511)
            {
                cboDevice.Items.Add(String.Format("{0} {1}", Res.BatteryTest, 2511));
            }

        }

        private void butHelp_Click(object sender, EventArgs e)
        {

            // The wait cursor is shown while the help topic opens and is restored when the using
            // block ends.
            using (new BCURWaitCursor(this))
            {
                this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Parameter_New_Device_Type_Select");
            }
        }

        #endregion

    }
}
