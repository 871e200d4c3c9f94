/*
 * Provides the settings page for a graph style's trend appearance, with a line editor and a fill
 * editor bound to the model's trend line and fill properties. Construction builds the controls,
 * and on Load the two header texts are taken from resources. Assigning Model replaces both
 * bindings, so edits write straight through to that model.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.Graph.Settings;
using MeldaTra.Persistence;
using MeldaTra.UI;

namespace MeldaTra.Graph.UI.Settings.Internal
{
    public class GraphSettingsTrendControl : GraphSettingsBaseControl
    {
        private GroupBox groupBox1;
        private MeldaTra.UI.Controls.HeaderLabelLine hllLine;
        private Controls.LineSettingsControl uctLineSettings;
        private MeldaTra.UI.Controls.HeaderLabelLine hllFilling;
        
        private Controls.FillSettingsControl uctFillSettings;
        private System.ComponentModel.IContainer components = null;

        public GraphSettingsTrendControl()
        {
            InitializeComponent();
            Load += GraphSettingsTrendControl_Load;
        }

        private void GraphSettingsTrendControl_Load(object sender, EventArgs e)
        {
            UpdateLanguage();
        }

        public void UpdateLanguage()
        {
            // With no entry assembly the resource lookup is skipped, leaving the header texts from
            // InitializeComponent.
            if (Assembly.GetEntryAssembly() ==null) return;

            hllFilling.Text = ResMan.GetStringResource("Filling");
            hllLine.Text = ResMan.GetStringResource("Line");
        }

        public override IBCGGraphStyleSettings Model
        {
            set
            {
                // A null model is stored without touching the existing bindings; otherwise each
                // editor's single Settings binding is cleared and re-added, since a duplicate
                // binding would make Add throw.
                _model = value;

                if (_model != null)
                {
                    uctLineSettings.DataBindings.Clear();
                    uctLineSettings.DataBindings.Add("Settings", _model, "GraphTrendLine", false, DataSourceUpdateMode.OnPropertyChanged);

                    uctFillSettings.DataBindings.Clear();
                    uctFillSettings.DataBindings.Add("Settings", _model, "GraphTrendFill", false, DataSourceUpdateMode.OnPropertyChanged);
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.uctFillSettings = new MeldaTra.Graph.UI.Settings.Internal.Controls.FillSettingsControl();
            this.hllLine = new MeldaTra.UI.Controls.HeaderLabelLine();
            this.uctLineSettings = new MeldaTra.Graph.UI.Settings.Internal.Controls.LineSettingsControl();
            this.hllFilling = new MeldaTra.UI.Controls.HeaderLabelLine();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.uctFillSettings);
            this.groupBox1.Controls.Add(this.hllLine);
            this.groupBox1.Controls.Add(this.uctLineSettings);
            this.groupBox1.Controls.Add(this.hllFilling);
            this.groupBox1.Location = new System.Drawing.Point(10, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(255, 322);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // uctFillSettings
            // 
            this.uctFillSettings.Location = new System.Drawing.Point(6, 181);
            this.uctFillSettings.Name = "uctFillSettings";
            this.uctFillSettings.Size = new System.Drawing.Size(226, 91);
            this.uctFillSettings.TabIndex = 24;
            // 
            // hllLine
            // 
            this.hllLine.Text = "Linie";
            this.hllLine.Location = new System.Drawing.Point(6, 16);
            this.hllLine.Name = "hllLine";
            this.hllLine.Size = new System.Drawing.Size(191, 18);
            this.hllLine.TabIndex = 23;
            // 
            // uctLineSettings
            // 
            this.uctLineSettings.Location = new System.Drawing.Point(6, 37);
            this.uctLineSettings.Name = "uctLineSettings";
            this.uctLineSettings.Size = new System.Drawing.Size(226, 116);
            this.uctLineSettings.TabIndex = 22;
            // 
            // hllFilling
            // 
            this.hllFilling.Text = "Füllung";
            this.hllFilling.Location = new System.Drawing.Point(6, 160);
            this.hllFilling.Name = "hllFilling";
            this.hllFilling.Size = new System.Drawing.Size(191, 18);
            this.hllFilling.TabIndex = 21;
            // 
            // GraphSettingsEnvelopeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "GraphSettingsEnvelopeControl";
            this.Size = new System.Drawing.Size(546, 360);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
