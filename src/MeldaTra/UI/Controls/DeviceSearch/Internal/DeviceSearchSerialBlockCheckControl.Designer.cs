namespace MeldaTra.UI.Controls.DeviceSearch.Internal
{
    partial class DeviceSearchSerialBlockCheckControl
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
            this.chkOff = new System.Windows.Forms.CheckBox();
            this.chkOn = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // labViewText
            // 
            this.labViewText.Size = new System.Drawing.Size(64, 13);
            this.labViewText.Text = "Blockcheck";
            // 
            // chkOff
            // 
            this.chkOff.AutoSize = true;
            this.chkOff.Location = new System.Drawing.Point(15, 55);
            this.chkOff.Name = "chkOff";
            this.chkOff.Size = new System.Drawing.Size(44, 17);
            this.chkOff.TabIndex = 23;
            this.chkOff.Text = "Aus";
            this.chkOff.UseVisualStyleBackColor = true;
            // 
            // chkOn
            // 
            this.chkOn.AutoSize = true;
            this.chkOn.Location = new System.Drawing.Point(15, 27);
            this.chkOn.Name = "chkOn";
            this.chkOn.Size = new System.Drawing.Size(41, 17);
            this.chkOn.TabIndex = 22;
            this.chkOn.Text = "Ein";
            this.chkOn.UseVisualStyleBackColor = true;
            // 
            // DeviceSearchSerialBlockCheckControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkOff);
            this.Controls.Add(this.chkOn);
            this.Name = "DeviceSearchSerialBlockCheckControl";
            this.Size = new System.Drawing.Size(210, 98);
            this.Controls.SetChildIndex(this.chkOn, 0);
            this.Controls.SetChildIndex(this.chkOff, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.CheckBox chkOff;
        public System.Windows.Forms.CheckBox chkOn;
    }
}
