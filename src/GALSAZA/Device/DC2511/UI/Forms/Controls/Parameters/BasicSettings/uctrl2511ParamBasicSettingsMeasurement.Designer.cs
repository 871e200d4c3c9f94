namespace GALSAZA.Device.DC2511.UI.Forms.Controls.Parameters.BasicSettings
{
    partial class uctrl2511ParamBasicSettingsMeasurement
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
            this.labBartP2 = new System.Windows.Forms.Label();
            this.labBartP3 = new System.Windows.Forms.Label();
            this.cboBartP2 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.cboBartP3 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.labBartP1 = new System.Windows.Forms.Label();
            this.cboBartP1 = new MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx();
            this.SuspendLayout();
            // 
            // labBartP2
            // 
            this.labBartP2.AutoSize = true;
            this.labBartP2.Location = new System.Drawing.Point(3, 30);
            this.labBartP2.Name = "labBartP2";
            this.labBartP2.Size = new System.Drawing.Size(146, 13);
            this.labBartP2.TabIndex = 1;
            this.labBartP2.Text = "Messart und Geschwindigkeit";
            // 
            // labBartP3
            // 
            this.labBartP3.AutoSize = true;
            this.labBartP3.Location = new System.Drawing.Point(3, 57);
            this.labBartP3.Name = "labBartP3";
            this.labBartP3.Size = new System.Drawing.Size(67, 13);
            this.labBartP3.TabIndex = 3;
            this.labBartP3.Text = "Messbereich";
            // 
            // cboBartP2
            // 
            this.cboBartP2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBartP2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBartP2.FormattingEnabled = true;
            this.cboBartP2.Location = new System.Drawing.Point(181, 27);
            this.cboBartP2.Name = "cboBartP2";
            this.cboBartP2.Size = new System.Drawing.Size(196, 21);
            this.cboBartP2.TabIndex = 0;
            // 
            // cboBartP3
            // 
            this.cboBartP3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBartP3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBartP3.FormattingEnabled = true;
            this.cboBartP3.Location = new System.Drawing.Point(181, 54);
            this.cboBartP3.Name = "cboBartP3";
            this.cboBartP3.Size = new System.Drawing.Size(196, 21);
            this.cboBartP3.TabIndex = 2;
            // 
            // labBartP1
            // 
            this.labBartP1.AutoSize = true;
            this.labBartP1.Location = new System.Drawing.Point(3, 3);
            this.labBartP1.Name = "labBartP1";
            this.labBartP1.Size = new System.Drawing.Size(71, 13);
            this.labBartP1.TabIndex = 5;
            this.labBartP1.Text = "Messauswahl";
            // 
            // cboBartP1
            // 
            this.cboBartP1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBartP1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBartP1.FormattingEnabled = true;
            this.cboBartP1.Location = new System.Drawing.Point(181, 0);
            this.cboBartP1.Name = "cboBartP1";
            this.cboBartP1.Size = new System.Drawing.Size(196, 21);
            this.cboBartP1.TabIndex = 4;
            // 
            // uctrl2511ParamBasicSettingsMeasurement
            // 
            this.Controls.Add(this.labBartP1);
            this.Controls.Add(this.cboBartP1);
            this.Controls.Add(this.labBartP3);
            this.Controls.Add(this.cboBartP3);
            this.Controls.Add(this.labBartP2);
            this.Controls.Add(this.cboBartP2);
            this.Name = "uctrl2511ParamBasicSettingsMeasurement";
            this.Size = new System.Drawing.Size(380, 84);
            this.Load += new System.EventHandler(this.uctrl2511ParamBasicSettingsMeasurement_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labBartP2;
        private System.Windows.Forms.Label labBartP3;
        private MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboBartP3;
        private System.Windows.Forms.Label labBartP1;
        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboBartP1;
        public MeldaTra.UI.Controls.ComboBoxes.ComboBoxEx cboBartP2;
    }
}
