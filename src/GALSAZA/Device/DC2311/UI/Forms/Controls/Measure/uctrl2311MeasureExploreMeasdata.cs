/*
 * User control that shows the data of one DC2311 measurement in an outer tab control, which has a
 * single general page hosting the curve-data tab control. UpdateModel checks the model type and
 * calls ShowData. ShowData either refreshes the existing pages or, when the date or units changed,
 * detaches the general page, rebuilds the inner pages and attaches it again.
 * ResettActiveMeasurment detaches the page and announces an empty highlight and a cleared marker.
 * Events from the inner tab control are forwarded through the base class once the control has
 * loaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MeldaTra.Aop;
using MeldaTra.UI.Utilities;
using MeldaTra.Graph.Events;
using MeldaTra.Measurement.Contracts;
using MeldaTra.UI.Controls.TabControl;
using GALSAZA.Device.DC2311.Meas;
using GALSAZA.Device.DC2311.UI.Forms.Controls.Base;
using GALSAZA.Device.DC2311.Properties;

namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Measure
{
    public class uctrl2311MeasureExploreMeasdata : MeasureExploreMeasDataBaseUserControl, IBCMMeasurementExploreDataControl
    {
        public DC2311MeasParameter MeasDataParameter { get; protected set; }

        /// <summary>
        /// Units of the measurement shown last. A change in either one forces a full rebuild in
        /// ShowData.
        /// </summary>
        private string _currentUnitX = string.Empty;
        private string _currentUnitY = string.Empty;

        #region Fields

        /// <summary>
        /// Outer page index remembered across resets and rebuilds, and restored at the end of
        /// ShowData.
        /// </summary>
        private int _selectedTab = 0;

        private System.ComponentModel.IContainer components;
        private MeasExplorerationBaseTabControl tabEvaluationObjects;
        private TabPageWithBoldProperty tabCommon;
        private uctMeasCurvedataTabControl uctCurvedataTab;

        #endregion Fields

        #region Constructor

        public uctrl2311MeasureExploreMeasdata()
        {
            InitializeComponent();

            // GetEntryAssembly returns null when no managed application started the process, as in
            // a design-time host. In that case the control stays as InitializeComponent built it.
            if (System.Reflection.Assembly.GetEntryAssembly() is null) { return; }

            RemoveAllTabs();

            this.DoubleBuffered = true;

            // Event wiring and the language text wait for Load, so events the inner tab control
            // raises before Load are not forwarded.
            this.Load += new EventHandler(uctrl2311MeasureExploreMeasdata_Load);
        }

        private void uctrl2311MeasureExploreMeasdata_Load(object sender, EventArgs e)
        {
            UpdateLanguage();

            //Wird benötig um zu den Korrespondierenden Evaluation Object zu navigieren
            //Ausserdem Markerlinie im Graph ändern

            this.uctCurvedataTab.GraphMarkerChangedEvent += new EventHandler<MarkerBaseEventsArgs>(GraphMarkerChangedEventHaendler);

            //Wird benötig um zu den Korrespondierenden Evaluation Object zu navigieren
            this.uctCurvedataTab.EvaluationObjectHighlightedEvent += new EventHandler<EvaluationObjectHighlightedEventsArgs>(EvaluationObjectSelectedChangedEventHaendler);
        }

        #endregion Constructor

        #region IBCMMeasurementExploreDataControl

        public bool ResettActiveMeasurment()
        {
            if (tabEvaluationObjects.SelectedIndex > 0)
                _selectedTab = tabEvaluationObjects.SelectedIndex;

            RemoveAllTabs();
            // Both announcements run after RemoveAllTabs has cleared IsInInit, so they reach
            // subscribers.
            EvaluationObjectSelectedChangedEventHaendler(this, new EvaluationObjectHighlightedEventsArgs(""));
            GraphMarkerChangedEventHaendler(this, new MarkerClearEventsArgs());

            return true;
        }

        #endregion IBCMMeasurementExploreDataControl

        public void RemoveAllTabs()
        {
            // While set, the outer selection handler and both forwarding handlers return at once,
            // so detaching the page raises nothing. The method always leaves IsInInit false.
            IsInInit = true;

            tabEvaluationObjects.Visible = false;
            tabEvaluationObjects.TabPages.Remove(tabCommon);
            tabEvaluationObjects.Visible = true;

            IsInInit = false;
        }

        public void UpdateLanguage()
        {
            if (System.Reflection.Assembly.GetEntryAssembly() is null) { return; }

            this.tabCommon.Text = Resources.General;
        }

        #region Methods

        #region IBCMMeasurementExploreDataControl

        /// <summary>
        /// Throws NullReferenceException for null and NotSupportedException naming the type for any
        /// other type; otherwise it returns ShowData's result.
        /// </summary>
        public bool UpdateModel(object model)
        {
            if (model is null)
                throw new NullReferenceException("Model");
            if (model is DC2311MeasParameter == false)
                throw new NotSupportedException(model.GetType().ToString());

            return ShowData(model as DC2311MeasParameter);
        }

        #endregion IBCMMeasurementExploreDataControl

        [GuiThreadAspect]
        public bool ShowData(DC2311MeasParameter measData)
        {
            // [GuiThreadAspect] is not woven: a worker thread's call is handed to the control's thread
            if (InvokeRequired) return (bool)Invoke(new Func<bool>(() => ShowData(measData)));
            IsInInit = true;

            #region Selected Tab

            if (tabEvaluationObjects.SelectedIndex >= 0)
                _selectedTab = tabEvaluationObjects.SelectedIndex;

            #endregion Selected Tab

            #region MeasData null check

            if (measData is null)
            {
                IsInInit = false;
                return false;
            }

            #endregion MeasData null check

            List<GALSAZA.Device.DC2311.Meas.Parameter.DC2311MeasValuesObject> values = measData.GetMeasValuesObjects();

            // An update only when the date equals that of the last full build, a full build has
            // happened at all, and both units match. Example: units "A" and "B" against the
            // initial empty strings force a full build, while a second call with the same date and
            // units only refreshes. The units are compared before they are overwritten below.
            var isUpdate = uctCurvedataTab.LastDateTime == measData.Info_Date && uctCurvedataTab.LastDateTime != DateTime.MinValue && measData.EinheitX == _currentUnitX && measData.EinheitY == _currentUnitY;
            if (measData.EinheitX != _currentUnitX || measData.EinheitY != _currentUnitY)
            {
                _currentUnitX = measData.EinheitX;
                _currentUnitY = measData.EinheitY;
            }

            MeasDataParameter = measData;

            if (isUpdate)
            {
                uctCurvedataTab.ShowValues(values, MeasDataParameter, isUpdate);
            }
            else
            {
                // Paired with the Resume call below, which runs only on this same non-update path.
                SuspendUpdate.Suspend(this);
                RemoveAllTabs();
                // RemoveAllTabs cleared IsInInit, so it is set again to mute events while the
                // inner pages are rebuilt and the general page is attached again.
                IsInInit = true;
                uctCurvedataTab.ShowValues(values, MeasDataParameter, isUpdate);
                tabEvaluationObjects.TabPages.Add(this.tabCommon);
            }

            #region Reselect tab

            //letzte Seite neu selektieren
            if (_selectedTab > 0 & tabEvaluationObjects.SelectedIndex != _selectedTab)
                tabEvaluationObjects.SelectedIndex = _selectedTab;

            #endregion Reselect tab

            if (!isUpdate)
            {
                SuspendUpdate.Resume(this);
            }

            IsInInit = false;


            // The list taken from the model is emptied once the inner controls have been given it.
            values.Clear();

            return true;
        }
        #endregion Methods

        #region Events

        private void tabEvaluationObjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsInInit) return;

            MeasExplorerationBaseTabControl tabControl = sender as MeasExplorerationBaseTabControl;
            if ((tabControl is null) || (tabControl.SelectedTab is null))
                return;

            // The highlight is raised only when the first child of the selected outer page is a
            // tab control of the base type, such as the curve-data tab control. It carries the Tag
            // of that inner control's selected page.
            MeasExplorerationBaseTabControl tabControlSub = tabControl.SelectedTab.Controls[0] as MeasExplorerationBaseTabControl;
            if ((tabControlSub != null) && (tabControlSub.SelectedTab != null))
                EvaluationObjectSelectedChangedEventHaendler(this, new EvaluationObjectHighlightedEventsArgs(tabControlSub.SelectedTab.Tag.ToString()));
        }
        #endregion Events

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        #endregion Dispose

        #region Designer Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabEvaluationObjects = new GALSAZA.Device.DC2311.UI.Forms.Controls.Base.MeasExplorerationBaseTabControl();
            this.tabCommon = new MeldaTra.UI.Controls.TabControl.TabPageWithBoldProperty();
            this.uctCurvedataTab = new GALSAZA.Device.DC2311.UI.Forms.Controls.Measure.uctMeasCurvedataTabControl();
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

        #endregion
    }
}
