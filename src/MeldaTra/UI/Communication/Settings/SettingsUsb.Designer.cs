using MeldaTra.Communication;
using System;
using System.Windows.Forms;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Settings;
using MeldaTra.Communication.AvaibleComInterfaces;
using MeldaTra.Factory;
using MeldaTra.Resources;
using MeldaTra.Resources.Contracts;
using MeldaTra.UI.Utilities;
using MeldaTra.DeviceManager;
using MeldaTra.Communication.Contracts;
using MeldaTra.DeviceManager.Contracts.ComOptions;
using System.ComponentModel;

namespace MeldaTra.UI.Communication.Settings
{
    public class SettingsUsb : UserControl
    {
        private GroupBox gbSettingsHost;
        private Controls.NumericUpDownEx nudAddress;
        private Controls.ComboBoxes.ComboBoxEx cbDataFormats;
        private Controls.ComboBoxes.ComboBoxEx cbBaudrates;
        private Controls.ComboBoxes.ComboBoxEx cbSystemPorts;
        private CheckBox chkBCC;
        private Label labInterfaceRs232Interface;
        private Label labInterfaceRs232Dataformat;
        private Label labInterfaceRs232Address;
        private Label labInterfaceRs232Baudrate;
        private System.ComponentModel.IContainer components = null;

        public SettingsUsb()
        {
            InitializeComponent();
        }

        private void SettingsUsb_Load(object sender, EventArgs e)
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

            gbSettingsHost.Text = rp.GetStringResource("Rs232UsbInterfaceConfiguration");
            labInterfaceRs232Interface.Text = rp.GetStringResource("Interface");
            labInterfaceRs232Address.Text = rp.GetStringResource("Address");
            labInterfaceRs232Baudrate.Text = rp.GetStringResource("Baudrate");
            labInterfaceRs232Dataformat.Text = rp.GetStringResource("Dataformat");
            chkBCC.Text = rp.GetStringResource("Blockcheck");
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CBCCSettingsBase CurrentCommunicationSettings
        {
            get 
            {
                if (cbSystemPorts.SelectedItem == null)
                    return null;
                var settings = new CBCCSettingsRs232();
                settings.ComTyp = EBCCCommunicationInterfaceTypes.USB;

                if (cbSystemPorts.SelectedItem is CBCNamedSerialPort namedSerialPort)
                {
                    settings.PortName = namedSerialPort.PortName;
                    settings.Name = settings.PortName;
                    settings.Description = namedSerialPort.PortDescription;
                }
                else
                {
                    return null;
                }            
                
                settings.BCC = chkBCC.Checked;
                settings.Address = nudAddress.IntValue;
                settings.BaudRate = (int)cbBaudrates.SelectedValue;
                settings.DataFormat = (EBCCSerialDataFormats)cbDataFormats.SelectedValue;

                return settings;
            }

            set 
            {
                if (value is IBCCSettingsRS232 settings)
                {
                    settings.ComTyp = EBCCCommunicationInterfaceTypes.USB;
                    chkBCC.Checked = settings.BCC;
                    nudAddress.IntValue = settings.Address;
                    cbBaudrates.SelectedItem = settings.BaudRate;
                    cbDataFormats.SelectedValue = settings.DataFormat;
                    cbSystemPorts.SelectedValue = settings.PortName;
                }
            }
        }

        internal void CommunicationOptionsSettings(IBCDDeviceComOptionsSerial comOptionsSerial)
        {
            if (cbSystemPorts.DataSource == null)
            {
                cbSystemPorts.DisplayMember = "PortFullName";
                cbSystemPorts.ValueMember = "PortName";
                cbSystemPorts.DataSource = CBCAvailableSerialPorts.GetAvailableSerialPorts();
            }

            nudAddress.Enabled = comOptionsSerial.AddressSupport;
            nudAddress.Minimum = comOptionsSerial.AddressMin;
            nudAddress.Maximum = comOptionsSerial.AddressMax;

            chkBCC.Visible = comOptionsSerial.BccSupport;
            chkBCC.Enabled = comOptionsSerial.BccEditable;
            chkBCC.Checked = comOptionsSerial.BccDefault;

            cbBaudrates.DataSource = comOptionsSerial.BaudRates;
            cbBaudrates.SelectedItem = comOptionsSerial.BaudRateDefault;

            cbDataFormats.ValueMember = "Value";
            cbDataFormats.DisplayMember = "Text";
            cbDataFormats.DataSource = UIDataBindingLists.UiListDataFormats(comOptionsSerial.SerialDataFormats);
            cbDataFormats.SelectedValue = comOptionsSerial.SerialDataFormatDefault;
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
            this.nudAddress = new MeldaTra.UI.Controls.NumericUpDownEx();
            this.cbDataFormats = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.cbBaudrates = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.cbSystemPorts = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.chkBCC = new System.Windows.Forms.CheckBox();
            this.labInterfaceRs232Interface = new System.Windows.Forms.Label();
            this.labInterfaceRs232Dataformat = new System.Windows.Forms.Label();
            this.labInterfaceRs232Address = new System.Windows.Forms.Label();
            this.labInterfaceRs232Baudrate = new System.Windows.Forms.Label();
            this.gbSettingsHost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // gbSettingsHost
            // 
            this.gbSettingsHost.Controls.Add(this.nudAddress);
            this.gbSettingsHost.Controls.Add(this.cbDataFormats);
            this.gbSettingsHost.Controls.Add(this.cbBaudrates);
            this.gbSettingsHost.Controls.Add(this.cbSystemPorts);
            this.gbSettingsHost.Controls.Add(this.chkBCC);
            this.gbSettingsHost.Controls.Add(this.labInterfaceRs232Interface);
            this.gbSettingsHost.Controls.Add(this.labInterfaceRs232Dataformat);
            this.gbSettingsHost.Controls.Add(this.labInterfaceRs232Address);
            this.gbSettingsHost.Controls.Add(this.labInterfaceRs232Baudrate);
            this.gbSettingsHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSettingsHost.Location = new System.Drawing.Point(0, 0);
            this.gbSettingsHost.Name = "gbSettingsHost";
            this.gbSettingsHost.Size = new System.Drawing.Size(532, 114);
            this.gbSettingsHost.TabIndex = 38;
            this.gbSettingsHost.TabStop = false;
            this.gbSettingsHost.Text = "USB";
            // 
            // nudAddress
            // 
            this.nudAddress.FloatValue = 0F;
            this.nudAddress.IntValue = 0;
            this.nudAddress.Location = new System.Drawing.Point(473, 77);
            this.nudAddress.Name = "nudAddress";
            this.nudAddress.Size = new System.Drawing.Size(41, 20);
            this.nudAddress.TabIndex = 46;
            this.nudAddress.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // cbDataFormats
            // 
            this.cbDataFormats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDataFormats.FormattingEnabled = true;
            this.cbDataFormats.Location = new System.Drawing.Point(110, 77);
            this.cbDataFormats.Name = "cbDataFormats";
            this.cbDataFormats.Size = new System.Drawing.Size(274, 21);
            this.cbDataFormats.TabIndex = 43;
            // 
            // cbBaudrates
            // 
            this.cbBaudrates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBaudrates.FormattingEnabled = true;
            this.cbBaudrates.Location = new System.Drawing.Point(16, 77);
            this.cbBaudrates.Name = "cbBaudrates";
            this.cbBaudrates.Size = new System.Drawing.Size(83, 21);
            this.cbBaudrates.TabIndex = 44;
            // 
            // cbSystemPorts
            // 
            this.cbSystemPorts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSystemPorts.FormattingEnabled = true;
            this.cbSystemPorts.Location = new System.Drawing.Point(16, 35);
            this.cbSystemPorts.Name = "cbSystemPorts";
            this.cbSystemPorts.Size = new System.Drawing.Size(498, 21);
            this.cbSystemPorts.TabIndex = 45;
            // 
            // chkBCC
            // 
            this.chkBCC.AutoSize = true;
            this.chkBCC.Location = new System.Drawing.Point(393, 78);
            this.chkBCC.Name = "chkBCC";
            this.chkBCC.Size = new System.Drawing.Size(47, 17);
            this.chkBCC.TabIndex = 42;
            this.chkBCC.Text = "BCC";
            this.chkBCC.UseVisualStyleBackColor = true;
            // 
            // labInterfaceRs232Interface
            // 
            this.labInterfaceRs232Interface.AutoSize = true;
            this.labInterfaceRs232Interface.Location = new System.Drawing.Point(13, 19);
            this.labInterfaceRs232Interface.Name = "labInterfaceRs232Interface";
            this.labInterfaceRs232Interface.Size = new System.Drawing.Size(64, 13);
            this.labInterfaceRs232Interface.TabIndex = 38;
            this.labInterfaceRs232Interface.Text = "Schnittstelle";
            // 
            // labInterfaceRs232Dataformat
            // 
            this.labInterfaceRs232Dataformat.AutoSize = true;
            this.labInterfaceRs232Dataformat.Location = new System.Drawing.Point(107, 61);
            this.labInterfaceRs232Dataformat.Name = "labInterfaceRs232Dataformat";
            this.labInterfaceRs232Dataformat.Size = new System.Drawing.Size(65, 13);
            this.labInterfaceRs232Dataformat.TabIndex = 41;
            this.labInterfaceRs232Dataformat.Text = "Datenformat";
            // 
            // labInterfaceRs232Address
            // 
            this.labInterfaceRs232Address.AutoSize = true;
            this.labInterfaceRs232Address.Location = new System.Drawing.Point(470, 61);
            this.labInterfaceRs232Address.Name = "labInterfaceRs232Address";
            this.labInterfaceRs232Address.Size = new System.Drawing.Size(45, 13);
            this.labInterfaceRs232Address.TabIndex = 39;
            this.labInterfaceRs232Address.Text = "Adresse";
            // 
            // labInterfaceRs232Baudrate
            // 
            this.labInterfaceRs232Baudrate.AutoSize = true;
            this.labInterfaceRs232Baudrate.Location = new System.Drawing.Point(13, 61);
            this.labInterfaceRs232Baudrate.Name = "labInterfaceRs232Baudrate";
            this.labInterfaceRs232Baudrate.Size = new System.Drawing.Size(50, 13);
            this.labInterfaceRs232Baudrate.TabIndex = 40;
            this.labInterfaceRs232Baudrate.Text = "Baudrate";
            // 
            // SettingsUsb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbSettingsHost);
            this.Name = "SettingsUsb";
            this.Size = new System.Drawing.Size(532, 114);
            this.Load += new System.EventHandler(this.SettingsUsb_Load);
            this.gbSettingsHost.ResumeLayout(false);
            this.gbSettingsHost.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAddress)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
