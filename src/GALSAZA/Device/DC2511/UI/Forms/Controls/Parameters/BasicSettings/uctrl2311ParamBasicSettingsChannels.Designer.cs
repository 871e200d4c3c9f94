namespace GALSAZA.Device.DC2511.UI.Forms.Controls.Parameters.BasicSettings
{
    partial class uctrl2311ParamBasicSettingsChannels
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

        private void InitializeComponent()
        {
            this.labKanlBit0 = new System.Windows.Forms.Label();
            this.labKanlBit1 = new System.Windows.Forms.Label();
            this.labKanlBit2 = new System.Windows.Forms.Label();
            this.labKanlBit3 = new System.Windows.Forms.Label();
            this.labKanlBit4 = new System.Windows.Forms.Label();
            this.chkKanlBit0 = new System.Windows.Forms.CheckBox();
            this.chkKanlBit2 = new System.Windows.Forms.CheckBox();
            this.chkKanlBit3 = new System.Windows.Forms.CheckBox();
            this.chkKanlBit4 = new System.Windows.Forms.CheckBox();
            this.chkKanlBit1 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // labKanlBit0
            // 
            this.labKanlBit0.AutoSize = true;
            this.labKanlBit0.Location = new System.Drawing.Point(3, 3);
            this.labKanlBit0.Name = "labKanlBit0";
            this.labKanlBit0.Size = new System.Drawing.Size(67, 13);
            this.labKanlBit0.TabIndex = 1;
            this.labKanlBit0.Text = "Messkanal 1";
            // 
            // labKanlBit1
            // 
            this.labKanlBit1.AutoSize = true;
            this.labKanlBit1.Location = new System.Drawing.Point(3, 24);
            this.labKanlBit1.Name = "labKanlBit1";
            this.labKanlBit1.Size = new System.Drawing.Size(67, 13);
            this.labKanlBit1.TabIndex = 3;
            this.labKanlBit1.Text = "Messkanal 2";
            // 
            // labKanlBit2
            // 
            this.labKanlBit2.AutoSize = true;
            this.labKanlBit2.Location = new System.Drawing.Point(3, 45);
            this.labKanlBit2.Name = "labKanlBit2";
            this.labKanlBit2.Size = new System.Drawing.Size(67, 13);
            this.labKanlBit2.TabIndex = 4;
            this.labKanlBit2.Text = "Messkanal 3";
            // 
            // labKanlBit3
            // 
            this.labKanlBit3.AutoSize = true;
            this.labKanlBit3.Location = new System.Drawing.Point(3, 66);
            this.labKanlBit3.Name = "labKanlBit3";
            this.labKanlBit3.Size = new System.Drawing.Size(67, 13);
            this.labKanlBit3.TabIndex = 5;
            this.labKanlBit3.Text = "Messkanal 4";
            // 
            // labKanlBit4
            // 
            this.labKanlBit4.AutoSize = true;
            this.labKanlBit4.Location = new System.Drawing.Point(3, 87);
            this.labKanlBit4.Name = "labKanlBit4";
            this.labKanlBit4.Size = new System.Drawing.Size(67, 13);
            this.labKanlBit4.TabIndex = 6;
            this.labKanlBit4.Text = "Messkanal 5";
            // 
            // chkKanlBit0
            // 
            this.chkKanlBit0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkKanlBit0.AutoSize = true;
            this.chkKanlBit0.Enabled = false;
            this.chkKanlBit0.Location = new System.Drawing.Point(121, 3);
            this.chkKanlBit0.Name = "chkKanlBit0";
            this.chkKanlBit0.Size = new System.Drawing.Size(50, 17);
            this.chkKanlBit0.TabIndex = 8;
            this.chkKanlBit0.Text = "Aktiv";
            this.chkKanlBit0.UseVisualStyleBackColor = true;
            // 
            // chkKanlBit2
            // 
            this.chkKanlBit2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkKanlBit2.AutoSize = true;
            this.chkKanlBit2.Location = new System.Drawing.Point(121, 43);
            this.chkKanlBit2.Name = "chkKanlBit2";
            this.chkKanlBit2.Size = new System.Drawing.Size(50, 17);
            this.chkKanlBit2.TabIndex = 9;
            this.chkKanlBit2.Text = "Aktiv";
            this.chkKanlBit2.UseVisualStyleBackColor = true;
            // 
            // chkKanlBit3
            // 
            this.chkKanlBit3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkKanlBit3.AutoSize = true;
            this.chkKanlBit3.Location = new System.Drawing.Point(121, 63);
            this.chkKanlBit3.Name = "chkKanlBit3";
            this.chkKanlBit3.Size = new System.Drawing.Size(50, 17);
            this.chkKanlBit3.TabIndex = 10;
            this.chkKanlBit3.Text = "Aktiv";
            this.chkKanlBit3.UseVisualStyleBackColor = true;
            // 
            // chkKanlBit4
            // 
            this.chkKanlBit4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkKanlBit4.AutoSize = true;
            this.chkKanlBit4.Location = new System.Drawing.Point(121, 83);
            this.chkKanlBit4.Name = "chkKanlBit4";
            this.chkKanlBit4.Size = new System.Drawing.Size(50, 17);
            this.chkKanlBit4.TabIndex = 11;
            this.chkKanlBit4.Text = "Aktiv";
            this.chkKanlBit4.UseVisualStyleBackColor = true;
            // 
            // chkKanlBit1
            // 
            this.chkKanlBit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkKanlBit1.AutoSize = true;
            this.chkKanlBit1.Location = new System.Drawing.Point(121, 23);
            this.chkKanlBit1.Name = "chkKanlBit1";
            this.chkKanlBit1.Size = new System.Drawing.Size(50, 17);
            this.chkKanlBit1.TabIndex = 12;
            this.chkKanlBit1.Text = "Aktiv";
            this.chkKanlBit1.UseVisualStyleBackColor = true;
            // 
            // uctrl2311ParamBasicSettingsChannels
            // 
            this.Controls.Add(this.chkKanlBit1);
            this.Controls.Add(this.chkKanlBit4);
            this.Controls.Add(this.chkKanlBit3);
            this.Controls.Add(this.chkKanlBit2);
            this.Controls.Add(this.chkKanlBit0);
            this.Controls.Add(this.labKanlBit4);
            this.Controls.Add(this.labKanlBit3);
            this.Controls.Add(this.labKanlBit2);
            this.Controls.Add(this.labKanlBit1);
            this.Controls.Add(this.labKanlBit0);
            this.Name = "uctrl2311ParamBasicSettingsChannels";
            this.Size = new System.Drawing.Size(185, 108);
            this.Load += new System.EventHandler(this.uctrl2511ParamBasicSettingsMeasurement_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Label labKanlBit0;
        public System.Windows.Forms.Label labKanlBit1;
        public System.Windows.Forms.Label labKanlBit2;
        public System.Windows.Forms.Label labKanlBit3;
        public System.Windows.Forms.Label labKanlBit4;
        public System.Windows.Forms.CheckBox chkKanlBit2;
        public System.Windows.Forms.CheckBox chkKanlBit3;
        public System.Windows.Forms.CheckBox chkKanlBit4;
        public System.Windows.Forms.CheckBox chkKanlBit1;
        public System.Windows.Forms.CheckBox chkKanlBit0;
    }
}
