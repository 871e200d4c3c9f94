/*
 * Edits three envelope lines, bound to GraphEnvelopeMiddelLine, GraphEnvelopeDeltaMinLine and
 * GraphEnvelopeDeltaMaxLine. Each line has a line style editor and a visibility check box bound to
 * the model. The left group box holds the GraphEnvelopeMiddelLine controls, and the right one
 * stacks delta-min above delta-max. Load calls UpdateLanguage to localize the three headers and
 * the three display labels. Each Model assignment rebinds all six controls: three through Settings
 * and three through Checked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.Graph.UI.Settings.Internal.Controls;
using MeldaTra.Graph.Settings;

namespace MeldaTra.Graph.UI.Settings.Internal
{
    public class GraphSettingsEnvelopeMiddelControl : GraphSettingsBaseControl
    {
        private GroupBox groupBox1;
        private GroupBox groupBox2;

        private LineSettingsControl uctMiddeLineSettings;
        private Label lablReferenceAverageLineDisplay;
        private CheckBox cbMiddelLineVisible;
        private MeldaTra.UI.Controls.HeaderLabelLine hllReferenceAverageLine;

        private MeldaTra.UI.Controls.HeaderLabelLine hllReferenceDeltaMaxLine;
        private LineSettingsControl uctDeltaMaxLineSettings;

        private MeldaTra.UI.Controls.HeaderLabelLine hllReferenceDeltaMinLine;
        private Label labReferenceDeltaMaxLineDisplay;
        private LineSettingsControl uctDeltaMinLineSettings;
        private CheckBox cbDeltaMaxLineVisible;
        private Label labReferenceDeltaMinLineDisplay;
        private CheckBox cbDeltaMinLineVisible;
        private System.ComponentModel.IContainer components = null;

        public GraphSettingsEnvelopeMiddelControl()
        {
            InitializeComponent();

            Load += GraphSettingsEnvelopeMiddelControl_Load;
        }

        private void GraphSettingsEnvelopeMiddelControl_Load(object sender, EventArgs e)
        {
            UpdateLanguage();
        }

        /// <summary>
        /// UpdateLanguage
        /// </summary>
        public void UpdateLanguage()
        {
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;   // Liefert 'null' wenn im Designer

            hllReferenceAverageLine.Text = ResMan.GetStringResource("ReferenceAverageLine");
            // The same Display resource is read once per label, so all three labels show identical
            // text.
            lablReferenceAverageLineDisplay.Text = ResMan.GetStringResource("Display");

            hllReferenceDeltaMinLine.Text = ResMan.GetStringResource("ReferenceDeltaMinLine");
            labReferenceDeltaMinLineDisplay.Text = ResMan.GetStringResource("Display");

            hllReferenceDeltaMaxLine.Text = ResMan.GetStringResource("ReferenceDeltaMaxLine");
            labReferenceDeltaMaxLineDisplay.Text = ResMan.GetStringResource("Display");
        }

        public override IBCGGraphStyleSettings Model
        {
            set
            {
                _model = value;

                if (_model != null)
                {
                    // Each control drops its old binding before getting a new one, since WinForms
                    // allows one binding per control property. With a null model, all six controls
                    // keep their previous bindings.
                    uctMiddeLineSettings.DataBindings.Clear();
                    uctMiddeLineSettings.DataBindings.Add("Settings", _model, "GraphEnvelopeMiddelLine", 
                                                       false, DataSourceUpdateMode.OnPropertyChanged);

                    uctDeltaMinLineSettings.DataBindings.Clear();
                    uctDeltaMinLineSettings.DataBindings.Add("Settings", _model, "GraphEnvelopeDeltaMinLine",
                                                       false, DataSourceUpdateMode.OnPropertyChanged);

                    uctDeltaMaxLineSettings.DataBindings.Clear();
                    uctDeltaMaxLineSettings.DataBindings.Add("Settings", _model, "GraphEnvelopeDeltaMaxLine",
                                                       false, DataSourceUpdateMode.OnPropertyChanged);


                    // The check boxes bind Checked to the matching Visible flags, so toggling one
                    // updates the model immediately through OnPropertyChanged.
                    cbMiddelLineVisible.DataBindings.Clear();
                    cbMiddelLineVisible.DataBindings.Add("Checked", _model, "GraphEnvelopeMiddelLineVisible", 
                                                       false, DataSourceUpdateMode.OnPropertyChanged);

                    cbDeltaMinLineVisible.DataBindings.Clear();
                    cbDeltaMinLineVisible.DataBindings.Add("Checked", _model, "GraphEnvelopeDeltaMinLineVisible", 
                                                       false, DataSourceUpdateMode.OnPropertyChanged);

                    cbDeltaMaxLineVisible.DataBindings.Clear();
                    cbDeltaMaxLineVisible.DataBindings.Add("Checked", _model, "GraphEnvelopeDeltaMaxLineVisible", 
                                                       false, DataSourceUpdateMode.OnPropertyChanged);

                 }
            }
        }

        /// <summary>
        /// Disposes the component container only on explicit disposal, then defers to the base
        /// class.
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
        /// In the left box, the header is at 9, the display row is near 33 and the editor spans 52
        /// to 168. In the right box, the delta-min header is at 13, its row near 38 and its editor
        /// spans 53 to 165. The delta-max header is at 167, its row near 190 and its editor spans
        /// 209 to 319, just inside the 322-high box. Because groupBox2 is moved to child index 0
        /// last, it ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.hllReferenceAverageLine = new MeldaTra.UI.Controls.HeaderLabelLine();
            this.uctMiddeLineSettings = new MeldaTra.Graph.UI.Settings.Internal.Controls.LineSettingsControl();
            this.lablReferenceAverageLineDisplay = new System.Windows.Forms.Label();
            this.cbMiddelLineVisible = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.hllReferenceDeltaMaxLine = new MeldaTra.UI.Controls.HeaderLabelLine();
            this.uctDeltaMaxLineSettings = new MeldaTra.Graph.UI.Settings.Internal.Controls.LineSettingsControl();
            this.hllReferenceDeltaMinLine = new MeldaTra.UI.Controls.HeaderLabelLine();
            this.labReferenceDeltaMaxLineDisplay = new System.Windows.Forms.Label();
            this.uctDeltaMinLineSettings = new MeldaTra.Graph.UI.Settings.Internal.Controls.LineSettingsControl();
            this.cbDeltaMaxLineVisible = new System.Windows.Forms.CheckBox();
            this.labReferenceDeltaMinLineDisplay = new System.Windows.Forms.Label();
            this.cbDeltaMinLineVisible = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();

            this.groupBox1.Controls.Add(this.hllReferenceAverageLine);
            this.groupBox1.Controls.Add(this.uctMiddeLineSettings);
            this.groupBox1.Controls.Add(this.lablReferenceAverageLineDisplay);
            this.groupBox1.Controls.Add(this.cbMiddelLineVisible);
            this.groupBox1.Location = new System.Drawing.Point(10, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(255, 322);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;

            this.hllReferenceAverageLine.Text = "Referenz Mittelwertlinie";
            this.hllReferenceAverageLine.Location = new System.Drawing.Point(6, 9);
            this.hllReferenceAverageLine.Name = "hllReferenceAverageLine";
            this.hllReferenceAverageLine.Size = new System.Drawing.Size(236, 18);
            this.hllReferenceAverageLine.TabIndex = 24;

            this.uctMiddeLineSettings.Location = new System.Drawing.Point(6, 52);
            this.uctMiddeLineSettings.Name = "uctMiddeLineSettings";
            this.uctMiddeLineSettings.Size = new System.Drawing.Size(226, 116);
            this.uctMiddeLineSettings.TabIndex = 22;

            this.lablReferenceAverageLineDisplay.AutoSize = true;
            this.lablReferenceAverageLineDisplay.Location = new System.Drawing.Point(11, 33);
            this.lablReferenceAverageLineDisplay.Name = "lablReferenceAverageLineDisplay";
            this.lablReferenceAverageLineDisplay.Size = new System.Drawing.Size(51, 13);
            this.lablReferenceAverageLineDisplay.TabIndex = 14;
            this.lablReferenceAverageLineDisplay.Text = "Anzeigen";

            this.cbMiddelLineVisible.AutoSize = true;
            this.cbMiddelLineVisible.Location = new System.Drawing.Point(127, 32);
            this.cbMiddelLineVisible.Name = "cbMiddelLineVisible";
            this.cbMiddelLineVisible.Size = new System.Drawing.Size(15, 14);
            this.cbMiddelLineVisible.TabIndex = 13;
            this.cbMiddelLineVisible.UseVisualStyleBackColor = true;

            this.groupBox2.Controls.Add(this.hllReferenceDeltaMaxLine);
            this.groupBox2.Controls.Add(this.uctDeltaMaxLineSettings);
            this.groupBox2.Controls.Add(this.hllReferenceDeltaMinLine);
            this.groupBox2.Controls.Add(this.labReferenceDeltaMaxLineDisplay);
            this.groupBox2.Controls.Add(this.uctDeltaMinLineSettings);
            this.groupBox2.Controls.Add(this.cbDeltaMaxLineVisible);
            this.groupBox2.Controls.Add(this.labReferenceDeltaMinLineDisplay);
            this.groupBox2.Controls.Add(this.cbDeltaMinLineVisible);
            this.groupBox2.Location = new System.Drawing.Point(276, 36);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(255, 322);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Tag = "";

            this.hllReferenceDeltaMaxLine.Text = "Referenz Delta-Max.-Linie";
            this.hllReferenceDeltaMaxLine.Location = new System.Drawing.Point(3, 167);
            this.hllReferenceDeltaMaxLine.Name = "hllReferenceDeltaMaxLine";
            this.hllReferenceDeltaMaxLine.Size = new System.Drawing.Size(236, 18);
            this.hllReferenceDeltaMaxLine.TabIndex = 28;

            this.uctDeltaMaxLineSettings.Location = new System.Drawing.Point(5, 209);
            this.uctDeltaMaxLineSettings.Name = "uctDeltaMaxLineSettings";
            this.uctDeltaMaxLineSettings.Size = new System.Drawing.Size(226, 110);
            this.uctDeltaMaxLineSettings.TabIndex = 27;

            this.hllReferenceDeltaMinLine.Text = "Referenz Delta-Min Linie";
            this.hllReferenceDeltaMinLine.Location = new System.Drawing.Point(4, 13);
            this.hllReferenceDeltaMinLine.Name = "hllReferenceDeltaMinLine";
            this.hllReferenceDeltaMinLine.Size = new System.Drawing.Size(236, 18);
            this.hllReferenceDeltaMinLine.TabIndex = 28;

            this.labReferenceDeltaMaxLineDisplay.AutoSize = true;
            this.labReferenceDeltaMaxLineDisplay.Location = new System.Drawing.Point(8, 190);
            this.labReferenceDeltaMaxLineDisplay.Name = "labReferenceDeltaMaxLineDisplay";
            this.labReferenceDeltaMaxLineDisplay.Size = new System.Drawing.Size(51, 13);
            this.labReferenceDeltaMaxLineDisplay.TabIndex = 26;
            this.labReferenceDeltaMaxLineDisplay.Text = "Anzeigen";

            this.uctDeltaMinLineSettings.Location = new System.Drawing.Point(4, 53);
            this.uctDeltaMinLineSettings.Name = "uctDeltaMinLineSettings";
            this.uctDeltaMinLineSettings.Size = new System.Drawing.Size(226, 112);
            this.uctDeltaMinLineSettings.TabIndex = 27;

            this.cbDeltaMaxLineVisible.AutoSize = true;
            this.cbDeltaMaxLineVisible.Location = new System.Drawing.Point(126, 189);
            this.cbDeltaMaxLineVisible.Name = "cbDeltaMaxLineVisible";
            this.cbDeltaMaxLineVisible.Size = new System.Drawing.Size(15, 14);
            this.cbDeltaMaxLineVisible.TabIndex = 25;
            this.cbDeltaMaxLineVisible.UseVisualStyleBackColor = true;

            this.labReferenceDeltaMinLineDisplay.AutoSize = true;
            this.labReferenceDeltaMinLineDisplay.Location = new System.Drawing.Point(7, 38);
            this.labReferenceDeltaMinLineDisplay.Name = "labReferenceDeltaMinLineDisplay";
            this.labReferenceDeltaMinLineDisplay.Size = new System.Drawing.Size(51, 13);
            this.labReferenceDeltaMinLineDisplay.TabIndex = 26;
            this.labReferenceDeltaMinLineDisplay.Text = "Anzeigen";

            this.cbDeltaMinLineVisible.AutoSize = true;
            this.cbDeltaMinLineVisible.Location = new System.Drawing.Point(125, 37);
            this.cbDeltaMinLineVisible.Name = "cbDeltaMinLineVisible";
            this.cbDeltaMinLineVisible.Size = new System.Drawing.Size(15, 14);
            this.cbDeltaMinLineVisible.TabIndex = 25;
            this.cbDeltaMinLineVisible.UseVisualStyleBackColor = true;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "GraphSettingsEnvelopeMiddelControl";
            this.Size = new System.Drawing.Size(546, 360);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
