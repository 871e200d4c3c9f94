namespace GALSAZA.Device.DC9310.UI.Forms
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
            this.labKommunikationszaehler = new System.Windows.Forms.Label();
            this.deviceInfoUserControl1 = new GALSAZA.Device.DC9310.UI.Forms.Controls.Propertys.DevicePropertysUserTabControl();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 513);
            this.panButtonHost.Size = new System.Drawing.Size(585, 34);
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            this.panButtons.Location = new System.Drawing.Point(343, 0);
            // 
            // labKommunikationszaehler
            // 
            this.labKommunikationszaehler.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labKommunikationszaehler.ForeColor = System.Drawing.Color.Red;
            this.labKommunikationszaehler.Location = new System.Drawing.Point(12, 487);
            this.labKommunikationszaehler.Name = "labKommunikationszaehler";
            this.labKommunikationszaehler.Size = new System.Drawing.Size(559, 28);
            this.labKommunikationszaehler.TabIndex = 17;
            this.labKommunikationszaehler.Text = "Hinweis: Die Firmware dieses DIGIFORCE 9310 wurde weiterentwickelt, bitte prüfen " +
    "Sie ob eine neuere Version von DigiControl verfügbar ist!";
            this.labKommunikationszaehler.Visible = false;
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
            this.panButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Controls.Propertys.DevicePropertysUserTabControl deviceInfoUserControl1;
        private System.Windows.Forms.Label labKommunikationszaehler;



    }
}
