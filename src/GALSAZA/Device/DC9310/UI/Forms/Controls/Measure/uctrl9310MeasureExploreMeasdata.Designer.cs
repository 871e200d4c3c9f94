namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Measure
{
    partial class uctrl9310MeasureExploreMeasdata
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            // The pages RemoveAllTabs took out of the tab control are not disposed with it.
            if (disposing)
                foreach (var page in new[] { tabCommon, tabWindows, tabEnvelope, tabTrend })
                    page.Dispose();
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabEvaluationObjects = new GALSAZA.Device.DC9310.UI.Forms.Controls.Base.MeasExplorerationBaseTabControl();
            this.tabCommon = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctCurvedataTab = new uctMeasCurvedataTabControl();
            this.tabWindows = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctWindowsTab = new uctMeasWindowsTabControl();
            this.tabTrend = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctTrendTab = new uctMeasTrendTabControl();
            this.uctEnvelopeTab = new uctMeasEnvelopeTabControl();
            this.tabEnvelope = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.tabEvaluationObjects.SuspendLayout();
            this.tabCommon.SuspendLayout();
            this.tabWindows.SuspendLayout();
            this.tabTrend.SuspendLayout();
            this.tabEnvelope.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabEvaluationObjects
            // 
            this.tabEvaluationObjects.Controls.Add(this.tabCommon);
            this.tabEvaluationObjects.Controls.Add(this.tabWindows);
            this.tabEvaluationObjects.Controls.Add(this.tabEnvelope);
            this.tabEvaluationObjects.Controls.Add(this.tabTrend);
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
            // tabTrend
            // 
            this.tabTrend.BackColor = System.Drawing.Color.White;
            this.tabTrend.Controls.Add(this.uctTrendTab);
            this.tabTrend.Location = new System.Drawing.Point(4, 22);
            this.tabTrend.Name = "tabTrend";
            this.tabTrend.Padding = new System.Windows.Forms.Padding(3);
            this.tabTrend.Size = new System.Drawing.Size(462, 409);
            this.tabTrend.TabIndex = 7;
            this.tabTrend.Text = "Trend";
            // 
            // uctTrendTab
            // 
            this.uctTrendTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctTrendTab.Location = new System.Drawing.Point(3, 3);
            this.uctTrendTab.Name = "uctTrendTab";
            this.uctTrendTab.SelectedIndex = 0;
            this.uctTrendTab.Size = new System.Drawing.Size(456, 403);
            this.uctTrendTab.TabIndex = 0;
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
            // uctrl9310MeasureExploreMeasdata
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.tabEvaluationObjects);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "uctrl9310MeasureExploreMeasdata";
            this.Size = new System.Drawing.Size(470, 435);
            this.tabEvaluationObjects.ResumeLayout(false);
            this.tabCommon.ResumeLayout(false);
            this.tabWindows.ResumeLayout(false);
            this.tabTrend.ResumeLayout(false);
            this.tabEnvelope.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private uctMeasWindowsTabControl uctWindowsTab;
        private GALSAZA.Device.DC9310.UI.Forms.Controls.Base.MeasExplorerationBaseTabControl tabEvaluationObjects;
        private MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty tabWindows;
        private MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty tabCommon;
        private uctMeasCurvedataTabControl uctCurvedataTab;
        private MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty tabTrend;
        private uctMeasTrendTabControl uctTrendTab;
        private MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty tabEnvelope;
        private uctMeasEnvelopeTabControl uctEnvelopeTab;
    }
}
