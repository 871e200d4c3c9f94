/*
 * Provides the settings page for a graph style's curve appearance: two line editors and one marker
 * editor, each bound to a property of the model. The constructor builds the controls, and on Load
 * the group and header texts are replaced from resources. Assigning Model rebinds every editor, so
 * edits flow straight into that model object.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.Graph.Settings;
using MeldaTra.Persistence;
using MeldaTra.UI;

namespace MeldaTra.Graph.UI.Settings.Internal
{
    public class GraphSettingsCurveControl : GraphSettingsBaseControl
    {
        private GroupBox gbLine;
        private Controls.LineSettingsControl uctLineNIO;
        private MeldaTra.UI.Controls.HeaderLabelLine lhNIOLine;
        private Controls.LineSettingsControl uctLineIO;
        private MeldaTra.UI.Controls.HeaderLabelLine lhIOLine;
        
        private GroupBox gbMarker;
        private Controls.CurveMarkerSettingsControl uctMarker;
        private System.ComponentModel.IContainer components = null;

        public GraphSettingsCurveControl()
        {
            InitializeComponent();
            Load += GraphSettingsCurveControl_Load;
        }

        private void GraphSettingsCurveControl_Load(object sender, EventArgs e)
        {
            UpdateLanguage();
        }

        public void UpdateLanguage()
        {
            // Without an entry assembly the resource lookup is skipped, and the texts set in
            // InitializeComponent stay.
            if (Assembly.GetEntryAssembly() ==null) return;

            gbLine.Text = ResMan.GetStringResource("Line");
            gbMarker.Text = ResMan.GetStringResource("Marker");
            lhIOLine.Text      =  ResMan.GetStringResource("OkLine");
            lhNIOLine.Text     =  ResMan.GetStringResource("NokLine");
        }

        public override IBCGGraphStyleSettings Model
        {
            set
            {
                _model = value;

                // A null value is stored, but the bindings to the previous model stay in place.
                if (_model != null)
                {
                    // Clearing first is needed because Add throws when a control already has a
                    // binding for the same Settings property; OnPropertyChanged writes each edit
                    // back to the model at once.
                    uctLineNIO.DataBindings.Clear();
                    uctLineNIO.DataBindings.Add("Settings", _model, "GraphCurveLineNIO", false, DataSourceUpdateMode.OnPropertyChanged);

                    uctLineIO.DataBindings.Clear();
                    uctLineIO.DataBindings.Add("Settings", _model, "GraphCurveLineIO", false, DataSourceUpdateMode.OnPropertyChanged);

                    uctMarker.DataBindings.Clear();
                    uctMarker.DataBindings.Add("Settings", _model, "GraphCurveMarker", false, DataSourceUpdateMode.OnPropertyChanged);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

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
            this.lhNIOLine.Text = "NIO-Linie";
            this.lhNIOLine.Location = new System.Drawing.Point(8, 155);
            this.lhNIOLine.Name = "lhNIOLine";
            this.lhNIOLine.Size = new System.Drawing.Size(223, 18);
            this.lhNIOLine.TabIndex = 17;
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
            this.lhIOLine.Text = "IO-Linie";
            this.lhIOLine.Location = new System.Drawing.Point(8, 21);
            this.lhIOLine.Name = "lhIOLine";
            this.lhIOLine.Size = new System.Drawing.Size(223, 18);
            this.lhIOLine.TabIndex = 17;
            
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
            // GraphSettingsCurveControl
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
    }
    
}
