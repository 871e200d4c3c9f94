/*
 * Edits a graph's curve-family line style and its visibility flag through two-way data binding to
 * the model. The constructor builds the layout and hooks Load, so localized texts replace the
 * designer defaults on first load, and each Model assignment rebinds both editors.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.Graph.UI.Settings.Internal.Controls;
using MeldaTra.Graph.Settings;

namespace MeldaTra.Graph.UI.Settings.Internal
{
    public class GraphSettingsCurveFamilyControl : GraphSettingsBaseControl
    {
        private GroupBox groupBox1;
        private GroupBox gbLine;
        private LineSettingsControl uctLineCurveFamilyLine;
        private Label labDisplay;
        private CheckBox cbLineCurveFamilyVisible;
        private System.ComponentModel.IContainer components = null;

        public GraphSettingsCurveFamilyControl()
        {
            InitializeComponent();

            Load += GraphSettingsCurveFamilyControl_Load;
        }

        private void GraphSettingsCurveFamilyControl_Load(object sender, EventArgs e)
        {
            UpdateLanguage();
        }

        /// <summary>
        /// UpdateLanguage
        /// </summary>
        public void UpdateLanguage()
        {
            if (System.Reflection.Assembly.GetEntryAssembly() == null) return;   // Liefert 'null' wenn im Designer

            labDisplay.Text = ResMan.GetStringResource("Display");
            gbLine.Text = ResMan.GetStringResource("Line");
        }

        public override IBCGGraphStyleSettings Model
        {
            set
            {
                _model = value;

                if (_model != null)
                {
                    // Clearing first is needed because WinForms refuses two bindings on one
                    // control property, so a second Model assignment would throw. A null model is
                    // stored but leaves the old bindings in place.
                    uctLineCurveFamilyLine.DataBindings.Clear();
                    // OnPropertyChanged writes each edit into the model at once rather than
                    // waiting for validation, and formatting is off.
                    uctLineCurveFamilyLine.DataBindings.Add("Settings", _model, "GraphCurvesFamily", 
                                                       false, DataSourceUpdateMode.OnPropertyChanged);

                    cbLineCurveFamilyVisible.DataBindings.Clear();
                    cbLineCurveFamilyVisible.DataBindings.Add("Checked", _model, "GraphCurvesFamilyVisible",
                                                       false, DataSourceUpdateMode.OnPropertyChanged);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The two boxes sit side by side: the left one starts at 10 and, with width 255, ends at
        /// 265. The right box spans 276 to 531, inside the 546-wide control.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labDisplay = new System.Windows.Forms.Label();
            this.cbLineCurveFamilyVisible = new System.Windows.Forms.CheckBox();
            this.gbLine = new System.Windows.Forms.GroupBox();
            this.uctLineCurveFamilyLine = new MeldaTra.Graph.UI.Settings.Internal.Controls.LineSettingsControl();
            this.groupBox1.SuspendLayout();
            this.gbLine.SuspendLayout();
            this.SuspendLayout();

            this.groupBox1.Controls.Add(this.labDisplay);
            this.groupBox1.Controls.Add(this.cbLineCurveFamilyVisible);
            this.groupBox1.Location = new System.Drawing.Point(10, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(255, 322);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;

            this.labDisplay.AutoSize = true;
            this.labDisplay.Location = new System.Drawing.Point(18, 27);
            this.labDisplay.Name = "labDisplay";
            this.labDisplay.Size = new System.Drawing.Size(51, 13);
            this.labDisplay.TabIndex = 12;
            this.labDisplay.Text = "Anzeigen";

            this.cbLineCurveFamilyVisible.AutoSize = true;
            this.cbLineCurveFamilyVisible.Location = new System.Drawing.Point(134, 29);
            this.cbLineCurveFamilyVisible.Name = "cbLineCurveFamilyVisible";
            this.cbLineCurveFamilyVisible.Size = new System.Drawing.Size(15, 14);
            this.cbLineCurveFamilyVisible.TabIndex = 11;
            this.cbLineCurveFamilyVisible.UseVisualStyleBackColor = true;

            this.gbLine.Controls.Add(this.uctLineCurveFamilyLine);
            this.gbLine.Location = new System.Drawing.Point(276, 36);
            this.gbLine.Name = "gbLine";
            this.gbLine.Size = new System.Drawing.Size(255, 322);
            this.gbLine.TabIndex = 6;
            this.gbLine.TabStop = false;
            this.gbLine.Text = "Linie";

            this.uctLineCurveFamilyLine.Location = new System.Drawing.Point(6, 19);
            this.uctLineCurveFamilyLine.Name = "uctLineCurveFamilyLine";
            this.uctLineCurveFamilyLine.Size = new System.Drawing.Size(226, 116);
            this.uctLineCurveFamilyLine.TabIndex = 18;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbLine);
            this.Name = "GraphSettingsCurveFamilyControl";
            this.Size = new System.Drawing.Size(546, 374);
            this.Controls.SetChildIndex(this.gbLine, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
