/*
 * Edits the line and fill styles of a graph's envelope through data binding to the model, shown in
 * one group box with a header above each editor. Load runs UpdateLanguage to swap in localized
 * header texts, and each Model assignment replaces the two bindings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.Graph.UI.Settings.Internal.Controls;
using MeldaTra.Graph.Settings;

namespace MeldaTra.Graph.UI.Settings.Internal
{
    public class GraphSettingsEnvelopeControl: GraphSettingsBaseControl
    {
        private GroupBox groupBox1;
        private MeldaTra.UI.Controls.HeaderLabelLine hllLine;
        private LineSettingsControl uctLineSettings;
        private MeldaTra.UI.Controls.HeaderLabelLine hllFilling;
        private FillSettingsControl uctFillSettings;
        private System.ComponentModel.IContainer components = null;

        public GraphSettingsEnvelopeControl()
        {
            InitializeComponent();

            Load += GraphSettingsEnvelopeControl_Load;
        }

        private void GraphSettingsEnvelopeControl_Load(object sender, EventArgs e)
        {
            UpdateLanguage();
        }

        /// <summary>
        /// UpdateLanguage
        /// </summary>
        public void UpdateLanguage()
        {
            // In the designer no resources are read, so the headers keep the texts set in
            // InitializeComponent.
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;   // Liefert 'null' wenn im Designer

            hllFilling .Text = ResMan.GetStringResource("Filling");
            hllLine.Text = ResMan.GetStringResource("Line");
        }

        public override IBCGGraphStyleSettings Model
        {
            set
            {
                _model = value;

                if (_model != null)
                {
                    // Each Clear precedes its Add because a control property may carry only one
                    // binding. A null model keeps the earlier bindings, and edits reach the model
                    // as they happen through OnPropertyChanged.
                    uctLineSettings.DataBindings.Clear();
                    uctLineSettings.DataBindings.Add("Settings", _model, "GraphEnvelopeLine", 
                                                       false, DataSourceUpdateMode.OnPropertyChanged);

                    uctFillSettings.DataBindings.Clear();
                    uctFillSettings.DataBindings.Add("Settings", _model, "GraphEnvelopeFill",
                                                       false, DataSourceUpdateMode.OnPropertyChanged);
 
                }
            }
        }

        /// <summary>
        /// Disposes the component container only on explicit disposal, then defers to the base
        /// class for the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stacking inside the 322-high box: the line header is at 16 and the line editor spans 37
        /// to 153. The fill header is at 160 and the fill editor spans 181 to 272.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.uctFillSettings = new MeldaTra.Graph.UI.Settings.Internal.Controls.FillSettingsControl();
            this.hllLine = new MeldaTra.UI.Controls.HeaderLabelLine();
            this.uctLineSettings = new MeldaTra.Graph.UI.Settings.Internal.Controls.LineSettingsControl();
            this.hllFilling = new MeldaTra.UI.Controls.HeaderLabelLine();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();

            this.groupBox1.Controls.Add(this.uctFillSettings);
            this.groupBox1.Controls.Add(this.hllLine);
            this.groupBox1.Controls.Add(this.uctLineSettings);
            this.groupBox1.Controls.Add(this.hllFilling);
            this.groupBox1.Location = new System.Drawing.Point(10, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(255, 322);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;

            this.uctFillSettings.Location = new System.Drawing.Point(6, 181);
            this.uctFillSettings.Name = "uctFillSettings";
            this.uctFillSettings.Size = new System.Drawing.Size(226, 91);
            this.uctFillSettings.TabIndex = 24;

            this.hllLine.Text = "Linie";
            this.hllLine.Location = new System.Drawing.Point(6, 16);
            this.hllLine.Name = "hllLine";
            this.hllLine.Size = new System.Drawing.Size(191, 18);
            this.hllLine.TabIndex = 23;

            this.uctLineSettings.Location = new System.Drawing.Point(6, 37);
            this.uctLineSettings.Name = "uctLineSettings";
            this.uctLineSettings.Size = new System.Drawing.Size(226, 116);
            this.uctLineSettings.TabIndex = 22;

            this.hllFilling.Text = "Füllung";
            this.hllFilling.Location = new System.Drawing.Point(6, 160);
            this.hllFilling.Name = "hllFilling";
            this.hllFilling.Size = new System.Drawing.Size(191, 18);
            this.hllFilling.TabIndex = 21;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "GraphSettingsEnvelopeControl";
            this.Size = new System.Drawing.Size(546, 360);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
