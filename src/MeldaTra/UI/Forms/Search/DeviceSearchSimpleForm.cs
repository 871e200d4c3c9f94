/*
 * Lets the user choose which channels the device search uses: Ethernet, serial and USB. The
 * choices live in a settings model loaded from the application's settings file, which is saved
 * back only when OK passes validation. On Load, handlers for the base dialog's buttons and closing
 * are hooked, the model is loaded or created with defaults, and the checkboxes and group boxes are
 * bound to its active flags. The advanced dialog edits the same model instance, so the summary
 * labels are refreshed after it closes. _searchChecked records a validated OK so the closing
 * handler lets the form close.
 */
using System;
using System.Windows.Forms;
using MeldaTra.UI.Template;

namespace MeldaTra.UI.Forms.Search
{
    
    public partial class DeviceSearchSimpleForm : DialogBaseForm
    {
        /// <summary>
        /// Null until Load runs. After that it is the one model instance shared by the embedded
        /// Ethernet controls, the bindings and the advanced dialog.
        /// </summary>
        public DeviceSearchSettingsModel SearchModel;

        /// <summary>
        /// Set only after OK has passed validation. DeviceSearchFormClosing cancels the close while
        /// it is false in the OK-before-click case.
        /// </summary>
        private bool _searchChecked;

        public DeviceSearchSimpleForm()
        {
            InitializeComponent();
        }

        private void DeviceSearchSimpleForm_Load(object sender, EventArgs e)
        {
            HelpButtonClicked += DeviceSearchFormHelpButtonClicked;
            OkButtonClicked += DeviceSearchFormOkButtonClicked;
            CancelButtonClicked += DeviceSearchFormCancelButtonClicked;
            FormClosing += DeviceSearchFormClosing;

            var dcFile = AppContext.ApplicationSettings.SettingsFile;
            // The same provider and settings file are used again on OK to save, so the model is
            // read from and written to one file.
            var persisenceFactory = AppContext.GetService<MeldaTra.Persistence.Contracts.IBCPPersistenceProvider>();
            SearchModel = persisenceFactory.Load<DeviceSearchSettingsModel>(dcFile);
            if (SearchModel == null)
            {
                // Without the settings file (first start) the search starts from the attribute defaults
                SearchModel = new DeviceSearchSettingsModel();
                persisenceFactory.InitializeWithDefaultValues(SearchModel);
            }
            // Initialize runs for both loaded and fresh models before the change handler is
            // attached. Changes it makes therefore do not refresh the labels; the explicit call at
            // the end of Load does that.
            SearchModel.Initialize(AppContext);
            SearchModel.PropertyChanged += SearchModelPropertyChanged;

            uctEthernetSearchMode.Model = SearchModel;
            uctEthernetSearchUDPPort.Model = SearchModel;

            // OnPropertyChanged writes a checkbox click into the model at once. The group box
            // bindings and the label refresh then follow without the control having to lose focus.
            cbEthernetActiv.DataBindings.Add("Checked", SearchModel, "EthernetSearchActiv", false, DataSourceUpdateMode.OnPropertyChanged);
            cbSeriellActiv.DataBindings.Add("Checked", SearchModel, "SerialSearchActiv", false, DataSourceUpdateMode.OnPropertyChanged);
            cbUsbActiv.DataBindings.Add("Checked", SearchModel, "UsbSearchActiv", false, DataSourceUpdateMode.OnPropertyChanged);

            // Each group box is enabled only while its channel's active flag is true, and follows
            // the flag on every change.
            // Only so: Mono's modal dialogs disable the other forms through Enabled, which would clear the flags.
            grpEthernet.DataBindings.Add("Enabled", SearchModel, "EthernetSearchActiv", false, DataSourceUpdateMode.Never);
            grpSerial.DataBindings.Add("Enabled", SearchModel, "SerialSearchActiv", false, DataSourceUpdateMode.Never);
            grpUsb.DataBindings.Add("Enabled", SearchModel, "UsbSearchActiv", false, DataSourceUpdateMode.Never);

            // The delete-list option is not part of the model. It is copied from the application
            // settings here and written back only on a successful OK.
            chkDeleteDeviceList.Checked = AppContext.ApplicationSettings.DeleteDeviceListBevoreSearch;

            UpdateLanguage();
            // Fills the serial and USB summary labels once, because no model change has fired yet.
            // The handler does not use the null arguments.
            SearchModelPropertyChanged(null, null);
        }

        /// <summary>
        /// Rebuilds both summary labels from the model on any property change, whichever property
        /// changed.
        /// </summary>
        private void SearchModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            labSerialText.Text = SearchModel.GetSerialConfigUiString();
            labUsbText.Text = SearchModel.GetUsbConfigUiString();
        }

        private void DeviceSearchFormHelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void DeviceSearchFormOkButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // CleanUp runs before the checks, so the counts tested below are those of the cleaned
            // model.
            SearchModel.CleanUp();

            // Rejects the search when no channel is both active and has at least one entry. For
            // example, Ethernet active with 0 networks, serial inactive and USB active with 0
            // ports fails this test.
            if ((!SearchModel.EthernetSearchActiv || SearchModel.EthernetNetworks.Count == 0) &&
                (!SearchModel.SerialSearchActiv || SearchModel.SerialPorts.Count == 0) && 
                (!SearchModel.UsbSearchActiv || SearchModel.UsbPorts.Count == 0))
            {
                MessageBox.Show(GALSAZA.DigiControl.Resources.Properties.Resources.DeviceSearchErrorMessage,
                                GALSAZA.DigiControl.Resources.Properties.Resources.DeviceSearchError,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                // DialogResult None keeps the dialog open so the user can correct the choice.
                DialogResult = DialogResult.None;
            }
            else if (SearchModel.EthernetUseBroadCastSpecial && SearchModel.EthernetBroadCastSpecialAddress.ToString() == "0.0.0.0")
            {
                MessageBox.Show(GALSAZA.DigiControl.Resources.Properties.Resources.NoValidBroadcastNetworkSelected,
                    GALSAZA.DigiControl.Resources.Properties.Resources.DeviceSearchError,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.None;
            }
            else
            {
                AppContext.ApplicationSettings.DeleteDeviceListBevoreSearch = chkDeleteDeviceList.Checked;
                var dcFile = AppContext.ApplicationSettings.SettingsFile;
                var persisenceFactory = AppContext.GetService<MeldaTra.Persistence.Contracts.IBCPPersistenceProvider>();
                // Only a model that passed both checks is saved. Rejected or cancelled edits never
                // reach the settings file.
                persisenceFactory.Save(dcFile, SearchModel);

                // Set before DialogResult so the closing handler sees the flag and allows the
                // close.
                _searchChecked = true;
                DialogResult = DialogResult.OK;
            }
        }

        private void DeviceSearchFormClosing(object sender, FormClosingEventArgs e)
        {
            // Mono: the OK button's close before its Click, which closes the dialog once the choice is checked
            if (IsOkCloseBeforeClick && !_searchChecked)
                e.Cancel = true;
        }

        private void DeviceSearchFormCancelButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // CancelEdit is called on the shared model, so rolling back edits made here or in the
            // advanced dialog is left to the model. Nothing is saved.
            SearchModel.CancelEdit();
            DialogResult = DialogResult.Cancel;
        }

        private void ButExtendetSearchClick(object sender, EventArgs e)
        {
            // The advanced dialog gets this same model instance, and its dialog result is not
            // checked.
            var form = new DeviceSearchAdvancedForm(SearchModel);
            form.ShowDialog(this);
            // Refreshes the labels after the dialog, whether or not the model raised change events
            // while it was open.
            SearchModelPropertyChanged(null, null);
        }

        private void UpdateLanguage()
        {
            Text = GALSAZA.DigiControl.Resources.Properties.Resources.SimleDeviceSearch;

            // The OK button is relabelled as the search action.
            ButtonOK.Text = GALSAZA.DigiControl.Resources.Properties.Resources.Search + "...";
            butCancel.Text = GALSAZA.DigiControl.Resources.Properties.Resources.Cancel;
            butExtendetSearch.Text = GALSAZA.DigiControl.Resources.Properties.Resources.AdvancedDeviceSearch;

            cbEthernetActiv.Text = GALSAZA.DigiControl.Resources.Properties.Resources.EthernetSearch;
            cbSeriellActiv.Text = GALSAZA.DigiControl.Resources.Properties.Resources.SerialSearch;
            labUsbActiv.Text = GALSAZA.DigiControl.Resources.Properties.Resources.UsbSearch;

            chkDeleteDeviceList.Text = GALSAZA.DigiControl.Resources.Properties.Resources.DeleteDeviceListBevoreSearch;
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            using (new BCURWaitCursor(this))
            {
                AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Device_Search_Simple");
            }
        }
    }
}
