using System.Windows.Forms;
namespace GALSAZA.DigiControl.Measurement.Forms.Labor.Controls
{
    partial class MeasLaborGraphControl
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
            this.measGraph = new MeldaTra.Graph.Graph();
            this.panHostDataControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // panHostDataControl
            // 
            this.panHostDataControl.Controls.Add(this.measGraph);
            this.panHostDataControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panHostDataControl.Location = new System.Drawing.Point(0, 0);
            this.panHostDataControl.Name = "panHostDataControl";
            this.panHostDataControl.Size = new System.Drawing.Size(782, 239);
            this.panHostDataControl.TabIndex = 1;
            // 
            // measGraph
            // 
            this.measGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.measGraph.Location = new System.Drawing.Point(0, 0);
            this.measGraph.Name = "measGraph";
            this.measGraph.Size = new System.Drawing.Size(782, 239);
            this.measGraph.TabIndex = 18;
            // 
            // MeasLaborGraphControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panHostDataControl);
            this.Name = "MeasLaborGraphControl";
            this.Size = new System.Drawing.Size(782, 239);
            this.panHostDataControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel panHostDataControl;
        private MeldaTra.Graph.Graph measGraph;
    }
}
