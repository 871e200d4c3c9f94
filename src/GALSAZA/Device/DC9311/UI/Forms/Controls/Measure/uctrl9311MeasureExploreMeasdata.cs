/*
 * Shows one measurement as a set of category tabs and forwards selection and marker events from
 * the inner tab controls to the base class handlers. ShowData rebuilds the outer tab control each
 * time: it removes every page, hands the same list of measurement value objects to all five inner
 * controls, then re-adds the general page and only those category pages that have at least one
 * active object. Each page's image index comes from folding the object results with CombineResult.
 * IsInInit stays set while pages are removed and added, so the selection-change handler ignores
 * the events that rebuilding raises. The selected index is remembered across rebuilds and restored
 * by position only.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.Graph.Events;
using MeldaTra.UI.Utilities;
using GALSAZA.Device.DC9311.Meas;
using GALSAZA.Device.DC9311.Meas.Parameter;
using GALSAZA.Device.DC9311.Parameter.DataTyps;

namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Measure {
    /// <summary>
    /// Messdaten-Explorer des 9311: allgemeine Daten, Fenster, Trapeze, Schwellen und Hüllkurve,
    /// jede Kategorie mit ihrem Bewertungssymbol (0 = NIO, 1 = IO, 2 = nicht bewertet).
    /// </summary>
    public partial class uctrl9311MeasureExploreMeasdata : GALSAZA.Device.DC9306.UI.Forms.Controls.Base.MeasureExploreMeasDataBaseUserControl, MeldaTra.Measurement.Contracts.IBCMMeasurementExploreDataControl {

        /// <summary>
        /// Liefert den Messdatencontainer
        /// </summary>
        public DC9311MeasParameter MeasDataParameter { get; protected set; }

        /// <summary>
        /// Der Selectierte TabIndex beim letzten Showdata/ResetActiveMessung
        /// </summary>
        int _selectedTab = 0;

        /// <summary>
        /// Auswahl des zuletzt angezeigten Tabs merken.
        /// </summary>
        public bool ResettActiveMeasurment() {
            // Only an index above 0 is saved, so a general tab that is selected at this moment
            // does not overwrite an earlier category choice.
            if (tabEvaluationObjects.SelectedIndex > 0)
                _selectedTab = tabEvaluationObjects.SelectedIndex;

            RemoveAllTabs();

            // Sends an empty object tag and a marker clear event to the base handlers, so the
            // graph is not left pointing at the previous measurement.
            EvaluationObjectSelectedChangedEventHaendler(this, new EvaluationObjectHighlightedEventsArgs(""));
            GraphMarkerChangedEventHaendler(this, new MarkerClearEventsArgs());

            return true;
        }

        /// <summary>
        /// Erneuert die Darstellung entsprechend dem Modell.
        /// </summary>
        public bool UpdateModel(object model) {
            // A null model throws NullReferenceException and any other type throws
            // NotSupportedException with the type name; otherwise the result is whatever ShowData
            // returns.
            if (model == null) throw new NullReferenceException("Model");

            if (!(model is DC9311MeasParameter)) throw new NotSupportedException(model.GetType().ToString());

            return ShowData(model as DC9311MeasParameter);
        }

        #region Constructors

        public uctrl9311MeasureExploreMeasdata()
        {
            InitializeComponent();

            // Without an entry assembly the designer hosts the control.
            if ((Assembly.GetEntryAssembly() == null)) return;

            // At run time the control starts with no pages, so nothing is shown until ShowData
            // adds them; in the designer all pages stay in place.
            RemoveAllTabs();

            this.DoubleBuffered = true;

            // Subscribing to the inner controls' events and setting the language text are deferred
            // to Load.
            this.Load += new EventHandler(uctrl9311MeasureExploreMeasdata_Load);
        }

        private void uctrl9311MeasureExploreMeasdata_Load(object sender, EventArgs e) {
            UpdateLanguage();

            // All five inner controls report into the same two base handlers, so graph markers and
            // highlights do not depend on which tab raised them.
            uctThresholdTab.GraphMarkerChangedEvent += GraphMarkerChangedEventHaendler;
            uctTrapezWindowsTab.GraphMarkerChangedEvent += GraphMarkerChangedEventHaendler;
            uctWindowsTab.GraphMarkerChangedEvent += GraphMarkerChangedEventHaendler;
            uctCurvedataTab.GraphMarkerChangedEvent += GraphMarkerChangedEventHaendler;
            uctEnvelopeTab.GraphMarkerChangedEvent += GraphMarkerChangedEventHaendler;

            uctThresholdTab.EvaluationObjectHighlightedEvent += EvaluationObjectSelectedChangedEventHaendler;
            uctTrapezWindowsTab.EvaluationObjectHighlightedEvent += EvaluationObjectSelectedChangedEventHaendler;
            uctWindowsTab.EvaluationObjectHighlightedEvent += EvaluationObjectSelectedChangedEventHaendler;
            uctCurvedataTab.EvaluationObjectHighlightedEvent += EvaluationObjectSelectedChangedEventHaendler;
            uctEnvelopeTab.EvaluationObjectHighlightedEvent += EvaluationObjectSelectedChangedEventHaendler;
        }

        /// <summary>
        /// Entfernen aller TabPages im TabEvaluationControl
        /// </summary>
        public void RemoveAllTabs() {
            // Removing pages can change SelectedIndex; with IsInInit set,
            // tabEvaluationObjects_SelectedIndexChanged returns early and raises no highlight for
            // these changes.
            IsInInit = true;
            tabEvaluationObjects.Visible = false;

            // The pages are only taken out of the collection, not disposed, so ShowData can add
            // the same instances again and the Designer's Dispose releases them at the end.
            this.tabEvaluationObjects.TabPages.Remove(tabCommon);
            this.tabEvaluationObjects.TabPages.Remove(tabWindows);
            this.tabEvaluationObjects.TabPages.Remove(tabTrapeze);
            this.tabEvaluationObjects.TabPages.Remove(tabThreshold);
            this.tabEvaluationObjects.TabPages.Remove(tabEnvelope);

            tabEvaluationObjects.Visible = true;
            // IsInInit is cleared here regardless of its value before the call, which is why
            // ShowData sets it again right after calling this method.
            IsInInit = false;
        }

        /// <summary>
        /// Aktualisiert die Anzeige entsprechend der ausgewählten Sprache.
        /// </summary>
        public void UpdateLanguage() {
            // Skips the resource lookups when no entry assembly exists, matching the designer
            // check in the constructor.
            if (Assembly.GetEntryAssembly() == null) return;

            tabCommon.Text = Properties.Resources.General;
            tabWindows.Text = Properties.Resources.Windows;
            tabTrapeze.Text = Properties.Resources.Trapeze;
            tabThreshold.Text = Properties.Resources.Thresholds;
            tabEnvelope.Text = Properties.Resources.Envelopes;
        }
        #endregion

        #region IMessdatenAnzeige Member

        /// <summary>
        /// Anzeige der Messdaten, die in <see cref="MeasDataParameter"/> enthalten sind
        /// </summary>
        public bool ShowData(DC9311MeasParameter measData) {
            SuspendUpdate.Suspend(this);
            IsInInit = true;

            // Unlike ResettActiveMeasurment, index 0 is stored here too, but the restore step
            // below ignores 0, so the general tab comes back selected anyway.
            if (tabEvaluationObjects.SelectedIndex >= 0)
                _selectedTab = tabEvaluationObjects.SelectedIndex;
            RemoveAllTabs();
            IsInInit = true;

            MeasDataParameter = measData;
            // With null data the pages stay removed, updates resume and false is returned.
            if (MeasDataParameter == null) { SuspendUpdate.Resume(this); IsInInit = false; return false; }

            // One list is shared by all inner controls, and they are filled before any page is
            // added back.
            List<DC9311MeasValuesObject> _measValueObjects = MeasDataParameter.GetMeasValuesObjects();

            uctWindowsTab.ShowValues(_measValueObjects, MeasDataParameter);
            uctTrapezWindowsTab.ShowValues(_measValueObjects, MeasDataParameter);
            uctEnvelopeTab.ShowValues(_measValueObjects, MeasDataParameter);
            uctThresholdTab.ShowValues(_measValueObjects, MeasDataParameter);
            uctCurvedataTab.ShowValues(_measValueObjects, MeasDataParameter);

            // The general tab is always index 0.
            tabEvaluationObjects.TabPages.Add(tabCommon);

            // Imagelist: 0 = nok; 1 = ok. A category without an active object stays hidden (-1).
            int result;

            #region Fenster
            // Windows use objects 1 to 3 with two-digit keys (FEST_01). Example: object 1 is off,
            // object 2 has result 1, so result becomes 1; object 3 has result 0, so result becomes
            // 0 and the loop stops. If no object is active, result stays -1 and the page is not
            // added.
            result = -1;
            for (int i = 1; i <= 3; i++) {
                if (!MeasDataParameter.GetValue<bool>(string.Format("FEST_{0}", i.ToString("00")))) continue;
                int res = MeasDataParameter.MeasloggerData
                    ? MeasDataParameter.GetValue<DC9311LOGDataDRFE>(string.Format("DRFE_{0}", i.ToString("00"))).Result
                    : MeasDataParameter.GetValue<int>(string.Format("FBEF_{0}", i.ToString("00")));
                result = CombineResult(result, res);
                if (result == 0) break;
            }
            if (result != -1) this.tabEvaluationObjects.TabPages.Add(this.tabWindows);
            // The index is assigned even when the page stays hidden, so it never keeps the icon
            // from the previous measurement.
            tabWindows.ImageIndex = result;
            #endregion

            #region Trapeze
            // Trapezes use two objects, and unlike windows their keys have no zero padding
            // (TRST_1, not TRST_01).
            result = -1;
            for (int i = 1; i <= 2; i++) {
                if (!MeasDataParameter.GetValue<bool>(string.Format("TRST_{0}", i))) continue;
                int res = MeasDataParameter.MeasloggerData
                    ? MeasDataParameter.GetValue<DC9311LOGDataDTRF>(string.Format("DTRF_{0}", i)).Result
                    : MeasDataParameter.GetValue<int>(string.Format("TRBF_{0}", i));
                result = CombineResult(result, res);
                if (result == 0) break;
            }
            if (result != -1) this.tabEvaluationObjects.TabPages.Add(this.tabTrapeze);
            tabTrapeze.ImageIndex = result;
            #endregion

            #region Schwellen
            // Thresholds follow the same pattern as trapezes: two objects and unpadded keys.
            result = -1;
            for (int i = 1; i <= 2; i++) {
                if (!MeasDataParameter.GetValue<bool>(string.Format("SWST_{0}", i))) continue;
                int res = MeasDataParameter.MeasloggerData
                    ? MeasDataParameter.GetValue<DC9311LOGDataDSCH>(string.Format("DSCH_{0}", i)).Result
                    : MeasDataParameter.GetValue<int>(string.Format("SBEF_{0}", i));
                result = CombineResult(result, res);
                if (result == 0) break;
            }
            if (result != -1) this.tabEvaluationObjects.TabPages.Add(this.tabThreshold);
            tabThreshold.ImageIndex = result;
            #endregion

            #region Hüllkurve
            // There is only one envelope object, so no loop is needed and the result is either -1
            // or the combined value for that object.
            result = -1;
            // An envelope counts only when it is present (HKDA) and switched on (HKST).
            if (MeasDataParameter.HKDA_1 && MeasDataParameter.HKST_1) {
                int res = MeasDataParameter.MeasloggerData
                    ? MeasDataParameter.GetValue<DC9311LOGDataDHUE>("DHUE_1").Result
                    : MeasDataParameter.HKBF_1;
                result = CombineResult(result, res);
            }
            if (result != -1) this.tabEvaluationObjects.TabPages.Add(this.tabEnvelope);
            tabEnvelope.ImageIndex = result;
            #endregion

            #region StatusAllgemein
            // The general tab is always present and its image is always 0 or 1; logger data takes
            // it from DADA, other data from KRVA_Result.
            if (MeasDataParameter.MeasloggerData) tabCommon.ImageIndex = MeasDataParameter.DADA.Result ? 1 : 0;
            else tabCommon.ImageIndex = MeasDataParameter.KRVA_Result ? 1 : 0;
            #endregion

            // The index is positional: with another set of categories it may land elsewhere.
            if (_selectedTab > 0 && _selectedTab < this.tabEvaluationObjects.TabCount)
                this.tabEvaluationObjects.SelectedIndex = _selectedTab;

            // Resumes updates only after all pages and image indexes are set, so the page rebuild
            // is drawn in one pass.
            SuspendUpdate.Resume(this);
            IsInInit = false;
            return true;
        }

        /// <summary>
        /// The first failed object (result other than 1) decides the category.
        /// </summary>
        private static int CombineResult(int result, int objectResult) {
            // Traces: (-1, 1) gives 1, (1, 1) gives 1, and (-1, 2) or (1, 0) give 0, because any
            // object result other than 1 counts as a failure. After 0 the callers stop looping, so
            // a failure can never be undone by a later object.
            if (objectResult != 1) return 0;
            return result == -1 ? 1 : result;
        }

        #endregion

        private void tabEvaluationObjects_SelectedIndexChanged(object sender, EventArgs e) {
            // Skips the events raised while ShowData or RemoveAllTabs rebuild the pages.
            if (IsInInit) return;

            // Each category page holds its inner tab control as its first child, and the selected
            // inner page's Tag is sent as the highlighted object.
            var tab = sender as Base.MeasExplorerationBaseTabControl;
            if (tab != null && tab.SelectedTab != null) {
                // Switching the outer tab re-highlights the object selected on the inner tab.
                var childTab = tab.SelectedTab.Controls[0] as Base.MeasExplorerationBaseTabControl;
                if (childTab != null && childTab.SelectedTab != null)
                    EvaluationObjectSelectedChangedEventHaendler(this, new EvaluationObjectHighlightedEventsArgs(childTab.SelectedTab.Tag.ToString()));
            }
        }
    }
}
