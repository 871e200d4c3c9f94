namespace GALSAZA.Device.DC2511.UI.Forms.Toleranztest
{
    partial class AnschlussSchemaWiderstandsmessung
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnschlussSchemaWiderstandsmessung));
            this.picAschlussschemaWiderstand = new System.Windows.Forms.PictureBox();
            this.cmdClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picAschlussschemaWiderstand)).BeginInit();
            this.SuspendLayout();
            // 
            // picAschlussschemaWiderstand
            // 
            this.picAschlussschemaWiderstand.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picAschlussschemaWiderstand.Image = global::GALSAZA.Device.DC2511.Properties.Resources._2511_Anschluß_für_Widerstand_JPG;
            this.picAschlussschemaWiderstand.Location = new System.Drawing.Point(12, 12);
            this.picAschlussschemaWiderstand.Name = "picAschlussschemaWiderstand";
            this.picAschlussschemaWiderstand.Size = new System.Drawing.Size(574, 414);
            this.picAschlussschemaWiderstand.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAschlussschemaWiderstand.TabIndex = 0;
            this.picAschlussschemaWiderstand.TabStop = false;
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(496, 438);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(90, 31);
            this.cmdClose.TabIndex = 1;
            this.cmdClose.Text = "Beenden";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // AnschlussSchemaWiderstandsmessung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(596, 481);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.picAschlussschemaWiderstand);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AnschlussSchemaWiderstandsmessung";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Anschlussskizze für Widerstandsmessung Batteriemessmodul 2511";
            ((System.ComponentModel.ISupportInitialize)(this.picAschlussschemaWiderstand)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picAschlussschemaWiderstand;
        private System.Windows.Forms.Button cmdClose;
    }
}
