using System;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Settings;
using MeldaTra.Factory;
using MeldaTra.Resources;
using MeldaTra.Resources.Contracts;
using System.Windows.Forms;
using MeldaTra.DeviceManager;
using MeldaTra.DeviceManager.Contracts.ComOptions;
using System.ComponentModel;

namespace MeldaTra.UI.Communication.Settings
{
    public class SettingsEthernet : UserControl
    {
        private EBCCCommunicationInterfaceTypes _comType;
        private GroupBox gbSettingsHost;
        private CheckBox chkCrypt;
        private Label labInterfaceUdpPort;
        private Controls.NumericUpDownEx nudPort;
        private Label labInterfaceUdpAddress;
        private CheckBox chkBCC;
        private Controls.IpAddressBox ipAddress;
        private Label labSerial;
        private TextBox txtSerial;
        private System.ComponentModel.IContainer components = null;

        public SettingsEthernet()
        {
            InitializeComponent();
        }

        private void SettingsEthernet_Load(object sender, EventArgs e)
        {
            UpdateLanguage();
        }

        public void UpdateLanguage()
        {
            if (System.Reflection.Assembly.GetEntryAssembly() == null)
                return;

            var appContext = GlobalFactory.CurrentAppContext;
            if (appContext == null)
                return;

            var rp = appContext.GetService<IBCRResourcesProvider>();
            if (rp == null)
                return;

            gbSettingsHost.Text = rp.GetStringResource("EthernetInterfaceConfiguration");
            labInterfaceUdpAddress.Text = rp.GetStringResource("IpAddress");
            labInterfaceUdpPort.Text = rp.GetStringResource("Port");
            chkCrypt.Text = rp.GetStringResource("CommunicationCrypted");
            chkBCC.Text = rp.GetStringResource("Blockcheck");            
            labSerial.Text = rp.GetStringResource("DeviceSerialNo");
        }

        /// <summary>
        /// Gibt die Seriennummer zurück bzw. setzt sie.
        /// </summary>
        public string DeviceSerial
        {
            get { return txtSerial.Text; }
            set { txtSerial.Text = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CBCCSettingsBase CurrentCommunicationSettings
        {
            get
            {
                CBCCSettingsBase settings;
                if (_comType == EBCCCommunicationInterfaceTypes.UDP)
                {
                    var newSettings = new CBCCSettingsUdp();
                    newSettings.RemoteEndPoint.Port = nudPort.IntValue;
                    newSettings.RemoteEndPoint.Address = ipAddress.TheIPAddress;
                    settings = newSettings;
                }
                else
                {
                    var newSettings = new CBCCSettingsTCP();
                    newSettings.LocalEndPoint.Port = nudPort.IntValue;
                    newSettings.LocalEndPoint.Address = ipAddress.TheIPAddress;
                    settings = newSettings;
                }
                settings.BCC = chkBCC.Checked;
                settings.Crypt = chkCrypt.Checked;
                return settings;
            }

            set 
            {
                _comType = value.ComTyp;
                if (_comType == EBCCCommunicationInterfaceTypes.UDP)
                {
                    if (value is IBCCSettingsUDP udpSettings)
                    {
                        chkBCC.Checked = udpSettings.BCC;
                        chkCrypt.Checked = udpSettings.Crypt;
                        nudPort.IntValue = udpSettings.RemoteEndPoint.Port;
                        ipAddress.Text = udpSettings.RemoteEndPoint.Address.ToString();
                    }
                    else
                    {
                        throw new NullReferenceException("IBCCSettingsUDP");
                    }
                }
                else
                {
                    if (value is IBCCSettingsTCP tcpSettings)
                    {
                        chkBCC.Visible = false;
                        chkCrypt.Visible = false;
                        nudPort.IntValue = tcpSettings.LocalEndPoint.Port;
                        ipAddress.Text = tcpSettings.LocalEndPoint.Address.ToString();
                        ipAddress.Visible = false;
                        labInterfaceUdpAddress.Visible = false;
                    }
                    else
                    {
                        throw new NullReferenceException("IBCCSettingsTCP");
                    }
                }
            }
        }

        internal void CommunicationOptionsSettings(IBCDDeviceComOptionsEthernet comOptionsEthernet)
        {
            nudPort.Minimum = comOptionsEthernet.PortMin;
            nudPort.Maximum = comOptionsEthernet.PortMax;
            nudPort.IntValue = comOptionsEthernet.DefaultPort;

            chkCrypt.Visible = comOptionsEthernet.CryptSupport;
            chkCrypt.Enabled = comOptionsEthernet.CryptEditable;
            chkCrypt.Checked = comOptionsEthernet.CryptDefault;

            chkBCC.Visible = comOptionsEthernet.BccSupport;
            chkBCC.Enabled = comOptionsEthernet.BccEditable;
            chkBCC.Checked = comOptionsEthernet.BccDefault;

            ipAddress.Visible = comOptionsEthernet.IpAddressEditable;
            labInterfaceUdpAddress.Visible = comOptionsEthernet.IpAddressEditable;
        }

        private void chkCrypt_CheckedChanged(object sender, EventArgs e)
        {
            txtSerial.Visible = chkCrypt.Checked;
            labSerial.Visible = chkCrypt.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gbSettingsHost = new System.Windows.Forms.GroupBox();
            this.labSerial = new System.Windows.Forms.Label();
            this.txtSerial = new System.Windows.Forms.TextBox();
            this.ipAddress = new MeldaTra.UI.Controls.IpAddressBox();
            this.chkBCC = new System.Windows.Forms.CheckBox();
            this.labInterfaceUdpPort = new System.Windows.Forms.Label();
            this.nudPort = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.labInterfaceUdpAddress = new System.Windows.Forms.Label();
            this.chkCrypt = new System.Windows.Forms.CheckBox();
            this.gbSettingsHost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPort)).BeginInit();
            this.SuspendLayout();
            // 
            // gbSettingsHost
            // 
            this.gbSettingsHost.Controls.Add(this.labSerial);
            this.gbSettingsHost.Controls.Add(this.txtSerial);
            this.gbSettingsHost.Controls.Add(this.ipAddress);
            this.gbSettingsHost.Controls.Add(this.chkBCC);
            this.gbSettingsHost.Controls.Add(this.labInterfaceUdpPort);
            this.gbSettingsHost.Controls.Add(this.nudPort);
            this.gbSettingsHost.Controls.Add(this.labInterfaceUdpAddress);
            this.gbSettingsHost.Controls.Add(this.chkCrypt);
            this.gbSettingsHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSettingsHost.Location = new System.Drawing.Point(0, 0);
            this.gbSettingsHost.Name = "gbSettingsHost";
            this.gbSettingsHost.Size = new System.Drawing.Size(532, 114);
            this.gbSettingsHost.TabIndex = 38;
            this.gbSettingsHost.TabStop = false;
            this.gbSettingsHost.Text = "Ethernet";
            // 
            // labSerial
            // 
            this.labSerial.AutoSize = true;
            this.labSerial.Location = new System.Drawing.Point(248, 81);
            this.labSerial.Name = "labSerial";
            this.labSerial.Size = new System.Drawing.Size(104, 13);
            this.labSerial.TabIndex = 50;
            this.labSerial.Text = "Geräteseriennummer";
            this.labSerial.Visible = false;
            // 
            // txtSerial
            // 
            this.txtSerial.Location = new System.Drawing.Point(414, 78);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new System.Drawing.Size(112, 20);
            this.txtSerial.TabIndex = 49;
            this.txtSerial.Visible = false;
            // 
            // ipAddress
            // 
            this.ipAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ipAddress.Location = new System.Drawing.Point(16, 35);
            this.ipAddress.Name = "ipAddress";
            this.ipAddress.Size = new System.Drawing.Size(117, 20);
            this.ipAddress.TabIndex = 48;
            this.ipAddress.Text = "0.0.0.0";
            // 
            // chkBCC
            // 
            this.chkBCC.AutoSize = true;
            this.chkBCC.Location = new System.Drawing.Point(251, 35);
            this.chkBCC.Name = "chkBCC";
            this.chkBCC.Size = new System.Drawing.Size(47, 17);
            this.chkBCC.TabIndex = 47;
            this.chkBCC.Text = "BCC";
            this.chkBCC.UseVisualStyleBackColor = true;
            this.chkBCC.Visible = false;
            // 
            // labInterfaceUdpPort
            // 
            this.labInterfaceUdpPort.AutoSize = true;
            this.labInterfaceUdpPort.Location = new System.Drawing.Point(13, 58);
            this.labInterfaceUdpPort.Name = "labInterfaceUdpPort";
            this.labInterfaceUdpPort.Size = new System.Drawing.Size(26, 13);
            this.labInterfaceUdpPort.TabIndex = 45;
            this.labInterfaceUdpPort.Text = "Port";
            // 
            // nudPort
            // 
            this.nudPort.FloatValue = 8364F;
            this.nudPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudPort.IntValue = 8364;
            this.nudPort.Location = new System.Drawing.Point(16, 74);
            this.nudPort.Maximum = new decimal(new int[] { 65536, 0, 0, 0 });
            this.nudPort.Name = "nudPort";
            this.nudPort.Size = new System.Drawing.Size(74, 20);
            this.nudPort.TabIndex = 44;
            this.nudPort.Value = new decimal(new int[] { 8364, 0, 0, 0 });
            // 
            // labInterfaceUdpAddress
            // 
            this.labInterfaceUdpAddress.AutoSize = true;
            this.labInterfaceUdpAddress.Location = new System.Drawing.Point(13, 19);
            this.labInterfaceUdpAddress.Name = "labInterfaceUdpAddress";
            this.labInterfaceUdpAddress.Size = new System.Drawing.Size(58, 13);
            this.labInterfaceUdpAddress.TabIndex = 43;
            this.labInterfaceUdpAddress.Text = "IP-Adresse";
            // 
            // chkCrypt
            // 
            this.chkCrypt.AutoSize = true;
            this.chkCrypt.Location = new System.Drawing.Point(251, 58);
            this.chkCrypt.Name = "chkCrypt";
            this.chkCrypt.Size = new System.Drawing.Size(50, 17);
            this.chkCrypt.TabIndex = 42;
            this.chkCrypt.Text = "Crypt";
            this.chkCrypt.UseVisualStyleBackColor = true;
            this.chkCrypt.CheckedChanged += new System.EventHandler(this.chkCrypt_CheckedChanged);
            // 
            // SettingsEthernet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbSettingsHost);
            this.Name = "SettingsEthernet";
            this.Size = new System.Drawing.Size(532, 114);
            this.Load += new System.EventHandler(this.SettingsEthernet_Load);
            this.gbSettingsHost.ResumeLayout(false);
            this.gbSettingsHost.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPort)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
