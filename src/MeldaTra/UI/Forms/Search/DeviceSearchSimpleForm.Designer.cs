namespace MeldaTra.UI.Forms.Search
{
    partial class DeviceSearchSimpleForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpEthernet = new System.Windows.Forms.GroupBox();
            this.uctEthernetSearchMode = new MeldaTra.UI.Controls.DeviceSearch.Internal.DeviceSearchEthernetModeControl();
            this.uctEthernetSearchUDPPort = new MeldaTra.UI.Controls.DeviceSearch.Internal.DeviceSearchEthernetUDPPortControl();
            this.grpSerial = new System.Windows.Forms.GroupBox();
            this.labSerialText = new System.Windows.Forms.Label();
            this.butExtendetSearch = new System.Windows.Forms.Button();
            this.cbSeriellActiv = new System.Windows.Forms.CheckBox();
            this.cbEthernetActiv = new System.Windows.Forms.CheckBox();
            this.grpUsb = new System.Windows.Forms.GroupBox();
            this.cbUsbActiv = new System.Windows.Forms.CheckBox();
            this.labUsbActiv = new System.Windows.Forms.Label();
            this.labUsbText = new System.Windows.Forms.Label();
            this.chkDeleteDeviceList = new System.Windows.Forms.CheckBox();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.grpEthernet.SuspendLayout();
            this.grpSerial.SuspendLayout();
            this.grpUsb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 346);
            this.panButtonHost.Size = new System.Drawing.Size(550, 34);
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(308, 0);
            // 
            // grpEthernet
            // 
            this.grpEthernet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpEthernet.Controls.Add(this.uctEthernetSearchMode);
            this.grpEthernet.Controls.Add(this.uctEthernetSearchUDPPort);
            this.grpEthernet.Location = new System.Drawing.Point(15, 15);
            this.grpEthernet.Name = "grpEthernet";
            this.grpEthernet.Size = new System.Drawing.Size(519, 124);
            this.grpEthernet.TabIndex = 16;
            this.grpEthernet.TabStop = false;
            // 
            // uctEthernetSearchMode
            // 
            this.uctEthernetSearchMode.Location = new System.Drawing.Point(6, 16);
            this.uctEthernetSearchMode.Margin = new System.Windows.Forms.Padding(5);
            this.uctEthernetSearchMode.Model = null;
            this.uctEthernetSearchMode.Name = "uctEthernetSearchMode";
            this.uctEthernetSearchMode.Padding = new System.Windows.Forms.Padding(6);
            this.uctEthernetSearchMode.Size = new System.Drawing.Size(213, 98);
            this.uctEthernetSearchMode.TabIndex = 1;
            // 
            // uctEthernetSearchUDPPort
            // 
            this.uctEthernetSearchUDPPort.Location = new System.Drawing.Point(220, 16);
            this.uctEthernetSearchUDPPort.Margin = new System.Windows.Forms.Padding(5);
            this.uctEthernetSearchUDPPort.Model = null;
            this.uctEthernetSearchUDPPort.Name = "uctEthernetSearchUDPPort";
            this.uctEthernetSearchUDPPort.Padding = new System.Windows.Forms.Padding(6);
            this.uctEthernetSearchUDPPort.Size = new System.Drawing.Size(126, 67);
            this.uctEthernetSearchUDPPort.TabIndex = 0;
            // 
            // grpSerial
            // 
            this.grpSerial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSerial.Controls.Add(this.labSerialText);
            this.grpSerial.Location = new System.Drawing.Point(15, 152);
            this.grpSerial.Name = "grpSerial";
            this.grpSerial.Size = new System.Drawing.Size(519, 103);
            this.grpSerial.TabIndex = 17;
            this.grpSerial.TabStop = false;
            // 
            // labSerialText
            // 
            this.labSerialText.Location = new System.Drawing.Point(13, 24);
            this.labSerialText.Name = "labSerialText";
            this.labSerialText.Size = new System.Drawing.Size(475, 73);
            this.labSerialText.TabIndex = 4;
            this.labSerialText.Text = "- Baudrate: 9600, 19200 Baud\r\n- Blockcheck: EIN und AUS\r\n- Geräteadresse: 0 - 99\r\n" +
    "- Datenformat: 8 Datenbits, 1 Stoppbit, keine Parität";
            // 
            // butExtendetSearch
            // 
            this.butExtendetSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butExtendetSearch.Location = new System.Drawing.Point(15, 350);
            this.butExtendetSearch.Name = "butExtendetSearch";
            this.butExtendetSearch.Size = new System.Drawing.Size(176, 26);
            this.butExtendetSearch.TabIndex = 18;
            this.butExtendetSearch.Text = "Erweiterte Gerätesuche";
            this.butExtendetSearch.UseVisualStyleBackColor = true;
            this.butExtendetSearch.Click += new System.EventHandler(this.ButExtendetSearchClick);
            // 
            // cbSeriellActiv
            // 
            this.cbSeriellActiv.AutoSize = true;
            this.cbSeriellActiv.Location = new System.Drawing.Point(26, 152);
            this.cbSeriellActiv.Name = "cbSeriellActiv";
            this.cbSeriellActiv.Size = new System.Drawing.Size(133, 17);
            this.cbSeriellActiv.TabIndex = 21;
            this.cbSeriellActiv.Text = "Serielle Suche RS 232";
            this.cbSeriellActiv.UseVisualStyleBackColor = true;
            // 
            // cbEthernetActiv
            // 
            this.cbEthernetActiv.AutoSize = true;
            this.cbEthernetActiv.Location = new System.Drawing.Point(26, 14);
            this.cbEthernetActiv.Name = "cbEthernetActiv";
            this.cbEthernetActiv.Size = new System.Drawing.Size(100, 17);
            this.cbEthernetActiv.TabIndex = 22;
            this.cbEthernetActiv.Text = "Ethernet Suche";
            this.cbEthernetActiv.UseVisualStyleBackColor = true;
            // 
            // grpUsb
            // 
            this.grpUsb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpUsb.Controls.Add(this.cbUsbActiv);
            this.grpUsb.Controls.Add(this.labUsbActiv);
            this.grpUsb.Controls.Add(this.labUsbText);
            this.grpUsb.Location = new System.Drawing.Point(15, 262);
            this.grpUsb.Name = "grpUsb";
            this.grpUsb.Size = new System.Drawing.Size(519, 56);
            this.grpUsb.TabIndex = 23;
            this.grpUsb.TabStop = false;
            // 
            // cbUsbActiv
            // 
            this.cbUsbActiv.AutoSize = true;
            this.cbUsbActiv.Location = new System.Drawing.Point(81, 2);
            this.cbUsbActiv.Name = "cbUsbActiv";
            this.cbUsbActiv.Size = new System.Drawing.Size(15, 14);
            this.cbUsbActiv.TabIndex = 6;
            this.cbUsbActiv.UseVisualStyleBackColor = true;
            this.cbUsbActiv.Visible = false;
            // 
            // labUsbActiv
            // 
            this.labUsbActiv.AutoSize = true;
            this.labUsbActiv.Location = new System.Drawing.Point(12, 0);
            this.labUsbActiv.Name = "labUsbActiv";
            this.labUsbActiv.Size = new System.Drawing.Size(63, 13);
            this.labUsbActiv.TabIndex = 5;
            this.labUsbActiv.Text = "USB Suche";
            // 
            // labUsbText
            // 
            this.labUsbText.Location = new System.Drawing.Point(13, 24);
            this.labUsbText.Name = "labUsbText";
            this.labUsbText.Size = new System.Drawing.Size(475, 21);
            this.labUsbText.TabIndex = 4;
            this.labUsbText.Text = "- COM 10; COM 12";
            // 
            // chkDeleteDeviceList
            // 
            this.chkDeleteDeviceList.AutoSize = true;
            this.chkDeleteDeviceList.Location = new System.Drawing.Point(26, 323);
            this.chkDeleteDeviceList.Name = "chkDeleteDeviceList";
            this.chkDeleteDeviceList.Size = new System.Drawing.Size(247, 17);
            this.chkDeleteDeviceList.TabIndex = 24;
            this.chkDeleteDeviceList.Text = "Vorhandene Geräteliste vor der Suche löschen";
            this.chkDeleteDeviceList.UseVisualStyleBackColor = true;
            
            // 
            // DeviceSearchSimpleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 380);
            this.Controls.Add(this.chkDeleteDeviceList);
            this.Controls.Add(this.butExtendetSearch);
            this.Controls.Add(this.grpUsb);
            this.Controls.Add(this.cbEthernetActiv);
            this.Controls.Add(this.cbSeriellActiv);
            this.Controls.Add(this.grpEthernet);
            this.Controls.Add(this.grpSerial);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "DeviceSearchSimpleForm";
            this.Text = "DeviceSearchSimpleForm";
            this.Load += new System.EventHandler(this.DeviceSearchSimpleForm_Load);
            this.Controls.SetChildIndex(this.grpSerial, 0);
            this.Controls.SetChildIndex(this.grpEthernet, 0);
            this.Controls.SetChildIndex(this.cbSeriellActiv, 0);
            this.Controls.SetChildIndex(this.cbEthernetActiv, 0);
            this.Controls.SetChildIndex(this.grpUsb, 0);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.butExtendetSearch, 0);
            this.Controls.SetChildIndex(this.chkDeleteDeviceList, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            this.grpEthernet.ResumeLayout(false);
            this.grpSerial.ResumeLayout(false);
            this.grpUsb.ResumeLayout(false);
            this.grpUsb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpEthernet;
        private System.Windows.Forms.GroupBox grpSerial;
        private System.Windows.Forms.Label labSerialText;
        private Controls.DeviceSearch.Internal.DeviceSearchEthernetModeControl uctEthernetSearchMode;
        private Controls.DeviceSearch.Internal.DeviceSearchEthernetUDPPortControl uctEthernetSearchUDPPort;
        private System.Windows.Forms.Button butExtendetSearch;
        private System.Windows.Forms.CheckBox cbSeriellActiv;
        private System.Windows.Forms.CheckBox cbEthernetActiv;
        private System.Windows.Forms.GroupBox grpUsb;
        private System.Windows.Forms.Label labUsbText;
        private System.Windows.Forms.Label labUsbActiv;
        private System.Windows.Forms.CheckBox cbUsbActiv;
        private System.Windows.Forms.CheckBox chkDeleteDeviceList;
    }
}
