using System.ComponentModel;

namespace MeldaTra.UI.Controls.DeviceList
{
    partial class DeviceListDeviceControl
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;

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
            this.cbActiv = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cbActiv
            // 
            this.cbActiv.Location = new System.Drawing.Point(27, 10);
            this.cbActiv.Name = "cbActiv";
            this.cbActiv.Size = new System.Drawing.Size(13, 13);
            this.cbActiv.TabIndex = 16;
            this.cbActiv.UseVisualStyleBackColor = true;
            this.cbActiv.Visible = false;
            // 
            // DeviceListDeviceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.cbActiv);
            this.DoubleBuffered = true;
            this.Name = "DeviceListDeviceControl";
            this.Size = new System.Drawing.Size(934, 34);
            this.DoubleClick += new System.EventHandler(this.DeviceListDeviceControl_DoubleClick);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox cbActiv;
    }
}
