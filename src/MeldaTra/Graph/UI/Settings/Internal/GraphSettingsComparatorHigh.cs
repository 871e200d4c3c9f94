/*
 * Settings page that binds two checkboxes and the nested line and fill editors to the upper-limit
 * properties of whichever style model is assigned. The designer sets German default texts, and on
 * Load UpdateLanguage replaces them with resource strings. The Model setter rebuilds all four
 * bindings each time a non-null model arrives, after which edits go straight into that model.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.Graph.Settings;
using MeldaTra.Persistence;
using MeldaTra.UI;

namespace MeldaTra.Graph.UI.Settings.Internal
{
    /// <summary>
    /// Settings page for the upper limit curve, laid out like the lower one but bound to the
    /// GraphComparatorHigh properties.
    /// </summary>
    public class GraphSettingsComparatorHigh : GraphSettingsBaseControl
    {
        private GroupBox groupBox1;
        private Label labDisplay;
        private CheckBox cbVisible;
        private Label labAutozoom;
        private CheckBox cbAutozoom;
        private GroupBox groupBox2;
        private Controls.FillSettingsControl uctFillSettings;
        private MeldaTra.UI.Controls.HeaderLabelLine hllLine;
        private Controls.LineSettingsControl uctLineSettings;
        private MeldaTra.UI.Controls.HeaderLabelLine hllFilling;
        private System.ComponentModel.IContainer components = null;

        public GraphSettingsComparatorHigh()
        {
            InitializeComponent();
            // Texts are localized on Load rather than in the constructor, after
            // InitializeComponent has created the labels.
            this.Load += new System.EventHandler(GraphSettingsComparatorHigh_Load);
        }

        private void GraphSettingsComparatorHigh_Load(object sender, System.EventArgs e)
        {
            UpdateLanguage();
        }

        /// <summary>
        /// Can be called again at any time; it only overwrites the four texts and leaves the
        /// bindings alone.
        /// </summary>
        public void UpdateLanguage()
        {
            // Without an entry assembly (as in the designer host) resources are not looked up and
            // the designer's German texts stay in place.
            if (Assembly.GetEntryAssembly() ==null) return;

            labDisplay.Text = ResMan.GetStringResource("Display");
            labAutozoom.Text = ResMan.GetStringResource("RegardingAutozoom");
            hllLine.Text = ResMan.GetStringResource("Line");
            // This header reads from the help string table, unlike the other three labels.
            hllFilling.Text = ResMan.GetHelpStringResource("Filling");
        }

        public override IBCGGraphStyleSettings Model
        {
            set
            {
                // Assigning null keeps the existing bindings, so the controls stay attached to the
                // previous model.
                _model = value;

                if (_model != null)
                {
                    // Clearing first lets a new model be assigned repeatedly; adding a second
                    // binding for the same property throws.
                    uctFillSettings.DataBindings.Clear();
                    // The nested editors receive the whole fill or line settings object through
                    // their Settings property, not individual values.
                    uctFillSettings.DataBindings.Add("Settings", _model, "GraphComparatorHighFill", false, DataSourceUpdateMode.OnPropertyChanged);

                    uctLineSettings.DataBindings.Clear();
                    uctLineSettings.DataBindings.Add("Settings", _model, "GraphComparatorHighLine", false, DataSourceUpdateMode.OnPropertyChanged);

                    cbVisible.DataBindings.Clear();
                    // Checkbox changes reach the model immediately because of OnPropertyChanged,
                    // not on focus loss.
                    cbVisible.DataBindings.Add("Checked", _model, "GraphComparatorHighVisible", false, DataSourceUpdateMode.OnPropertyChanged);
                    
                    cbAutozoom.DataBindings.Clear();
                    cbAutozoom.DataBindings.Add("Checked", _model, "GraphComparatorHighAutozoom", false, DataSourceUpdateMode.OnPropertyChanged);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer component container is released here; base.Dispose disposes the
            // child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// Designer layout with two 255x322 group boxes side by side; the two SetChildIndex calls
        /// leave groupBox2 first in the child list, ahead of groupBox1.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labAutozoom = new System.Windows.Forms.Label();
            this.cbAutozoom = new System.Windows.Forms.CheckBox();
            this.labDisplay = new System.Windows.Forms.Label();
            this.cbVisible = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.uctFillSettings = new MeldaTra.Graph.UI.Settings.Internal.Controls.FillSettingsControl();
            this.hllLine = new MeldaTra.UI.Controls.HeaderLabelLine();
            this.uctLineSettings = new MeldaTra.Graph.UI.Settings.Internal.Controls.LineSettingsControl();
            this.hllFilling = new MeldaTra.UI.Controls.HeaderLabelLine();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labAutozoom);
            this.groupBox1.Controls.Add(this.cbAutozoom);
            this.groupBox1.Controls.Add(this.labDisplay);
            this.groupBox1.Controls.Add(this.cbVisible);
            this.groupBox1.Location = new System.Drawing.Point(10, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(255, 322);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // labAutozoom
            // 
            this.labAutozoom.AutoSize = true;
            this.labAutozoom.Location = new System.Drawing.Point(18, 54);
            this.labAutozoom.Name = "labAutozoom";
            this.labAutozoom.Size = new System.Drawing.Size(114, 13);
            this.labAutozoom.TabIndex = 14;
            this.labAutozoom.Text = "Autozoom einbeziehen";
            // 
            // cbAutozoom
            // 
            this.cbAutozoom.AutoSize = true;
            this.cbAutozoom.Location = new System.Drawing.Point(188, 56);
            this.cbAutozoom.Name = "cbAutozoom";
            this.cbAutozoom.Size = new System.Drawing.Size(15, 14);
            this.cbAutozoom.TabIndex = 13;
            this.cbAutozoom.UseVisualStyleBackColor = true;
            // 
            // labDisplay
            // 
            this.labDisplay.AutoSize = true;
            this.labDisplay.Location = new System.Drawing.Point(18, 27);
            this.labDisplay.Name = "labDisplay";
            this.labDisplay.Size = new System.Drawing.Size(51, 13);
            this.labDisplay.TabIndex = 12;
            this.labDisplay.Text = "Anzeigen";
            // 
            // cbVisible
            // 
            this.cbVisible.AutoSize = true;
            this.cbVisible.Location = new System.Drawing.Point(188, 29);
            this.cbVisible.Name = "cbVisible";
            this.cbVisible.Size = new System.Drawing.Size(15, 14);
            this.cbVisible.TabIndex = 11;
            this.cbVisible.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.uctFillSettings);
            this.groupBox2.Controls.Add(this.hllLine);
            this.groupBox2.Controls.Add(this.uctLineSettings);
            this.groupBox2.Controls.Add(this.hllFilling);
            this.groupBox2.Location = new System.Drawing.Point(277, 36);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(255, 322);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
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
            // hllFilling
            // 
            this.hllFilling.Location = new System.Drawing.Point(6, 160);
            this.hllFilling.Name = "hllFilling";
            this.hllFilling.Size = new System.Drawing.Size(191, 18);
            this.hllFilling.TabIndex = 21;
            this.hllFilling.Text = "Füllung";
            // 
            // GraphSettingsComparatorHigh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "GraphSettingsComparatorHigh";
            this.Size = new System.Drawing.Size(546, 374);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
