using GALSAZA.Device.DC9311.UI.Forms.Controls.Base;

namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Measure {
    partial class uctrl9311MeasureExploreMeasdata {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
            // The pages RemoveAllTabs took out of the tab control are not disposed with it.
            if (disposing)
                foreach (var page in new[] { tabCommon, tabWindows, tabTrapeze, tabThreshold, tabEnvelope })
                    page.Dispose();
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.tabEvaluationObjects = new MeasExplorerationBaseTabControl();
            this.tabCommon = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctCurvedataTab = new uctMeasCurvedataTabControl();
            this.tabWindows = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctWindowsTab = new uctMeasWindowsTabControl();
            this.tabTrapeze = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctTrapezWindowsTab = new uctMeasTrapezWindowsTabControl();
            this.tabThreshold = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctThresholdTab = new uctMeasThresholdTabControl();
            this.tabEnvelope = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctEnvelopeTab = new uctMeasEnvelopeTabControl();
            this.tabEvaluationObjects.SuspendLayout();
            this.tabCommon.SuspendLayout();
            this.tabWindows.SuspendLayout();
            this.tabTrapeze.SuspendLayout();
            this.tabThreshold.SuspendLayout();
            this.tabEnvelope.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabEvaluationObjects
            // 
            this.tabEvaluationObjects.Controls.Add(this.tabCommon);
            this.tabEvaluationObjects.Controls.Add(this.tabWindows);
            this.tabEvaluationObjects.Controls.Add(this.tabTrapeze);
            this.tabEvaluationObjects.Controls.Add(this.tabThreshold);
            this.tabEvaluationObjects.Controls.Add(this.tabEnvelope);
            this.tabEvaluationObjects.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabEvaluationObjects.Location = new System.Drawing.Point(0, 0);
            this.tabEvaluationObjects.Name = "tabEvaluationObjects";
            this.tabEvaluationObjects.SelectedIndex = 0;
            this.tabEvaluationObjects.Size = new System.Drawing.Size(470, 435);
            this.tabEvaluationObjects.TabIndex = 8;
            this.tabEvaluationObjects.SelectedIndexChanged += new System.EventHandler(this.tabEvaluationObjects_SelectedIndexChanged);
            // 
            // tabCommon
            // 
            this.tabCommon.BackColor = System.Drawing.Color.White;
            this.tabCommon.Controls.Add(this.uctCurvedataTab);
            this.tabCommon.Location = new System.Drawing.Point(4, 22);
            this.tabCommon.Name = "tabCommon";
            this.tabCommon.Padding = new System.Windows.Forms.Padding(3);
            this.tabCommon.Size = new System.Drawing.Size(462, 409);
            this.tabCommon.TabIndex = 6;
            this.tabCommon.Text = "Allgemein";
            // 
            // uctCurvedataTab
            // 
            this.uctCurvedataTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctCurvedataTab.Location = new System.Drawing.Point(3, 3);
            this.uctCurvedataTab.Name = "uctCurvedataTab";
            this.uctCurvedataTab.SelectedIndex = 0;
            this.uctCurvedataTab.Size = new System.Drawing.Size(456, 403);
            this.uctCurvedataTab.TabIndex = 0;
            // 
            // tabWindows
            // 
            this.tabWindows.BackColor = System.Drawing.Color.White;
            this.tabWindows.Controls.Add(this.uctWindowsTab);
            this.tabWindows.Location = new System.Drawing.Point(4, 22);
            this.tabWindows.Name = "tabWindows";
            this.tabWindows.Padding = new System.Windows.Forms.Padding(3);
            this.tabWindows.Size = new System.Drawing.Size(462, 409);
            this.tabWindows.TabIndex = 1;
            this.tabWindows.Text = "Fenster";
            // 
            // uctWindowsTab
            // 
            this.uctWindowsTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctWindowsTab.ItemSize = new System.Drawing.Size(30, 20);
            this.uctWindowsTab.Location = new System.Drawing.Point(3, 3);
            this.uctWindowsTab.Name = "uctWindowsTab";
            this.uctWindowsTab.SelectedIndex = 0;
            this.uctWindowsTab.Size = new System.Drawing.Size(456, 403);
            this.uctWindowsTab.TabIndex = 6;
            // 
            // tabTrapeze
            // 
            this.tabTrapeze.BackColor = System.Drawing.Color.White;
            this.tabTrapeze.Controls.Add(this.uctTrapezWindowsTab);
            this.tabTrapeze.Location = new System.Drawing.Point(4, 22);
            this.tabTrapeze.Name = "tabTrapeze";
            this.tabTrapeze.Padding = new System.Windows.Forms.Padding(3);
            this.tabTrapeze.Size = new System.Drawing.Size(462, 409);
            this.tabTrapeze.TabIndex = 0;
            this.tabTrapeze.Text = "Trapeze";
            // 
            // uctTrapezWindowsTab
            // 
            this.uctTrapezWindowsTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctTrapezWindowsTab.ItemSize = new System.Drawing.Size(30, 20);
            this.uctTrapezWindowsTab.Location = new System.Drawing.Point(3, 3);
            this.uctTrapezWindowsTab.Name = "uctTrapezWindowsTab";
            this.uctTrapezWindowsTab.SelectedIndex = 0;
            this.uctTrapezWindowsTab.Size = new System.Drawing.Size(456, 403);
            this.uctTrapezWindowsTab.TabIndex = 7;
            // 
            // tabThreshold
            // 
            this.tabThreshold.BackColor = System.Drawing.Color.White;
            this.tabThreshold.Controls.Add(this.uctThresholdTab);
            this.tabThreshold.Location = new System.Drawing.Point(4, 22);
            this.tabThreshold.Name = "tabThreshold";
            this.tabThreshold.Padding = new System.Windows.Forms.Padding(3);
            this.tabThreshold.Size = new System.Drawing.Size(462, 409);
            this.tabThreshold.TabIndex = 2;
            this.tabThreshold.Text = "Schwellen";
            // 
            // uctThresholdTab
            // 
            this.uctThresholdTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctThresholdTab.ItemSize = new System.Drawing.Size(30, 20);
            this.uctThresholdTab.Location = new System.Drawing.Point(3, 3);
            this.uctThresholdTab.Name = "uctThresholdTab";
            this.uctThresholdTab.SelectedIndex = 0;
            this.uctThresholdTab.Size = new System.Drawing.Size(456, 403);
            this.uctThresholdTab.TabIndex = 0;
            // 
            // tabEnvelope
            // 
            this.tabEnvelope.BackColor = System.Drawing.Color.White;
            this.tabEnvelope.Controls.Add(this.uctEnvelopeTab);
            this.tabEnvelope.Location = new System.Drawing.Point(4, 22);
            this.tabEnvelope.Name = "tabEnvelope";
            this.tabEnvelope.Padding = new System.Windows.Forms.Padding(3);
            this.tabEnvelope.Size = new System.Drawing.Size(462, 409);
            this.tabEnvelope.TabIndex = 3;
            this.tabEnvelope.Text = "Hüllkurven";
            // 
            // uctEnvelopeTab
            // 
            this.uctEnvelopeTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctEnvelopeTab.ItemSize = new System.Drawing.Size(30, 20);
            this.uctEnvelopeTab.Location = new System.Drawing.Point(3, 3);
            this.uctEnvelopeTab.Name = "uctEnvelopeTab";
            this.uctEnvelopeTab.SelectedIndex = 0;
            this.uctEnvelopeTab.Size = new System.Drawing.Size(456, 403);
            this.uctEnvelopeTab.TabIndex = 0;
            // 
            // uctrl9311MeasureExploreMeasdata
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.tabEvaluationObjects);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "uctrl9311MeasureExploreMeasdata";
            this.Size = new System.Drawing.Size(470, 435);
            this.tabEvaluationObjects.ResumeLayout(false);
            this.tabCommon.ResumeLayout(false);
            this.tabWindows.ResumeLayout(false);
            this.tabTrapeze.ResumeLayout(false);
            this.tabThreshold.ResumeLayout(false);
            this.tabEnvelope.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private uctMeasTrapezWindowsTabControl uctTrapezWindowsTab;
        private uctMeasWindowsTabControl uctWindowsTab;
        private MeasExplorerationBaseTabControl tabEvaluationObjects;
        private MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty tabTrapeze;
        private MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty tabWindows;
        private MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty tabThreshold;
        private MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty tabEnvelope;
        private MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty tabCommon;
        private uctMeasEnvelopeTabControl uctEnvelopeTab;
        private uctMeasThresholdTabControl uctThresholdTab;
        private uctMeasCurvedataTabControl uctCurvedataTab;
    }
}
