using Core = MeldaTra;

namespace MeldaTra.Graph.UI.Settings.Internal
{
    partial class GraphSettingsCurvePretriggerControl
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
            this.gbLine = new System.Windows.Forms.GroupBox();
            this.uctLineNIO = new MeldaTra.Graph.UI.Settings.Internal.Controls.LineSettingsControl();
            this.lhNIOLine = new MeldaTra.UI.Controls.HeaderLabelLine();
            this.uctLineIO = new MeldaTra.Graph.UI.Settings.Internal.Controls.LineSettingsControl();
            this.lhIOLine = new MeldaTra.UI.Controls.HeaderLabelLine();
            this.gbMarker = new System.Windows.Forms.GroupBox();
            this.uctMarker = new MeldaTra.Graph.UI.Settings.Internal.Controls.CurveMarkerSettingsControl();
            this.gbLine.SuspendLayout();
            this.gbMarker.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbLine
            // 
            this.gbLine.Controls.Add(this.uctLineNIO);
            this.gbLine.Controls.Add(this.lhNIOLine);
            this.gbLine.Controls.Add(this.uctLineIO);
            this.gbLine.Controls.Add(this.lhIOLine);
            this.gbLine.Location = new System.Drawing.Point(10, 36);
            this.gbLine.Name = "gbLine";
            this.gbLine.Size = new System.Drawing.Size(255, 322);
            this.gbLine.TabIndex = 6;
            this.gbLine.TabStop = false;
            this.gbLine.Text = "Linie";
            // 
            // uctLineNIO
            // 
            this.uctLineNIO.Location = new System.Drawing.Point(9, 173);
            this.uctLineNIO.Name = "uctLineNIO";
            this.uctLineNIO.Size = new System.Drawing.Size(226, 116);
            this.uctLineNIO.TabIndex = 18;
            // 
            // lhNIOLine
            // 
            this.lhNIOLine.Location = new System.Drawing.Point(8, 155);
            this.lhNIOLine.Name = "lhNIOLine";
            this.lhNIOLine.Size = new System.Drawing.Size(223, 18);
            this.lhNIOLine.TabIndex = 17;
            this.lhNIOLine.Text = "NIO-Linie";
            // 
            // uctLineIO
            // 
            this.uctLineIO.Location = new System.Drawing.Point(9, 39);
            this.uctLineIO.Name = "uctLineIO";
            this.uctLineIO.Size = new System.Drawing.Size(226, 116);
            this.uctLineIO.TabIndex = 18;
            // 
            // lhIOLine
            // 
            this.lhIOLine.Location = new System.Drawing.Point(8, 21);
            this.lhIOLine.Name = "lhIOLine";
            this.lhIOLine.Size = new System.Drawing.Size(223, 18);
            this.lhIOLine.TabIndex = 17;
            this.lhIOLine.Text = "IO-Linie";
            // 
            // gbMarker
            // 
            this.gbMarker.Controls.Add(this.uctMarker);
            this.gbMarker.Location = new System.Drawing.Point(276, 36);
            this.gbMarker.Name = "gbMarker";
            this.gbMarker.Size = new System.Drawing.Size(255, 322);
            this.gbMarker.TabIndex = 19;
            this.gbMarker.TabStop = false;
            this.gbMarker.Text = "Marker";
            // 
            // uctMarker
            // 
            this.uctMarker.Location = new System.Drawing.Point(6, 18);
            this.uctMarker.Name = "uctMarker";
            this.uctMarker.Size = new System.Drawing.Size(246, 298);
            this.uctMarker.TabIndex = 5;
            // 
            // GraphSettingsCurvePretriggerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbMarker);
            this.Controls.Add(this.gbLine);
            this.Name = "GraphSettingsCurveControl";
            this.Size = new System.Drawing.Size(546, 360);
            this.Controls.SetChildIndex(this.gbLine, 0);
            this.Controls.SetChildIndex(this.gbMarker, 0);
            this.gbLine.ResumeLayout(false);
            this.gbMarker.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox gbLine;
        private Controls.LineSettingsControl uctLineNIO;
        private Core.UI.Controls.HeaderLabelLine lhNIOLine;
        private Controls.LineSettingsControl uctLineIO;
        private Core.UI.Controls.HeaderLabelLine lhIOLine;
        private System.Windows.Forms.GroupBox gbMarker;
        private Controls.CurveMarkerSettingsControl uctMarker;
    }
}
