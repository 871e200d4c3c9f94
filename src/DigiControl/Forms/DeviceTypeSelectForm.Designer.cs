namespace DigiControl.Forms
{
    partial class DeviceTypeSelectForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.grpSelection = new System.Windows.Forms.GroupBox();
            this.cboDevice = new System.Windows.Forms.ComboBox();
            this.panButtonHost.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.grpSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panButtonHost
            // 
            this.panButtonHost.Location = new System.Drawing.Point(0, 92);
            this.panButtonHost.Size = new System.Drawing.Size(345, 34);
            // 
            // butHelp
            // 
            this.butHelp.Click += new System.EventHandler(this.butHelp_Click);
            // 
            // butOk
            // 
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // panButtons
            // 
            this.panButtons.Location = new System.Drawing.Point(103, 0);
            // 
            // grpSelection
            // 
            this.grpSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSelection.Controls.Add(this.cboDevice);
            this.grpSelection.Location = new System.Drawing.Point(12, 7);
            this.grpSelection.Name = "grpSelection";
            this.grpSelection.Size = new System.Drawing.Size(326, 77);
            this.grpSelection.TabIndex = 18;
            this.grpSelection.TabStop = false;
            this.grpSelection.Text = "Bitte wählen Sie ein Gerät aus";
            // 
            // cboDevice
            // 
            this.cboDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDevice.FormattingEnabled = true;
            this.cboDevice.Items.AddRange(new object[] {
            "DIGIFORCE 9307",
            "DIGIFORCE 9311"});
            this.cboDevice.Location = new System.Drawing.Point(23, 34);
            this.cboDevice.Name = "cboDevice";
            this.cboDevice.Size = new System.Drawing.Size(204, 21);
            this.cboDevice.TabIndex = 21;
            // 
            // DeviceTypeSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(345, 126);
            this.Controls.Add(this.grpSelection);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DeviceTypeSelectForm";
            this.Text = "Gerätetyp auswählen...";
            this.Controls.SetChildIndex(this.panButtonHost, 0);
            this.Controls.SetChildIndex(this.grpSelection, 0);
            this.panButtonHost.ResumeLayout(false);
            this.panButtons.ResumeLayout(false);
            this.grpSelection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpSelection;
        private System.Windows.Forms.ComboBox cboDevice;
    }
}
