/*
 * Presents a measurement in an outer tab control whose single page, tabCommon, holds the
 * measurement tab control. A parameter object arrives through UpdateModel, and ShowData takes that
 * page out and has the inner control rebuild its pages from the parameters and their values. It
 * then puts the page back and restores the outer selection. Marker and highlight events from the
 * inner control, and inner page selections seen through the outer control, are re-raised via the
 * base class handlers. IsInInit is held during rebuilds so the resulting selection changes are not
 * reported.
 */
using System;
using System.Collections.Generic;

using System.Reflection;
using System.Windows.Forms;

using GALSAZA.Device.DC2511.UI.Forms.Controls.Base;
using GALSAZA.Device.DC2511.Meas;

using MeldaTra.UI.Controls.TabControl;
using MeldaTra.Factory;
using MeldaTra.Graph.Events;
using GALSAZA.Device.DC2511.Properties;
using Core = MeldaTra;

namespace GALSAZA.Device.DC2511.UI.Forms.Controls.Measure
{
    public class uctrl2311MeasureExploreMeasdata : MeasureExploreMeasDataBaseUserControl, Core.Measurement.Contracts.IBCMMeasurementExploreDataControl
    {
        /// <summary>
        /// Outer tab position to restore after a rebuild; 0 means nothing to restore.
        /// </summary>
        private Int32 _selectedTab = 0;

        private System.ComponentModel.IContainer components;
        private MeasExplorerationBaseTabControl tabEvaluationObjects;
        private TabPageWithBoldProperty tabCommon;
        private uctMeasCurvedataTabControl uctCurvedataTab;

        /// <summary>
        /// Parameter object from the last ShowData call that got past the null check.
        /// </summary>
        public DC2511MeasParameter MeasDataParameter { get; protected set; } = null;

        #region IBCMMeasurementExploreDataControl Members

        /// <summary>
        /// Clears the view: the page is detached, then an empty highlight and a marker-clear event
        /// tell listeners to drop their state. Always returns true.
        /// </summary>
        public Boolean ResettActiveMeasurment()
        {
            if (tabEvaluationObjects.SelectedIndex > 0)
            {
                _selectedTab = tabEvaluationObjects.SelectedIndex;
            }
            RemoveAllTabs();

            EvaluationObjectSelectedChangedEventHaendler(this, new EvaluationObjectHighlightedEventsArgs(""));
            GraphMarkerChangedEventHaendler(this, new MarkerClearEventsArgs());
            return true;
        }

        /// <summary>
        /// A null model throws NullReferenceException, and any other type throws
        /// NotSupportedException with the type name. Otherwise the result is ShowData's.
        /// </summary>
        public Boolean UpdateModel(Object model)
        {
            if (model == null)
            {
                throw new NullReferenceException("Model");
            }
            if (!(model is DC2511MeasParameter))
            {
                throw new NotSupportedException(model.GetType().ToString());
            }
            return ShowData(model as DC2511MeasParameter);
        }

        #endregion

        public uctrl2311MeasureExploreMeasdata()
        {
            InitializeComponent();
            if (Assembly.GetEntryAssembly() == null) { return; } // Prüft ob die Instanz im DesignMode

            RemoveAllTabs();

            this.DoubleBuffered = true;

            Load += new EventHandler(uctrlExploreMeasdata_Load);
        }

        void uctrlExploreMeasdata_Load(object sender, EventArgs e)
        {
            UpdateLanguage();

            // Chains the inner control's events into this control's own, so marker and highlight
            // changes from the pages reach outside listeners. While IsInInit is set, they are
            // dropped.
            uctCurvedataTab.GraphMarkerChangedEvent += new EventHandler<MarkerBaseEventsArgs>(GraphMarkerChangedEventHaendler);
            uctCurvedataTab.EvaluationObjectHighlightedEvent += new EventHandler<EvaluationObjectHighlightedEventsArgs>(EvaluationObjectSelectedChangedEventHaendler);
        }

        /// <summary>
        /// tabCommon is only detached, not disposed, so ShowData can add the same page back.
        /// </summary>
        public void RemoveAllTabs()
        {
            IsInInit = true;
            tabEvaluationObjects.Visible = false;
            tabEvaluationObjects.TabPages.Remove(tabCommon);

            tabEvaluationObjects.Visible = true;
            IsInInit = false;
        }

        public void UpdateLanguage()
        {
            if (Assembly.GetEntryAssembly() == null) { return; } // Prüft ob die Instanz im DesignMode

            tabCommon.Text = Resources.General;
        }

        /// <summary>
        /// For null measData, returns false without touching the pages.
        /// </summary>
        public Boolean ShowData(DC2511MeasParameter measData)
        {
            IsInInit = true;
            // Unlike the reset path, index 0 is also saved here, though restoring still happens
            // only for positions above 0.
            if (tabEvaluationObjects.SelectedIndex >= 0)
            {
                _selectedTab = tabEvaluationObjects.SelectedIndex;
            }

            if (measData == null)
                return false;

            List<Meas.Parameter.DC2511MeasValuesObject> diagramValues = measData.GetMeasValuesObjects();

            MeasDataParameter = measData;

            // The page is detached while the inner control rebuilds and is re-added afterwards at
            // the end of the outer pages.
            RemoveAllTabs();
            uctCurvedataTab.ShowValues(diagramValues, MeasDataParameter);

            tabEvaluationObjects.TabPages.Add(tabCommon);

            if (_selectedTab > 0 && tabEvaluationObjects.SelectedIndex != _selectedTab)
            {
                tabEvaluationObjects.SelectedIndex = _selectedTab;
            }

            IsInInit = false;

            return true;
        }

        /// <summary>
        /// The outer control's own handler reports nothing for tabCommon because that page has no
        /// Tag. This handler looks inside the page and reports the Tag of the inner control's
        /// selected page instead.
        /// </summary>
        private void tabEvaluationObjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInInit) return;
            MeasExplorerationBaseTabControl tabControl = sender as MeasExplorerationBaseTabControl;
            if (tabControl != null && tabControl.SelectedTab != null)
            {
                MeasExplorerationBaseTabControl tc = tabControl.SelectedTab.Controls[0] as MeasExplorerationBaseTabControl;
                if (tc != null && tc.SelectedTab != null)
                {
                    EvaluationObjectSelectedChangedEventHaendler(this, new EvaluationObjectHighlightedEventsArgs(tc.SelectedTab.Tag.ToString()));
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
            // The page RemoveAllTabs took out of the tab control is not disposed with it.
            if (disposing)
                tabCommon.Dispose();
        }

        /// <summary>
        /// Builds the nesting: tabEvaluationObjects holds tabCommon, which holds uctCurvedataTab
        /// filling it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabEvaluationObjects = new MeasExplorerationBaseTabControl();
            this.tabCommon = new TabPageWithBoldProperty();
            this.uctCurvedataTab = new uctMeasCurvedataTabControl();
            this.tabEvaluationObjects.SuspendLayout();
            this.tabCommon.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabEvaluationObjects
            // 
            this.tabEvaluationObjects.Controls.Add(this.tabCommon);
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
            // uctrl2311MeasureExploreMeasdata
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.tabEvaluationObjects);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "uctrl2311MeasureExploreMeasdata";
            this.Size = new System.Drawing.Size(470, 435);
            this.tabEvaluationObjects.ResumeLayout(false);
            this.tabCommon.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
