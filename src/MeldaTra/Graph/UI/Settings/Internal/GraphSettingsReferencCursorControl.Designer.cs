using Core = MeldaTra;

namespace MeldaTra.Graph.UI.Settings.Internal
{
    partial class GraphSettingsReferencCursorControl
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
            this.hllLine = new MeldaTra.UI.Controls.HeaderLabelLine();
            this.uctLineSettings = new MeldaTra.Graph.UI.Settings.Internal.Controls.LineSettingsControl();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.hllLine);
            this.groupBox1.Controls.Add(this.uctLineSettings);
            this.groupBox1.Location = new System.Drawing.Point(10, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(255, 322);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // hllLine
            // 
            this.hllLine.Location = new System.Drawing.Point(6, 16);
            this.hllLine.Name = "hllLine";
            this.hllLine.Size = new System.Drawing.Size(191, 18);
            this.hllLine.TabIndex = 23;
            this.hllLine.Text = "Linie";
            // 
            // uctLineSettings
            // 
            this.uctLineSettings.Location = new System.Drawing.Point(6, 37);
            this.uctLineSettings.Name = "uctLineSettings";
            this.uctLineSettings.Size = new System.Drawing.Size(226, 116);
            this.uctLineSettings.TabIndex = 22;
            // 
            // GraphSettingsReferencCursorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "GraphSettingsReferencCursorControl";
            this.Size = new System.Drawing.Size(546, 360);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        private Controls.LineSettingsControl uctLineSettings;
        private Core.UI.Controls.HeaderLabelLine hllLine;
    }
}
