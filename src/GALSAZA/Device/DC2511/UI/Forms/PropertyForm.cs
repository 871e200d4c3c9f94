/*
 * Shows and edits the properties of one device in a dialog whose tab control is bound to that
 * device. The two-argument constructor must be used, because Load throws when the device or plugin
 * is missing. Load attaches the bindings and registers the device and button events. OK sends the
 * edited data to the device through the plugin and then commits the edit or rolls it back. Closing
 * in any other way asks whether pending changes should be discarded, and the Closed handler
 * removes the event subscription and the bindings.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Windows.Forms;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.UI;
using MeldaTra.UI.Binding;
using MeldaTra.UI.Template;
using GALSAZA.Device.DC2511.Device;
using GALSAZA.Device.DC2511.Properties;

namespace GALSAZA.Device.DC2511.UI.Forms
{
    public partial class PropertyForm : DialogStatusBaseForm, IBCDDevicePropertyForm
    {
        private BCUIBindingDictonary _bindingDictonary;
        private CBCDDeviceBase _device;
        private CBCDDeviceBase _deviceOriginal;
        private IBCDDevicePlugIn _devicePlugin;

        public PropertyForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The device must derive from CBCDDeviceBase, because with any other type the as-cast
        /// yields null and the Clone call on the next line throws.
        /// </summary>
        public PropertyForm(IBCDDevice device, IBCDDevicePlugIn plugin)
            : this()
        {
            _device = device as CBCDDeviceBase;
            _deviceOriginal = (CBCDDeviceBase)_device.Clone();
            // Resets the flag so the dialog opens as unchanged and closing it without editing
            // skips the discard prompt.
            _device.IsChanged = false;
            _devicePlugin = plugin;
        }

        /// <summary>
        /// Throws NullReferenceException if the parameterless constructor was used, since neither
        /// the device nor the plugin is set then.
        /// </summary>
        private void PropertyFormLoad(object sender, EventArgs e)
        {
            _bindingDictonary = new BCUIBindingDictonary();

            if (_device == null)
            {
                throw new NullReferenceException("Device");
            }

            if (_devicePlugin == null)
            {
                throw new NullReferenceException("DevicePlugin");
            }

            deviceInfoUserControl1.DevicePlugin = _devicePlugin;
            deviceInfoUserControl1.Device = _device;

            //Überprüfen auf verfügbarkeit von Zugriff
            _device.AllowChanged = _device.Online;
            // Both permissions follow the online state, so an offline device is shown but cannot
            // be edited.
            _device.AllowCommunikationChanged = CommunicationAllowed();

            //Bindings hinzufügen
            deviceInfoUserControl1.AddViewBindings(_bindingDictonary);

            // Runs after the user control has registered its bindings into the dictionary, so all
            // of them are attached to the device together.
            _bindingDictonary.SetBindings(_device);

            // Shown only to developers and only above four: a counter of 5 shows the note, a
            // counter of 4 hides it.
            labKommunikationszaehler.Visible =
                ((CBD2511Device)_device).Kommunikationszaehler > 4 && AppContext.ApplicationSettings.IsDeveloper;

            // Any positive device state shows the error link, and clicking it shows the detail
            // text.
            lnkDESTDeviceError.Visible = (((CBD2511Device)_device).DESTDeviceState > 0);

            UpdateLanguageUI();

            //Events registrieren
            _device.PropertyChanged += DevicePropertyChanged;

            OkButtonClicked += ButtonOKClicked;
            CancelButtonClicked += ButtonCancelClicked;
        }

        private bool CommunicationAllowed()
        {
            return _device.Online;
        }

        /// <summary>
        /// Answering Yes, or having no changes, rolls the edit back and lets the form close, while
        /// No or Cancel set e.Cancel and keep the dialog open.
        /// </summary>
        private void PropertyFormClosing(object sender, FormClosingEventArgs e)
        {
            // Mono: the OK button's close before its Click, which closes the form itself
            if (IsOkCloseBeforeClick)
            {
                e.Cancel = true;
                return;
            }
            DialogResult erg = DialogResult.Yes;
            if (_device.IsChanged)
                erg = MessageBox.Show(Resources.DoYouReallyWantToDiscardChanges, Resources.DiscardChanges,
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (erg == DialogResult.Yes)
            {
                _device.CancelEdit();
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Unsubscribing stops later device changes from calling into the closed form, and the
        /// bindings are disposed only after the form is gone.
        /// </summary>
        private void PropertyFormClosed(object sender, FormClosedEventArgs e)
        {
            _device.PropertyChanged -= DevicePropertyChanged;
            _bindingDictonary.Dispose();
        }

        private void ButtonCancelClicked(object sender, CancelEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returning early on a failed access or rights check leaves the dialog open with the edit
        /// still pending.
        /// </summary>
        private void ButtonOKClicked(object sender, CancelEventArgs e)
        {
            if (!_devicePlugin.ZugriffDigiControlErlaubt(_device))
                return;

            if (!_devicePlugin.AppContext.RightsDict.GetValue("RightSendParameter"))
            {
                MessageBox.Show(
                    string.Format(Resources.NoRightsToExecuteFunctionMessage, "RightSendParameter", "\n\n"),
                    Resources.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // On success the edit is committed, and on failure it is rolled back and the user is
            // told that the device rejected the settings.
            if (((CBD2511Pluging)_devicePlugin).UpdateDeviceData(_device as CBD2511Device))
            {
                _device.EndEdit();
            }
            else
            {
                //Daten wegrollen
                _device.CancelEdit();
                MessageBox.Show(Resources.ChangedSettingsNotAcceptedByDeviceMessage, Resources.AcceptSettings,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Cleared in both branches so the Close call below passes through the closing handler
            // without asking to discard changes.
            _device.IsChanged = false;

            Close();
        }

        private void DevicePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateLanguageUI();
        }

        /// <summary>
        /// Runs on load and on every device property change, so the title, e.g. "&lt;prefix&gt;
        /// 'Station' (Serial)", and the changed or unchanged status stay current.
        /// </summary>
        private void UpdateLanguageUI()
        {
            Text = string.Format("{0} '{1}' ({2})", Resources.PropertiesForStation, _device.StationName,
                _device.Serial);

            butCancel.Text = Resources.Cancel;
            butOk.Text = Resources.Accept;

            labKommunikationszaehler.Text = Resources.NoteNewerFirmwareConflictPossiblyNewDigiControlVersion;

            lnkDESTDeviceError.Text = Resources.ErrorLabelDeviceIsNotReadyForOperation;

            if (_device.IsChanged)
                StatusObjectState = string.Format("{0}: {1}", Resources.State, Resources.Changed_);
            else
                StatusObjectState = string.Format("{0}: {1}", Resources.State, Resources.Unchanged);
        }

        /// <summary>
        /// Picks the help topic from the selected tab, and for the measurement tab from its inner
        /// tab, while any other tab opens no help.
        /// </summary>
        private void butHelp_Click(object sender, EventArgs e)
        {
            using (new BCURWaitCursor(this))
            {
                if (deviceInfoUserControl1.tabControl1.SelectedTab.Name == deviceInfoUserControl1.tpCommon.Name)
                {
                    AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Device_Properties_Common");
                }
                else if (deviceInfoUserControl1.tabControl1.SelectedTab.Name == deviceInfoUserControl1.tpCommunication.Name)
                {
                    AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Device_Properties_Communication");
                }
                else if (deviceInfoUserControl1.tabControl1.SelectedTab.Name == deviceInfoUserControl1.tpMeas.Name)
                {
                    if (deviceInfoUserControl1.tabMeas.SelectedTab.Name == deviceInfoUserControl1.tabData.Name)
                    {
                        AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Device_Properties_Measmode_Dataaquisation");
                    }
                    if (deviceInfoUserControl1.tabMeas.SelectedTab.Name == deviceInfoUserControl1.tabDocu.Name)
                    {
                        AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Device_Properties_Measmode_Doku");
                    }
                }
            }
        }

        private void lnkDESTDeviceError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The plugin builds the message from the device state and its extra info.
            MessageBox.Show(((CBD2511Pluging)_devicePlugin).GetDeviceErrorText(((CBD2511Device)_device).DESTDeviceState, ((CBD2511Device)_device).DESTDeviceInfo), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The explicit interface members forward to the base form, so callers using the interface
        /// get the normal modeless or modal display.
        /// </summary>
        void IBCDDevicePropertyForm.Show()
        {
            base.Show();
        }

        DialogResult IBCDDevicePropertyForm.ShowDialog()
        {
            return base.ShowDialog();
        }
    }
}
