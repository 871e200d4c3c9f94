using Core = MeldaTra;

namespace MeldaTra.Graph.UI.Settings.Internal
{
    partial class GraphSettingsGraphControl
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.butColorForeground = new MeldaTra.UI.Controls.ColorPicker.ColorSelectionButton();
            this.butColorBackground = new MeldaTra.UI.Controls.ColorPicker.ColorSelectionButton();
            this.labBackgroundColor = new System.Windows.Forms.Label();
            this.labForegroundColor = new System.Windows.Forms.Label();
            this.gpGrid = new System.Windows.Forms.GroupBox();
            this.uctGridMinor = new MeldaTra.Graph.UI.Settings.Internal.Controls.GridSettingsControl();
            this.hllMinor = new MeldaTra.UI.Controls.HeaderLabelLine();
            this.uctGridMajor = new MeldaTra.Graph.UI.Settings.Internal.Controls.GridSettingsControl();
            this.hllMajor = new MeldaTra.UI.Controls.HeaderLabelLine();
            this.groupBox1.SuspendLayout();
            this.gpGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.butColorForeground);
            this.groupBox1.Controls.Add(this.butColorBackground);
            this.groupBox1.Controls.Add(this.labBackgroundColor);
            this.groupBox1.Controls.Add(this.labForegroundColor);
            this.groupBox1.Location = new System.Drawing.Point(10, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(255, 322);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // butColorForeground
            // 
            this.butColorForeground.ColorValue = System.Drawing.Color.Red;
            this.butColorForeground.Location = new System.Drawing.Point(110, 62);
            this.butColorForeground.Name = "butColorForeground";
            this.butColorForeground.Size = new System.Drawing.Size(48, 23);
            this.butColorForeground.TabIndex = 20;
            this.butColorForeground.UseVisualStyleBackColor = true;
            // 
            // butColorBackground
            // 
            this.butColorBackground.ColorValue = System.Drawing.Color.Red;
            this.butColorBackground.Location = new System.Drawing.Point(108, 21);
            this.butColorBackground.Name = "butColorBackground";
            this.butColorBackground.Size = new System.Drawing.Size(48, 23);
            this.butColorBackground.TabIndex = 20;
            this.butColorBackground.UseVisualStyleBackColor = true;
            // 
            // labBackgroundColor
            // 
            this.labBackgroundColor.AutoSize = true;
            this.labBackgroundColor.Location = new System.Drawing.Point(16, 26);
            this.labBackgroundColor.Name = "labBackgroundColor";
            this.labBackgroundColor.Size = new System.Drawing.Size(86, 13);
            this.labBackgroundColor.TabIndex = 19;
            this.labBackgroundColor.Text = "Hintergrundfarbe";
            // 
            // labForegroundColor
            // 
            this.labForegroundColor.AutoSize = true;
            this.labForegroundColor.Location = new System.Drawing.Point(16, 67);
            this.labForegroundColor.Name = "labForegroundColor";
            this.labForegroundColor.Size = new System.Drawing.Size(89, 13);
            this.labForegroundColor.TabIndex = 18;
            this.labForegroundColor.Text = "Vordergrundfarbe";
            // 
            // gpGrid
            // 
            this.gpGrid.Controls.Add(this.uctGridMinor);
            this.gpGrid.Controls.Add(this.hllMinor);
            this.gpGrid.Controls.Add(this.uctGridMajor);
            this.gpGrid.Controls.Add(this.hllMajor);
            this.gpGrid.Location = new System.Drawing.Point(276, 36);
            this.gpGrid.Name = "gpGrid";
            this.gpGrid.Size = new System.Drawing.Size(255, 322);
            this.gpGrid.TabIndex = 18;
            this.gpGrid.TabStop = false;
            this.gpGrid.Text = "Gitternetzlinie";
            // 
            // uctGridMinor
            // 
            this.uctGridMinor.Location = new System.Drawing.Point(6, 175);
            this.uctGridMinor.Name = "uctGridMinor";
            this.uctGridMinor.Size = new System.Drawing.Size(236, 118);
            this.uctGridMinor.TabIndex = 23;
            // 
            // hllMinor
            // 
            this.hllMinor.Location = new System.Drawing.Point(3, 157);
            this.hllMinor.Name = "hllMinor";
            this.hllMinor.Size = new System.Drawing.Size(191, 18);
            this.hllMinor.TabIndex = 22;
            this.hllMinor.Text = "Hintergrundlinie";
            // 
            // uctGridMajor
            // 
            this.uctGridMajor.Location = new System.Drawing.Point(6, 39);
            this.uctGridMajor.Name = "uctGridMajor";
            this.uctGridMajor.Size = new System.Drawing.Size(236, 118);
            this.uctGridMajor.TabIndex = 21;
            // 
            // hllMajor
            // 
            this.hllMajor.Location = new System.Drawing.Point(3, 21);
            this.hllMajor.Name = "hllMajor";
            this.hllMajor.Size = new System.Drawing.Size(191, 18);
            this.hllMajor.TabIndex = 20;
            this.hllMajor.Text = "Hauptlinie";
            // 
            // GraphSettingsGraphControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpGrid);
            this.Controls.Add(this.groupBox1);
            this.Name = "GraphSettingsGraphControl";
            this.Size = new System.Drawing.Size(546, 343);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.gpGrid, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gpGrid.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        private Core.UI.Controls.ColorPicker.ColorSelectionButton butColorForeground;
        private Core.UI.Controls.ColorPicker.ColorSelectionButton butColorBackground;
        private System.Windows.Forms.Label labBackgroundColor;
        private System.Windows.Forms.Label labForegroundColor;
        private System.Windows.Forms.GroupBox gpGrid;
        private Controls.GridSettingsControl uctGridMinor;
        private Controls.GridSettingsControl uctGridMajor;
        private Core.UI.Controls.HeaderLabelLine hllMinor;
        private Core.UI.Controls.HeaderLabelLine hllMajor;
    }
}
