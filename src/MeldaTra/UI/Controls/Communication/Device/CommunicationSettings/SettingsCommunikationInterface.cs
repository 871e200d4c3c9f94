/*
 * A WinForms user control for picking a device and setting how to reach it: over RS232, Ethernet
 * UDP or USB, with a timeout and a number of write attempts. AddSupportedDevices binds the device
 * list to the combo box. Choosing a device enables the radio buttons for the interfaces it offers
 * and hands their options to the matching child settings controls. Checking a radio button shows
 * its child control. CurrentCommunicationSettings reads or writes through the child control of the
 * checked radio button and adds the two timing values. The checked and enabled state of the three
 * radio buttons is the shared state everything else relies on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Settings;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.DeviceManager.Contracts.ComOptions;
using MeldaTra.Factory;
using MeldaTra.Resources.Contracts;
using MeldaTra.UI.Communication.Settings;
using MeldaTra.UI.Controls.ComboBoxes;

namespace MeldaTra.UI.Controls.Communication.Device.CommunicationSettings
{
    public class SettingsCommunikationInterface : UserControl
    {
        /// <summary>
        /// Holds only plug-ins whose DeviceComOptions are non-null. It is rebuilt on each
        /// AddSupportedDevices call and serves as the combo box's data source.
        /// </summary>
        private List<IBCDDevicePlugIn> _lstSupportedDevices;
        
        private Label lblTyp;
        private Panel panInterfaceSelection;
        private Label labInterfaceType;
        private Panel panSettingsHost;
        private SettingsRS232 uctSettingsRS232;
        private SettingsEthernet uctSettingsUdp;
        private RadioButton radInterfaceTypeUdp;
        private RadioButton radInterfaceTypeRs232;
        private Panel panTimingsHost;
        private NumericUpDownEx nudWriteAttempts;
        private NumericUpDownEx nudTimeOut;
        private Label labWriteAttempts;
        private Label labTimeoutMs;
        private Label labTimeout;
        private ComboBoxEx cbDevices;
        private RadioButton radInterfaceTypeUsb;
        private SettingsUsb uctSettingsUsb;
        private IContainer components = null;
        

        #region ctor

        public SettingsCommunikationInterface()
        {
            InitializeComponent();
            InitializeLocal();
            // Resource texts are applied on Load, after InitializeComponent has set the designer
            // defaults; until then the labels show those defaults.
            Load += SettingsCommunikationInterface_Load;
        }

        private void SettingsCommunikationInterface_Load(object sender, EventArgs e)
        {
            UpdateLanguage();
        }

        #endregion ctor

        #region public

        /// <summary>
        /// Uptdates the language of the resource strings.
        /// Should be called at load or language change.
        /// </summary>
        public void UpdateLanguage()
        {
            // GetEntryAssembly returns null when there is no managed entry point, as in
            // design-time hosting. The designer texts then stay, and the global factory is not
            // touched.
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;

            // Each call sets all seven texts again, so calling this after a language change
            // replaces every one of them.
            var resourcesProvider = GlobalFactory.CurrentAppContext.GetService<IBCRResourcesProvider>();
            lblTyp.Text = resourcesProvider.GetStringResource("DeviceType");
            labTimeout.Text = resourcesProvider.GetStringResource("Timeout");
            labWriteAttempts.Text = resourcesProvider.GetStringResource("WriteAttempts");
            labInterfaceType.Text = resourcesProvider.GetStringResource("InterfaceType");
            radInterfaceTypeRs232.Text = resourcesProvider.GetStringResource("Rs232");
            radInterfaceTypeUdp.Text = resourcesProvider.GetStringResource("EthernetUdp");
            radInterfaceTypeUsb.Text = resourcesProvider.GetStringResource("Usb");
        }


        /// <summary>
        /// Get or Sets the CurrentDevice.
        /// </summary>
        public IBCDDevicePlugIn CurrentDevice
        {
            get
            {
                // Null when nothing is selected or the selected item is not a plug-in.
                return cbDevices.SelectedItem as IBCDDevicePlugIn;
            }
            set
            {
                // A change of index raises SelectedIndexChanged, which reconfigures the interface
                // radio buttons and child controls for the new device.
                cbDevices.SelectedItem = value;
            }
        }

        /// <summary>
        /// Sets the current device by its name.
        /// </summary>
        /// <param name="deviceName"></param>
        /// <returns></returns>
        public bool SetCurrentDevice(string deviceName)
        {
            cbDevices.Text = deviceName;
            // Success is judged by reading Text back: true only when an item whose display text
            // (DeviceName) equals deviceName could be selected.
            return cbDevices.Text == deviceName;
        }


        /// <summary>
        /// Id set this method sets the communication Settings
        /// If get this method gets the communication settigns as an IBCCSettings object.
        /// </summary>
        public CBCCSettingsBase CurrentCommunicationSettings
        {
            get
            {
                // The checked radio button, not the selected device, decides which child control
                // supplies the settings object.
                CBCCSettingsBase communicationSettings = null;
                if (radInterfaceTypeRs232.Checked)
                {
                    communicationSettings = uctSettingsRS232.CurrentCommunicationSettings;
                }
                else if (radInterfaceTypeUdp.Checked)
                {
                    communicationSettings = uctSettingsUdp.CurrentCommunicationSettings;
                }
                else if (radInterfaceTypeUsb.Checked)
                {
                    communicationSettings = uctSettingsUsb.CurrentCommunicationSettings;
                }
                else
                {
                    // Reached only when none of the three radio buttons is checked.
                    throw new NotImplementedException();
                }
                // A timeout of 0 is written back into the box itself, so the UI also shows 1000
                // afterwards. For example, a box at 0 yields Timeout = 1000; the box accepts 0 to
                // 99999.
                if (nudTimeOut.IntValue == 0) nudTimeOut.IntValue = 1000;
                // The child control may return null; the timing values are then not applied and
                // null is returned.
                if (communicationSettings != null)
                {
                    communicationSettings.Timeout = nudTimeOut.IntValue;
                    communicationSettings.WriteAttempts = nudWriteAttempts.IntValue;
                }
                return communicationSettings;
            }
            set
            {
                // value must not be null. Checking the radio button before handing over the
                // settings raises CheckedChanged, which makes that child control the visible one.
                switch (value.ComTyp)
                {
                    case EBCCCommunicationInterfaceTypes.RS232:
                        radInterfaceTypeRs232.Checked = true;
                        
                        uctSettingsRS232.CurrentCommunicationSettings = value;
                        break;
                    case EBCCCommunicationInterfaceTypes.UDP:
                        radInterfaceTypeUdp.Checked = true;
                        uctSettingsUdp.CurrentCommunicationSettings = value;
                        break;
                    case EBCCCommunicationInterfaceTypes.USB: 
                        radInterfaceTypeUsb.Checked = true;
                        uctSettingsUsb.CurrentCommunicationSettings = value;
                        break;
                    default:
                        // Other interface types throw before the timing boxes are changed.
                        throw new NotImplementedException(value.ComTyp.ToString());
                }

                // The timings are set after the interface part; a stored timeout of 0 is shown as
                // 1000, as in the getter.
                nudTimeOut.IntValue = value.Timeout;
                nudWriteAttempts.IntValue = value.WriteAttempts;
                if (nudTimeOut.IntValue == 0) nudTimeOut.IntValue = 1000;
            }
        }

        
        public string UdpDeviceSerial
        {
            // Passes straight through to the UDP child control, whichever interface is checked.
            get { return uctSettingsUdp.DeviceSerial; }
            set { uctSettingsUdp.DeviceSerial = value; }
        }

        #endregion public

        #region local

        private void InitializeLocal()
        {
        }

        #endregion local

        #region Initializations

        /// <summary>
        /// Adds the Devices that are supported by this application.
        /// </summary>
        /// <param name="listSupportedDevices"></param>
        public void AddSupportedDevices(List<IBCDDevicePlugIn> listSupportedDevices)
        {
            // A new list on each call, so devices from an earlier call are dropped; plug-ins
            // without DeviceComOptions are left out.
            _lstSupportedDevices = new List<IBCDDevicePlugIn>();
            foreach (var listSupportedDevice in listSupportedDevices)
            {
                if (listSupportedDevice.DeviceComOptions != null) _lstSupportedDevices.Add(listSupportedDevice);
            }

            // DisplayMember is set before DataSource so that the items show DeviceName. Binding a
            // non-empty list usually selects its first item, which raises SelectedIndexChanged and
            // initializes that device.
            cbDevices.DisplayMember = "DeviceName";
            cbDevices.DataSource = _lstSupportedDevices;
        }

        /// <summary>
        /// If another device was selected by the user it will be initialized.
        /// </summary>
        private void CbDevicesSelectedIndexChanged(object sender, EventArgs e)
        {
            IBCDDevicePlugIn selectedDevicePlugIn = null;
            var senderCbBox = sender as ComboBox;
            // Throws if the handler is wired to anything that is not a ComboBox.
            if (senderCbBox == null) throw new NotSupportedException(sender.ToString());
            if (senderCbBox.SelectedItem != null) selectedDevicePlugIn = senderCbBox.SelectedItem as IBCDDevicePlugIn;
            // A null plug-in, as with an empty list, disables the three panels.
            InitializeDeviceCommunicationOptionsSettings(selectedDevicePlugIn);
        }
        #endregion Initializations

        #region Settings

        private void RadInterfaceTypeModeCheckedChanged(object sender, EventArgs e)
        {
            var radButton = sender as RadioButton;
            // CheckedChanged fires for the button being unchecked as well as the one being
            // checked; only the checked one acts, so the view switches once.
            if (radButton == null || !radButton.Checked) return;

            // hide every
            uctSettingsUdp.Visible = false;
            uctSettingsRS232.Visible = false;
            uctSettingsUsb.Visible = false;

            if (radButton.Equals(radInterfaceTypeUdp))
            {
                uctSettingsUdp.Visible = true;
                uctSettingsUdp.Dock = DockStyle.Fill;
                uctSettingsUdp.BringToFront();
            }
            else if (radButton.Equals(radInterfaceTypeRs232))
            {
                uctSettingsRS232.Visible = true;
                uctSettingsRS232.Dock = DockStyle.Fill;
                uctSettingsRS232.BringToFront();
            }
            else if (radButton.Equals(radInterfaceTypeUsb))
            {
                uctSettingsUsb.Visible = true;
                uctSettingsUsb.Dock = DockStyle.Fill;
                uctSettingsUsb.BringToFront();
            }
            else
            {
                // Reached only if this handler is wired to some other radio button.
                throw new NotSupportedException(radButton.Text);
            }


        }

        /// <summary>
        /// This method activates every possible communictaion option and deactivates every option that is not supported.
        /// In addition the settings will be initialize for active device communications options.
        /// </summary>
        /// <param name="devicePlugIn"></param>
        private void InitializeDeviceCommunicationOptionsSettings(IBCDDevicePlugIn devicePlugIn)
        {
            bool deviceSelected = false;
            if (devicePlugIn != null && devicePlugIn.DeviceComOptions != null)
            {
                // The order is UDP, RS232, USB. If UDP is unsupported, its CheckFreeRad may check
                // RS232 while RS232 is still enabled from the previous device, before RS232's own
                // initialization runs.
                InitializeDeviceCommunicationOptionsSettingsUdp(devicePlugIn.DeviceComOptions.Udp);
                InitializeDeviceCommunicationOptionsSettingsRs232(devicePlugIn.DeviceComOptions.Rs232);
                InitializeDeviceCommunicationOptionsSettingsUsb(devicePlugIn.DeviceComOptions.Usb);
                // The final check catches such cases: if no checked button is also enabled, an
                // enabled one is picked. For example, a device offering only UDP ends with UDP
                // checked.
                if (!(radInterfaceTypeRs232.Checked && radInterfaceTypeRs232.Enabled) && !(radInterfaceTypeUdp.Checked && radInterfaceTypeUdp.Enabled) && !(radInterfaceTypeUsb.Checked && radInterfaceTypeUsb.Enabled)) CheckFreeRad();
                deviceSelected = true;
            }

            // With no device, the whole area is disabled, but the previous device's radio state
            // and child settings stay in place.
            panInterfaceSelection.Enabled = deviceSelected;
            panSettingsHost.Enabled = deviceSelected;
            panTimingsHost.Enabled = deviceSelected;
        }

        /// <summary>
        /// This method sets the Ethernet UDP settings of a given device.
        /// If the interface is not supported this will be shown by a deactivated radio button.
        /// </summary>
        /// <param name="comOptionsEthernet"></param>
        private void InitializeDeviceCommunicationOptionsSettingsUdp(IBCDDeviceComOptionsEthernet comOptionsEthernet)
        {
            if (comOptionsEthernet != null)
            {
                // The child control receives the device's options before the radio button becomes
                // selectable.
                uctSettingsUdp.CommunicationOptionsSettings(comOptionsEthernet);
                radInterfaceTypeUdp.Enabled = true;
            }
            else
            {
                radInterfaceTypeUdp.Enabled = false;
                // Disabling a checked radio button leaves it checked, so CheckFreeRad moves the
                // check to an enabled one, if there is any.
                CheckFreeRad();
            }
        }

        /// <summary>
        /// This method sets the RS232 settings of a given device.
        /// If the interface is not supported this will be shown by a deactivated radio button.
        /// </summary>
        /// <param name="comOptionsSerial"></param>
        private void InitializeDeviceCommunicationOptionsSettingsRs232(IBCDDeviceComOptionsSerial comOptionsSerial)
        {
            if (comOptionsSerial != null)
            {
                uctSettingsRS232.CommunicationOptionsSettings(comOptionsSerial);
                radInterfaceTypeRs232.Enabled = true;
            }
            else
            {
                radInterfaceTypeRs232.Enabled = false;
                CheckFreeRad();
            }
        }
        
        /// <summary>
        /// This method sets the USB settings of a given device.
        /// If the interface is not supported this will be shown by a deactivated radio button.
        /// </summary>
        /// <param name="comOptionsSerial"></param>
        private void InitializeDeviceCommunicationOptionsSettingsUsb(IBCDDeviceComOptionsSerial comOptionsSerial)
        {
            if (comOptionsSerial != null)
            {
                // USB options use the same serial options type as RS232, but go to the USB child
                // control.
                uctSettingsUsb.CommunicationOptionsSettings(comOptionsSerial);
                radInterfaceTypeUsb.Enabled = true;
            }
            else
            {
                radInterfaceTypeUsb.Enabled = false;
                CheckFreeRad();
            }
        }

        /// <summary>
        /// This method will check a free radio button.
        /// </summary>
        private void CheckFreeRad()
        {
            // Disabled buttons, or no enabled button being checked, trigger this, and it prefers RS232, then USB, then UDP; a
            // button that is still enabled and already checked is checked again, which raises no
            // CheckedChanged event.
            if (radInterfaceTypeRs232.Enabled) radInterfaceTypeRs232.Checked = true;
            else if (radInterfaceTypeUsb.Enabled) radInterfaceTypeUsb.Checked = true;
            else if (radInterfaceTypeUdp.Enabled) radInterfaceTypeUdp.Checked = true;
        }
        #endregion Settings

        #region Designer

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; child controls are disposed by the
            // base class through the Controls collection.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The RS232 default check is set before its CheckedChanged handler is attached, so no
        /// child control is hidden during construction. Visibility is switched only on later radio
        /// changes.
        /// </summary>
        private void InitializeComponent()
        {
            lblTyp = new Label();
            panInterfaceSelection = new Panel();
            radInterfaceTypeUsb = new RadioButton();
            radInterfaceTypeUdp = new RadioButton();
            radInterfaceTypeRs232 = new RadioButton();
            labInterfaceType = new Label();
            panSettingsHost = new Panel();
            uctSettingsUsb = new SettingsUsb();
            uctSettingsRS232 = new SettingsRS232();
            uctSettingsUdp = new SettingsEthernet();
            panTimingsHost = new Panel();
            nudWriteAttempts = new NumericUpDownEx();
            nudTimeOut = new NumericUpDownEx();
            labTimeoutMs = new Label();
            labWriteAttempts = new Label();
            labTimeout = new Label();
            cbDevices = new ComboBoxEx();
            panInterfaceSelection.SuspendLayout();
            panSettingsHost.SuspendLayout();
            panTimingsHost.SuspendLayout();
            ((ISupportInitialize)nudWriteAttempts).BeginInit();
            ((ISupportInitialize)nudTimeOut).BeginInit();
            SuspendLayout();
            // 
            // lblTyp
            // 
            lblTyp.AutoSize = true;
            lblTyp.Location = new System.Drawing.Point(3, 2);
            lblTyp.Name = "lblTyp";
            lblTyp.Size = new System.Drawing.Size(53, 13);
            lblTyp.TabIndex = 42;
            lblTyp.Text = "Gerätetyp";
            // 
            // panInterfaceSelection
            // 
            panInterfaceSelection.Controls.Add(radInterfaceTypeUsb);
            panInterfaceSelection.Controls.Add(radInterfaceTypeUdp);
            panInterfaceSelection.Controls.Add(radInterfaceTypeRs232);
            panInterfaceSelection.Location = new System.Drawing.Point(155, 19);
            panInterfaceSelection.Name = "panInterfaceSelection";
            panInterfaceSelection.Size = new System.Drawing.Size(102, 83);
            panInterfaceSelection.TabIndex = 49;
            // 
            // radInterfaceTypeUsb
            // 
            radInterfaceTypeUsb.Dock = DockStyle.Top;
            radInterfaceTypeUsb.Location = new System.Drawing.Point(0, 38);
            radInterfaceTypeUsb.Name = "radInterfaceTypeUsb";
            radInterfaceTypeUsb.Size = new System.Drawing.Size(102, 19);
            radInterfaceTypeUsb.TabIndex = 3;
            radInterfaceTypeUsb.Text = "USB";
            radInterfaceTypeUsb.UseVisualStyleBackColor = true;
            radInterfaceTypeUsb.CheckedChanged += RadInterfaceTypeModeCheckedChanged;
            // 
            // radInterfaceTypeUdp
            // 
            radInterfaceTypeUdp.Dock = DockStyle.Top;
            radInterfaceTypeUdp.Location = new System.Drawing.Point(0, 19);
            radInterfaceTypeUdp.Name = "radInterfaceTypeUdp";
            radInterfaceTypeUdp.Size = new System.Drawing.Size(102, 19);
            radInterfaceTypeUdp.TabIndex = 2;
            radInterfaceTypeUdp.Text = "Ethernet UDP";
            radInterfaceTypeUdp.UseVisualStyleBackColor = true;
            radInterfaceTypeUdp.CheckedChanged += RadInterfaceTypeModeCheckedChanged;
            // 
            // radInterfaceTypeRs232
            // 
            radInterfaceTypeRs232.Dock = DockStyle.Top;
            radInterfaceTypeRs232.Location = new System.Drawing.Point(0, 0);
            radInterfaceTypeRs232.Name = "radInterfaceTypeRs232";
            radInterfaceTypeRs232.Size = new System.Drawing.Size(102, 19);
            radInterfaceTypeRs232.TabIndex = 0;
            radInterfaceTypeRs232.Text = "RS 232";
            radInterfaceTypeRs232.UseVisualStyleBackColor = true;
            radInterfaceTypeRs232.Checked = true;
            radInterfaceTypeRs232.CheckedChanged += RadInterfaceTypeModeCheckedChanged;
            // 
            // labInterfaceType
            // 
            labInterfaceType.AutoSize = true;
            labInterfaceType.Location = new System.Drawing.Point(151, 5);
            labInterfaceType.Name = "labInterfaceType";
            labInterfaceType.Size = new System.Drawing.Size(84, 13);
            labInterfaceType.TabIndex = 48;
            labInterfaceType.Text = "Schnittstellentyp";
            // 
            // panSettingsHost
            // 
            panSettingsHost.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panSettingsHost.Controls.Add(uctSettingsUsb);
            panSettingsHost.Controls.Add(uctSettingsRS232);
            panSettingsHost.Controls.Add(uctSettingsUdp);
            panSettingsHost.Location = new System.Drawing.Point(263, 4);
            panSettingsHost.Name = "panSettingsHost";
            panSettingsHost.Size = new System.Drawing.Size(358, 113);
            panSettingsHost.TabIndex = 50;
            // 
            // uctSettingsUsb
            // 
            uctSettingsUsb.Dock = DockStyle.Fill;
            uctSettingsUsb.Location = new System.Drawing.Point(0, 0);
            uctSettingsUsb.Margin = new Padding(4);
            uctSettingsUsb.Name = "uctSettingsUsb";
            uctSettingsUsb.Size = new System.Drawing.Size(358, 113);
            uctSettingsUsb.TabIndex = 54;
            // 
            // uctSettingsRS232
            // 
            uctSettingsRS232.Dock = DockStyle.Fill;
            uctSettingsRS232.Location = new System.Drawing.Point(0, 0);
            uctSettingsRS232.Margin = new Padding(4);
            uctSettingsRS232.Name = "uctSettingsRS232";
            uctSettingsRS232.Size = new System.Drawing.Size(358, 113);
            uctSettingsRS232.TabIndex = 52;
            // 
            // uctSettingsUdp
            // 
            uctSettingsUdp.DeviceSerial = "";
            uctSettingsUdp.Dock = DockStyle.Fill;
            uctSettingsUdp.Location = new System.Drawing.Point(0, 0);
            uctSettingsUdp.Margin = new Padding(4);
            uctSettingsUdp.Name = "uctSettingsUdp";
            uctSettingsUdp.Size = new System.Drawing.Size(358, 113);
            uctSettingsUdp.TabIndex = 53;
            // 
            // panTimingsHost
            // 
            panTimingsHost.Controls.Add(nudWriteAttempts);
            panTimingsHost.Controls.Add(nudTimeOut);
            panTimingsHost.Controls.Add(labTimeoutMs);
            panTimingsHost.Controls.Add(labWriteAttempts);
            panTimingsHost.Controls.Add(labTimeout);
            panTimingsHost.Location = new System.Drawing.Point(2, 40);
            panTimingsHost.Name = "panTimingsHost";
            panTimingsHost.Size = new System.Drawing.Size(132, 75);
            panTimingsHost.TabIndex = 51;
            // 
            // nudWriteAttempts
            // 
            nudWriteAttempts.FloatValue = 1f;
            nudWriteAttempts.IntValue = 1;
            nudWriteAttempts.Location = new System.Drawing.Point(6, 52);
            nudWriteAttempts.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            nudWriteAttempts.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nudWriteAttempts.Name = "nudWriteAttempts";
            nudWriteAttempts.Size = new System.Drawing.Size(68, 20);
            nudWriteAttempts.TabIndex = 51;
            nudWriteAttempts.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudTimeOut
            // 
            nudTimeOut.FloatValue = 0f;
            nudTimeOut.IntValue = 0;
            nudTimeOut.Location = new System.Drawing.Point(6, 15);
            nudTimeOut.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            nudTimeOut.Name = "nudTimeOut";
            nudTimeOut.Size = new System.Drawing.Size(68, 20);
            nudTimeOut.TabIndex = 52;
            nudTimeOut.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // labTimeoutMs
            // 
            labTimeoutMs.AutoSize = true;
            labTimeoutMs.Location = new System.Drawing.Point(80, 19);
            labTimeoutMs.Name = "labTimeoutMs";
            labTimeoutMs.Size = new System.Drawing.Size(20, 13);
            labTimeoutMs.TabIndex = 49;
            labTimeoutMs.Text = "ms";
            // 
            // labWriteAttempts
            // 
            labWriteAttempts.AutoSize = true;
            labWriteAttempts.Location = new System.Drawing.Point(3, 37);
            labWriteAttempts.Name = "labWriteAttempts";
            labWriteAttempts.Size = new System.Drawing.Size(87, 13);
            labWriteAttempts.TabIndex = 50;
            labWriteAttempts.Text = "Schreibversuche";
            // 
            // labTimeout
            // 
            labTimeout.AutoSize = true;
            labTimeout.Location = new System.Drawing.Point(3, 0);
            labTimeout.Name = "labTimeout";
            labTimeout.Size = new System.Drawing.Size(45, 13);
            labTimeout.TabIndex = 48;
            labTimeout.Text = "Timeout";
            // 
            // cbDevices
            // 
            cbDevices.DropDownStyle = ComboBoxStyle.DropDownList;
            cbDevices.FormattingEnabled = true;
            cbDevices.Location = new System.Drawing.Point(6, 16);
            cbDevices.Name = "cbDevices";
            cbDevices.Size = new System.Drawing.Size(128, 21);
            cbDevices.TabIndex = 52;
            cbDevices.SelectedIndexChanged += CbDevicesSelectedIndexChanged;
            // 
            // SettingsCommunikationInterface
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(cbDevices);
            Controls.Add(panSettingsHost);
            Controls.Add(labInterfaceType);
            Controls.Add(lblTyp);
            Controls.Add(panTimingsHost);
            Controls.Add(panInterfaceSelection);
            Name = "SettingsCommunikationInterface";
            Size = new System.Drawing.Size(629, 120);
            panInterfaceSelection.ResumeLayout(false);
            panSettingsHost.ResumeLayout(false);
            panTimingsHost.ResumeLayout(false);
            panTimingsHost.PerformLayout();
            ((ISupportInitialize)nudWriteAttempts).EndInit();
            ((ISupportInitialize)nudTimeOut).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer
    }
}
