using System.ComponentModel;

namespace GALSAZA.DigiControl.Measurement.Forms.MeasLaborResistomat.Controls
{
    partial class MeasLaborResistomatDataExplorationHostControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.panHostDataControl = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panHostDataControl
            // 
            this.panHostDataControl.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panHostDataControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panHostDataControl.Location = new System.Drawing.Point(0, 0);
            this.panHostDataControl.Name = "panHostDataControl";
            this.panHostDataControl.Size = new System.Drawing.Size(347, 299);
            this.panHostDataControl.TabIndex = 1;
            // 
            // MeasLaborDataExplorationHostControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panHostDataControl);
            this.Name = "MeasLaborDataExplorationHostControl";
            this.Size = new System.Drawing.Size(347, 299);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panHostDataControl;
    }
}
