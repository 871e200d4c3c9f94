namespace GALSAZA.DigiControl.Measurement.Forms.Meas.Controls
{
    partial class ViewEditDocuParameterControl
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
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.labDoku1 = new System.Windows.Forms.Label();
            this.txtDoku1 = new MeldaTra.UI.Controls.RestrictedTextBox();
            this.rtfTextBox1 = new MeldaTra.UI.Controls.RestrictedRtfTextBox();
            this.SuspendLayout();
            // 
            // labDoku1
            // 
            this.labDoku1.AutoSize = true;
            this.labDoku1.Location = new System.Drawing.Point(3, 4);
            this.labDoku1.Name = "labDoku1";
            this.labDoku1.Size = new System.Drawing.Size(57, 13);
            this.labDoku1.TabIndex = 4;
            this.labDoku1.Text = "LabDoku1";
            // 
            // txtDoku1
            // 
            this.txtDoku1.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789_ !§.$%&/()=?{}\\´" +
    "*+~#\':;µ<>|@ÄÖÜäöü,ß€^";
            this.txtDoku1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDoku1.Location = new System.Drawing.Point(368, 1);
            this.txtDoku1.MinTextLenght = 0;
            this.txtDoku1.Name = "txtDoku1";
            this.txtDoku1.Size = new System.Drawing.Size(134, 20);
            this.txtDoku1.TabIndex = 3;
            // 
            // rtfTextBox1
            // 
            this.rtfTextBox1.AllowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789_ !§.$%&/()=?{}\\´" +
    "*+~#\':;µ<>|@ÄÖÜäöü,ß€^";
            this.rtfTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtfTextBox1.Location = new System.Drawing.Point(368, 1);
            this.rtfTextBox1.MinTextLenght = 0;
            this.rtfTextBox1.Name = "rtfTextBox1";
            this.rtfTextBox1.Size = new System.Drawing.Size(134, 20);
            this.rtfTextBox1.TabIndex = 5;
            this.rtfTextBox1.Text = "";
            this.rtfTextBox1.Visible = false;
            // 
            // ViewEditDocuParameterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rtfTextBox1);
            this.Controls.Add(this.labDoku1);
            this.Controls.Add(this.txtDoku1);
            this.Name = "ViewEditDocuParameterControl";
            this.Size = new System.Drawing.Size(502, 22);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label labDoku1;
        public MeldaTra.UI.Controls.RestrictedTextBox txtDoku1;
        public MeldaTra.UI.Controls.RestrictedRtfTextBox rtfTextBox1;
    }
}
