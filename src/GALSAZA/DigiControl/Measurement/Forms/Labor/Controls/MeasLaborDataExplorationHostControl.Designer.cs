using System.Windows.Forms;
namespace GALSAZA.DigiControl.Measurement.Forms.Labor.Controls
{
    partial class MeasLaborDataExplorationHostControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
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
