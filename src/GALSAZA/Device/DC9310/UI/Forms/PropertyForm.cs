/*
 * Lets the user edit one device's properties through a bound tab control and then write them back
 * to the device. The constructor keeps the live device, a baseline from its Clone() and the
 * plugin. Load wires the bindings and the handlers, and later property changes set IsChanged,
 * which drives the status text and the discard prompt. On OK the form checks access, rights and
 * program selection. If network settings changed, it sends them and the device reboots; otherwise
 * it writes the device data. Then it ends or cancels the edit and closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.UI.Binding;
using MeldaTra.Utilities.Validating;
using MeldaTra.Utilities.Extemsions;
using GALSAZA.Device.DC9310.Device;
using GALSAZA.Device.DC9310.Properties;
using Resources = GALSAZA.Device.DC9310.Properties.Resources;
using Core = MeldaTra;

namespace GALSAZA.Device.DC9310.UI.Forms
{
    public partial class PropertyForm : MeldaTra.UI.Template.DialogStatusBaseForm,  IBCDDevicePropertyForm
    {
        /// <summary>
        /// Created in PropertyFormLoad and disposed in PropertyFormClosed, so it exists only
        /// between those two events.
        /// </summary>
        MeldaTra.UI.Binding.BCUIBindingDictonary _bindingDictonary;
        /// <summary>
        /// The device edited in place through the bindings; the OK handler casts it to
        /// CBD9310Device for the 9310-specific network fields.
        /// </summary>
        MeldaTra.DeviceManager.Contracts.CBCDDeviceBase _device;
        /// <summary>
        /// Baseline from construction time; the OK handler compares its address, gateway, subnet
        /// and UDP port with the edited device to decide whether network settings must be sent.
        /// </summary>
        MeldaTra.DeviceManager.Contracts.CBCDDeviceBase _deviceOriginal;
        MeldaTra.DeviceManager.Contracts.IBCDDevicePlugIn _devicePlugin;

        #region Constructor / Initialize
        /// <summary>
        /// Leaves device and plugin unset, so PropertyFormLoad throws unless the two-argument
        /// constructor was used.
        /// </summary>
        public PropertyForm()
        {
            InitializeComponent();
        }
        public PropertyForm(MeldaTra.DeviceManager.Contracts.IBCDDevice device, MeldaTra.DeviceManager.Contracts.IBCDDevicePlugIn plugin):this()
        {
            this._device = device as MeldaTra.DeviceManager.Contracts.CBCDDeviceBase;
            // The baseline is taken before IsChanged is reset, so it holds the device exactly as
            // passed in.
            this._deviceOriginal = (MeldaTra.DeviceManager.Contracts.CBCDDeviceBase)_device.Clone();
            _device.IsChanged = false;
            _devicePlugin = plugin;
        }
        private void PropertyFormLoad(object sender, EventArgs e)
        {
            this._bindingDictonary = new MeldaTra.UI.Binding.BCUIBindingDictonary();

            if (_device == null) throw new System.NullReferenceException("Device");
            if (_devicePlugin == null) throw new System.NullReferenceException("DevicePlugin");

            // Communication settings may only be changed while the device is online, and
            // AllowChanged below uses the same rule for the other properties.
            _device.AllowCommunikationChanged = CommunicationAllowed();
            deviceInfoUserControl1.DevicePlugin = _devicePlugin;
            deviceInfoUserControl1.Device = _device;
            _device.AllowChanged = _device.Online;

            // The user control registers its view bindings first; SetBindings then attaches them
            // all to the device in one step.
            this.deviceInfoUserControl1.AddViewBindings(_bindingDictonary);

            this._bindingDictonary.SetBindings(_device);
            // The firmware hint appears only when the device reports it is not supported and the
            // developer setting is on.
            this.labKommunikationszaehler.Visible = !((CBD9310Device)_device).IsSupported && this.AppContext.ApplicationSettings.IsDeveloper;
            // The change handlers are attached only after this reset, so setting up the bindings
            // never marks the device as changed through DevicePropertyChanged.
            this._device.IsChanged = false;
            UpdateLanguageUI();

            _device.PropertyChanged += new PropertyChangedEventHandler(DevicePropertyChanged);
            _device.MeasDoku.PropertyChanged += new PropertyChangedEventHandler(DevicePropertyChanged);

            // The handler is empty, so binding model changes currently trigger nothing here.
            this._bindingDictonary.ModelChanged += new EventHandler<MeldaTra.UI.Binding.BCUIBindingModelChangedEventArgs>(_bindingDictonary_ModelChanged);
            // The OK and Cancel events come from the base dialog and carry a CancelEventArgs the
            // handler can set.
            OkButtonClicked += new EventHandler<CancelEventArgs>(ButtonOKClicked);
            CancelButtonClicked += new EventHandler<CancelEventArgs>(ButtonCancelClicked);
        }

        private void _bindingDictonary_ModelChanged(object sender, BCUIBindingModelChangedEventArgs e)
        {
        }

        private bool CommunicationAllowed()
        {
            return this._device.Online;
        }
        #endregion
        #region Close
        /// <summary>
        /// A close with reason None, or while IsOkCloseBeforeClick is set, is always refused. For
        /// any other reason the user is asked only when IsChanged is true, and only a Yes answer
        /// lets the form close, reverting the edit with CancelEdit.
        /// </summary>
        private void PropertyFormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.None || IsOkCloseBeforeClick)    // Mono: the OK button's close before its Click
            {
                e.Cancel = true;
            }
            else
            {
                // Defaults to Yes, so an unchanged device closes without a prompt.
                DialogResult result = DialogResult.Yes;

                if (this._device.IsChanged)
                    result = MessageBox.Show(Resources.DoYouReallyWantToDiscardChanges, Resources.DiscardChanges,
                                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
                else
                    this._device.CancelEdit();
            }
        }

        /// <summary>
        /// Releases the bindings created in PropertyFormLoad.
        /// </summary>
        private void PropertyFormClosed(object sender, FormClosedEventArgs e)
        {
            this._bindingDictonary.Dispose();
        }

        /// <summary>
        /// Closing goes through PropertyFormClosing, which may ask about discarding changes or
        /// refuse the close.
        /// </summary>
        private void ButtonCancelClicked(object sender, CancelEventArgs e)
        {
          this.Close();
        }

        /// <summary>
        /// Checks run in order, and each early return leaves the device unwritten and the form
        /// open: plugin access, then the RightSendParameter right, then program selection.
        /// </summary>
        private void ButtonOKClicked(object sender, CancelEventArgs e)
        {
            // Test auf Zugriff und Rechte

            if (!this._devicePlugin.ZugriffDigiControlErlaubt(this._device))
                return;

            if (!this._devicePlugin.AppContext.RightsDict.GetValue("RightSendParameter"))
            {
                MessageBox.Show(String.Format(Resources.NoRightsToExecuteFunctionMessage, "RightSendParameter", "\n\n")
                    , Resources.NoRightsToExecuteFunctionTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Activprogram test

            bool checkAllRight = BCUProgramSelectionValidation.ValidateProgramSelection(this._device.ProgramSelection, 0, 7);

            // Program selection is validated over the range 0 to 7. On failure the error text is
            // shown, e.Cancel is set once the box returns OK, and nothing is sent.
            if (!checkAllRight || !(BCUProgramSelectionValidation.IsValid))
            {
                DialogResult result = MessageBox.Show(string.Format(Resources.PropertiesIndividualProgramSelectionErrorText, BCUProgramSelectionValidation.ErrorText), Resources.PropertiesIndividualProgramSelectionTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (result == DialogResult.OK)
                {
                    e.Cancel = true;
                }
                return;
            }
            else
            {
                // A valid selection that does not cover all programs only shows an information box
                // listing the active programs, with any validation messages appended, and then
                // continues.
                if (!(BCUProgramSelectionValidation.AllPrograms))
                {
                    if (BCUProgramSelectionValidation.ErrorText.Length == 0)
                    {
                        MessageBox.Show(string.Format(Resources.PropertiesIndividualProgramSelectionText, BCUProgramSelectionValidation.ActivePrograms), Resources.PropertiesIndividualProgramSelectionTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(string.Format(Resources.PropertiesIndividualProgramSelectionText, BCUProgramSelectionValidation.ActivePrograms) + "\n\nMeldungen:\n" + BCUProgramSelectionValidation.ErrorText, Resources.PropertiesIndividualProgramSelectionTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }

            // UDP Properties send

            bool isRebootlSended = false;
            // Network settings are sent only when address, gateway, subnet or UDP port differ from
            // the clone taken at construction. The IsEthernet check applies to all four
            // comparisons, so non-Ethernet devices never enter this branch.
            if (((CBD9310Device)this._device).IsEthernet && (this._deviceOriginal.IpAddress.Address != this._device.IpAddress.Address || ((CBD9310Device)this._deviceOriginal).Gateway.Address != ((CBD9310Device)this._device).Gateway.Address || ((CBD9310Device)this._deviceOriginal).Subnet.Address != ((CBD9310Device)this._device).Subnet.Address ||
                ((CBD9310Device)this._deviceOriginal).UdpPort != ((CBD9310Device)this._device).UdpPort))
            {
                // For example, serial 1234 becomes "1234" padded with six spaces. Address, subnet
                // and gateway are converted to hex and followed by the UDP port, all taken from
                // the edited device.
                string cmd = string.Format("IPEX! {0},{1},{2},{3},{4}", _device.Serial.ToString().PadRight(10),
                                                                        _device.IpAddress.IPAddressToHex(),
                                                                        _device.Subnet.IPAddressToHex(),
                                                                        ((CBD9310Device)_device).Gateway.IPAddressToHex(),
                                                                        ((CBD9310Device)_device).UdpPort);

                // bevor wird das Kommando auf dem Kommunikationsweg mit den alten einstellungen geschickt
                // danach erhält man kein Response mehr (ohne Reset im DigiControl, Einstellungen werden im Device übernommen
                Core.Communication.Contracts.IBCCSettingsBase communicationSetting = _device.CommunicationSettings.Clone();

                // Only settings whose exact type is CBCCSettingsUdp can switch to the broadcast
                // path; a derived type fails this GetType comparison. The flag is the result of
                // CheckIpAdressesNotTheSameSubnet for the original device address and the local
                // endpoint address.
                bool isBroadcastCommand = false;
                if (communicationSetting.GetType() == typeof(MeldaTra.Communication.Settings.CBCCSettingsUdp))
                    isBroadcastCommand = MeldaTra.Utilities.Extemsions.IPAddressExtensions.CheckIpAdressesNotTheSameSubnet(this._deviceOriginal.IpAddress, ((MeldaTra.Communication.Settings.CBCCSettingsUdp)communicationSetting).LocalEndPoint.Address);

                bool sendok = false;
                // The broadcast path first builds a protocol from the settings object and then
                // sends through it; the returned answer is not inspected afterwards.
                if (isBroadcastCommand)
                {
                    var protocol = 
                        ((CBD9310Pluging)this._devicePlugin).GetCommunicationProtocol((MeldaTra.Communication.Settings.CBCCSettingsBase)communicationSetting, this._device as CBD9310Device);

                    string answer = "";
                    sendok = ((CBD9310Pluging)this._devicePlugin).SendReceiveBroadcastCommand(protocol,
                                            this._device as GALSAZA.Device.DC9310.Device.CBD9310Device, cmd, ref answer);
                    if (sendok) isRebootlSended = true;

                }
                else
                {
                    // The direct path sends the command through the settings object taken before
                    // the change.
                    sendok = ((CBD9310Pluging)this._devicePlugin).SendCommand((MeldaTra.Communication.Settings.CBCCSettingsBase)communicationSetting, this._device, ref cmd);
                    if (sendok) isRebootlSended = true;
                }

                    // After a successful send over UDP, the live settings' remote endpoint is
                    // moved to the new address and port, so later traffic reaches the rebooted
                    // device.
                    if (isRebootlSended && communicationSetting.GetType() == typeof(MeldaTra.Communication.Settings.CBCCSettingsUdp))
                {
                    ((MeldaTra.Communication.Settings.CBCCSettingsUdp)this._device.CommunicationSettings).RemoteEndPoint.Address = this._device.IpAddress;
                    ((MeldaTra.Communication.Settings.CBCCSettingsUdp)this._device.CommunicationSettings).RemoteEndPoint.Port = ((CBD9310Device)this._device).UdpPort;
                }
            }

            // Any successful send, broadcast or direct, shows the reboot notice.
            if (isRebootlSended)
            {
                MessageBox.Show(Resources.MessageUdpSettingsChangedDevicePerformsReboot, Resources.TitleEthernetReboot, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Attheid der Property Forms ( normale Device properties , als auch die 
            // Strang attheide werden von hier gesteuert

            bool deviceWriteSuccessfull = true;
            // Device data is written only when no network command went out; after a reboot command
            // the write is skipped and treated as successful.
            if (!isRebootlSended)
                deviceWriteSuccessfull = ((CBD9310Pluging)this._devicePlugin).UpdateDeviceData(this._device as CBD9310Device);

            if (deviceWriteSuccessfull)
                this._device.EndEdit();
            else
            {
                // A rejected write reverts the edit and reports it, but the form still closes
                // below.
                this._device.CancelEdit(); // OnlineChanges ungeschehen machen
                MessageBox.Show(Resources.ChangedSettingsNotAcceptedByDeviceMessage,
                                Resources.AcceptSettings, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // IsChanged is cleared before Close, so PropertyFormClosing does not ask about
            // discarding changes after OK.
            this._device.IsChanged = false;
            this.Close();
        }
        #endregion

        #region PropertyChanged
        /// <summary>
        /// Handles changes on both the device and its MeasDoku object: marks the device changed and
        /// refreshes the title and status text.
        /// </summary>
        private void DevicePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this._device.IsChanged = true;
            UpdateLanguageUI();
        }
        #endregion

        #region UpdateUI

        /// <summary>
        /// The title combines the resource text, the station name in quotes and the serial in
        /// parentheses. For example, station "Press1" with serial 1234 gives "&lt;text&gt; 'Press1'
        /// (1234)".
        /// </summary>
        private void UpdateLanguageUI()
        {
            Text = string.Format("{0} '{1}' ({2})", Resources.PropertiesForStation, this._device.StationName, this._device.Serial );

            //Steuerelemente
            this.butCancel.Text = Resources.Cancel; // "Abbrechen";
            this.butOk.Text = Resources.Accept;
            this.labKommunikationszaehler.Text = Resources.NotSupportedDigiforceMessageFirmware;// "Hinweis: Die Firmware dieses DIGIFORCE 9310 wurde weiterentwickelt, bitte prüfen Sie ob eine neuere Version von DigiControl verfügbar ist!";

            if (_device.IsChanged) StatusObjectState = string.Format("{0}: {1}", Resources.State, Resources.Changed_);    // "Geändert");
            else StatusObjectState = string.Format("{0}: {1}", Resources.State, Resources.Unchanged);                   //"Unverändert");         
        }
        #endregion

        #region HelpButton
        /// <summary>
        /// Help is chosen by tab name: common, communication, or, on the measurement tab, the data
        /// or documentation sub-tab. Any other selected tab shows no help.
        /// </summary>
        private void butHelp_Click(object sender, EventArgs e)
        {
            using (new MeldaTra.UI.BCURWaitCursor(this))
            {
                if (this.deviceInfoUserControl1.tabControl1.SelectedTab.Name == deviceInfoUserControl1.tpCommon.Name)
                    this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Device_Properties_Common");

                if (this.deviceInfoUserControl1.tabControl1.SelectedTab.Name == deviceInfoUserControl1.tpCommunication.Name)
                    this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Device_Properties_Communication");

                if (this.deviceInfoUserControl1.tabControl1.SelectedTab.Name == deviceInfoUserControl1.tpMeas.Name)
                {
                    if (this.deviceInfoUserControl1.tabMeas.SelectedTab.Name == deviceInfoUserControl1.tabData.Name)
                        this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Device_Properties_Measmode_Dataaquisation");
                    if (this.deviceInfoUserControl1.tabMeas.SelectedTab.Name == deviceInfoUserControl1.tabDocu.Name)
                        this.AppContext.ApplicationSettings.ShowHelpRes(this, "HELP_Dialog_Device_Properties_Measmode_Doku");
                }
            }
        }
        #endregion
    }
}
