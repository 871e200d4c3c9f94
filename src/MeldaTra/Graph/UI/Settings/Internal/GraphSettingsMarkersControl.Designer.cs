namespace MeldaTra.Graph.UI.Settings.Internal
{
    partial class GraphSettingsMarkersControl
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.uctMarkers = new MeldaTra.Graph.UI.Settings.Internal.Controls.MarkersSettingsControl();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.uctMarkers);
            this.groupBox2.Location = new System.Drawing.Point(10, 36);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(255, 322);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            // 
            // uctMarkers
            // 
            this.uctMarkers.Location = new System.Drawing.Point(9, 16);
            this.uctMarkers.Name = "uctMarkers";
            this.uctMarkers.Size = new System.Drawing.Size(219, 287);
            this.uctMarkers.TabIndex = 0;
            // 
            // GraphSettingsMarkersControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Name = "GraphSettingsMarkersControl";
            this.Size = new System.Drawing.Size(579, 388);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox2;
        private Controls.MarkersSettingsControl uctMarkers;
    }
}
