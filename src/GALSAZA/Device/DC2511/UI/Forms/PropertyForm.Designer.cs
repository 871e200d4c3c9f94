namespace GALSAZA.Device.DC2511.UI.Forms
{
    partial class PropertyForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.deviceInfoUserControl1 = new GALSAZA.Device.DC2511.UI.Forms.Controls.Propertys.DevicePropertysUserTabControl();
            this.labKommunikationszaehler = new System.Windows.Forms.Label();
            this.lnkDESTDeviceError = new System.Windows.Forms.LinkLabel();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Controls.Add(this.lnkDESTDeviceError);
            this.panButtonHost.Location = new System.Drawing.Point(0, 513);
            this.panButtonHost.Size = new System.Drawing.Size(585, 34);
            this.panButtonHost.Controls.SetChildIndex(this.panButtons, 0);
            this.panButtonHost.Controls.SetChildIndex(this.lnkDESTDeviceError, 0);
            // 
            // butHelp
            // 
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(343, 0);
            // 
            // deviceInfoUserControl1
            // 
            this.deviceInfoUserControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.deviceInfoUserControl1.BindingActiv = false;
            this.deviceInfoUserControl1.Device = null;
            this.deviceInfoUserControl1.DevicePlugin = null;
            this.deviceInfoUserControl1.Location = new System.Drawing.Point(8, 8);
            this.deviceInfoUserControl1.Name = "deviceInfoUserControl1";
            this.deviceInfoUserControl1.Size = new System.Drawing.Size(570, 476);
            this.deviceInfoUserControl1.TabIndex = 0;
            // 
            // labKommunikationszaehler
            // 
            this.labKommunikationszaehler.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labKommunikationszaehler.ForeColor = System.Drawing.Color.Blue;
            this.labKommunikationszaehler.Location = new System.Drawing.Point(12, 487);
            this.labKommunikationszaehler.Name = "labKommunikationszaehler";
            this.labKommunikationszaehler.Size = new System.Drawing.Size(559, 28);
            this.labKommunikationszaehler.TabIndex = 17;
            this.labKommunikationszaehler.Text = "Hinweis: Die Firmware dieses BATTERY_TEST 2511 wurde weiterentwickelt, bitte prüfe" +
                "n Sie ob eine neuere Version von DigiControl verfügbar ist!";
            this.labKommunikationszaehler.Visible = false;
            // 
            // lnkDESTDeviceError
            // 
            this.lnkDESTDeviceError.AutoSize = true;
            this.lnkDESTDeviceError.LinkColor = System.Drawing.Color.Red;
            this.lnkDESTDeviceError.Location = new System.Drawing.Point(12, 9);
            this.lnkDESTDeviceError.Name = "lnkDESTDeviceError";
            this.lnkDESTDeviceError.Size = new System.Drawing.Size(309, 13);
            this.lnkDESTDeviceError.TabIndex = 16;
            this.lnkDESTDeviceError.TabStop = true;
            this.lnkDESTDeviceError.Text = "Gerätefehler: Das Gerät ist nicht betriebsbereit (Klick für Details)!";
            this.lnkDESTDeviceError.Visible = false;
            this.lnkDESTDeviceError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDESTDeviceError_LinkClicked);
            // 
            // PropertyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 569);
            this.Controls.Add(this.labKommunikationszaehler);
            this.Controls.Add(this.deviceInfoUserControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "PropertyForm";
            this.ShowInTaskbar = true;
            this.Text = "DeviceInfoDlg";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PropertyFormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PropertyFormClosed);
            this.Load += new System.EventHandler(this.PropertyFormLoad);
            this.Controls.SetChildIndex(this.deviceInfoUserControl1, 0);
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.labKommunikationszaehler, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtonHost.PerformLayout();
            this.panButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GALSAZA.Device.DC2511.UI.Forms.Controls.Propertys.DevicePropertysUserTabControl deviceInfoUserControl1;
        private System.Windows.Forms.Label labKommunikationszaehler;
        private System.Windows.Forms.LinkLabel lnkDESTDeviceError;
    }
}
