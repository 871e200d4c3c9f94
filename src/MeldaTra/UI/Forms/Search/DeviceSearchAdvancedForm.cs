/*
 * Shows a dialog that hosts one device search control on a settings model handed in by the caller,
 * so edits made there go into that model. The parameterless constructor builds the controls and
 * hooks Load to apply localized captions. The model constructor chains to it and then attaches the
 * model.
 */
using System;
using System.Windows.Forms;
using MeldaTra.UI.Template;

namespace MeldaTra.UI.Forms.Search
{
    public partial class DeviceSearchAdvancedForm : DialogBaseForm
    {
        private readonly DeviceSearchSettingsModel _searchModel = null;

        public DeviceSearchAdvancedForm()
        {
            InitializeComponent();
            Load += DeviceSearchAdvancedForm_Load;
        }

        private void DeviceSearchAdvancedForm_Load(object sender, EventArgs e)
        {
            UpdateLanguage();
        }

        public DeviceSearchAdvancedForm(DeviceSearchSettingsModel searchModel) : this()
        {
            _searchModel = searchModel;

            uctSearchAdvanced.BorderStyle = BorderStyle.None;
            uctSearchAdvanced.Model = _searchModel;
        }

        private void UpdateLanguage()
        {
            // Leaves the designer captions in place when there is no managed entry assembly.
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;

            Text = GALSAZA.DigiControl.Resources.Properties.Resources.AdvancedDeviceSearch;

           butOk.Text = GALSAZA.DigiControl.Resources.Properties.Resources.Ok;
           butCancel.Text = GALSAZA.DigiControl.Resources.Properties.Resources.Cancel;
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            // The wait cursor lasts only for the help call and is reset when the using block
            // disposes it.
            using (new BCURWaitCursor(this))
            {
                AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Device_Search_Advanced");
            }
        }
    }
}
