namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Parameters.BasicSettings
{
    partial class uctrl2311ParamBasicSettingsAccessAuthority
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode muss nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtMPAS = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.labMPAS = new System.Windows.Forms.Label();
            this.labUPAS = new System.Windows.Forms.Label();
            this.txtUPAS = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.chkPASP = new System.Windows.Forms.CheckBox();
            this.chkZudi = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // txtMPAS
            // 
            this.txtMPAS.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789_ ";
            this.txtMPAS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMPAS.Location = new System.Drawing.Point(115, 7);
            this.txtMPAS.MaxLength = 4;
            this.txtMPAS.MinTextLenght = 0;
            this.txtMPAS.Name = "txtMPAS";
            this.txtMPAS.Size = new System.Drawing.Size(56, 20);
            this.txtMPAS.TabIndex = 0;
            this.txtMPAS.Text = "0000";
            this.txtMPAS.UseSystemPasswordChar = true;
            // 
            // labMPAS
            // 
            this.labMPAS.AutoSize = true;
            this.labMPAS.Location = new System.Drawing.Point(3, 10);
            this.labMPAS.Name = "labMPAS";
            this.labMPAS.Size = new System.Drawing.Size(85, 13);
            this.labMPAS.TabIndex = 1;
            this.labMPAS.Text = "Master Passwort";
            // 
            // labUPAS
            // 
            this.labUPAS.AutoSize = true;
            this.labUPAS.Location = new System.Drawing.Point(3, 36);
            this.labUPAS.Name = "labUPAS";
            this.labUPAS.Size = new System.Drawing.Size(75, 13);
            this.labUPAS.TabIndex = 3;
            this.labUPAS.Text = "User Passwort";
            // 
            // txtUPAS
            // 
            this.txtUPAS.AllowedChars = "0123456789";
            this.txtUPAS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUPAS.Location = new System.Drawing.Point(115, 33);
            this.txtUPAS.MaxLength = 4;
            this.txtUPAS.MinTextLenght = 0;
            this.txtUPAS.Name = "txtUPAS";
            this.txtUPAS.Size = new System.Drawing.Size(56, 20);
            this.txtUPAS.TabIndex = 2;
            this.txtUPAS.Text = "0000";
            this.txtUPAS.UseSystemPasswordChar = true;
            // 
            // chkPASP
            // 
            this.chkPASP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPASP.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPASP.Location = new System.Drawing.Point(3, 57);
            this.chkPASP.Name = "chkPASP";
            this.chkPASP.Size = new System.Drawing.Size(126, 21);
            this.chkPASP.TabIndex = 4;
            this.chkPASP.Text = "Passwortschutz";
            this.chkPASP.UseVisualStyleBackColor = true;
            // 
            // chkZudi
            // 
            this.chkZudi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkZudi.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkZudi.Enabled = false;
            this.chkZudi.Location = new System.Drawing.Point(3, 78);
            this.chkZudi.Name = "chkZudi";
            this.chkZudi.Size = new System.Drawing.Size(126, 21);
            this.chkZudi.TabIndex = 5;
            this.chkZudi.Text = "Zugriff DigiControl";
            this.chkZudi.UseVisualStyleBackColor = true;
            // 
            // uctrl2311ParamBasicSettingsAccessAuthority
            // 
            this.Controls.Add(this.chkZudi);
            this.Controls.Add(this.chkPASP);
            this.Controls.Add(this.labUPAS);
            this.Controls.Add(this.txtUPAS);
            this.Controls.Add(this.labMPAS);
            this.Controls.Add(this.txtMPAS);
            this.Name = "uctrl2311ParamBasicSettingsAccessAuthority";
            this.Size = new System.Drawing.Size(175, 105);
            this.Load += new System.EventHandler(this.uctrl2311ParamBasicSettingsAccessAuthority_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labMPAS;
        private System.Windows.Forms.Label labUPAS;
        internal MeldaTra.UI.Controls.RestrictedTextBox txtMPAS;
        internal MeldaTra.UI.Controls.RestrictedTextBox txtUPAS;
        internal System.Windows.Forms.CheckBox chkPASP;
        internal System.Windows.Forms.CheckBox chkZudi;
    }
}
