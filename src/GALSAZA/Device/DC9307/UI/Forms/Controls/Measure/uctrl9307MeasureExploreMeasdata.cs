/*
 * Shows the evaluation results of one DC9307 measurement as a tab control with a General page plus
 * up to five category pages (windows, trapezes, thresholds, envelopes, rotary switches). ShowData
 * is the central path: it detaches every page, hands the measured value objects to the six nested
 * tab controls, then re-adds General and only those categories that have at least one configured
 * object, giving each page a status image. The IsInInit flag is shared by RemoveAllTabs, ShowData
 * and the selection handler so that index changes caused by rebuilding are not reported. Events
 * from the nested tabs are funnelled into the inherited handlers once the control has loaded.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using MeldaTra.Graph.Events;
using MeldaTra.UI.Utilities;
using GALSAZA.Device.DC9307.Meas;
using GALSAZA.Device.DC9307.Meas.Parameter;
using GALSAZA.Device.DC9307.Parameter.DataTyps;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Measure {
    public partial class uctrl9307MeasureExploreMeasdata : GALSAZA.Device.DC9306.UI.Forms.Controls.Base.MeasureExploreMeasDataBaseUserControl, MeldaTra.Measurement.Contracts.IBCMMeasurementExploreDataControl {

        /// <summary>
        /// Liefert den Messdatencontainer
        /// </summary>
        public DC9307MeasParameter MeasDataParameter { get; protected set; }

        /// <summary>
        /// Auswahl des zuletzt<see cref="_selectedTab"/> angezeigt Tab merken.
        /// </summary>
        public bool ResettActiveMeasurment() {
            // An index of 0, or -1 when no page is selected, leaves the remembered value
            // untouched, so the next ShowData can still return to a tab chosen earlier.
            if (tabEvaluationObjects.SelectedIndex > 0)
                _selectedTab = tabEvaluationObjects.SelectedIndex;

            RemoveAllTabs();

            // Passes an empty object name and a marker-clear argument to the same handlers the
            // nested tabs use, so listeners are told that no object or marker from the old
            // measurement applies.
            EvaluationObjectSelectedChangedEventHaendler(this, new EvaluationObjectHighlightedEventsArgs(""));
            GraphMarkerChangedEventHaendler(this, new MarkerClearEventsArgs());

            // No step here reports failure, so the result is always true.
            return true;
        }

        /// <summary>
        /// Mit dieser Methode wird die
        /// Darstellung entsprechen des Modells erneuert.
        /// </summary>
        /// <param name="model">Das AufzeichnungDataModel ist der Funktionsparameter.</param>
        /// <returns>liefert true wenn die Aktualisierung erfolgreich durchgeführt wurde.</returns>
        public bool UpdateModel(object model) {
            // A null model and any model that is not a DC9307MeasParameter (or a subclass of it)
            // are rejected before anything on screen changes.
            if (model == null) throw new NullReferenceException("Model");

            if (!(model is DC9307MeasParameter)) throw new NotSupportedException(model.GetType().ToString());

            // After the checks above the cast cannot yield null, so ShowData's null branch is not
            // reached from here and the result is true unless ShowData throws.
            return ShowData(model as DC9307MeasParameter);
        }

        

        #region members

        /// <summary>
        /// Der Selectierte TabIndex beim letzten Showdata/ResetActiveMessung
        /// </summary>
        int _selectedTab = 0;
        #endregion


        #region Constructors

        /// <summary>
        /// Default-Konstruktor der Klasse.
        /// </summary>
        public uctrl9307MeasureExploreMeasdata()
        {
            InitializeComponent();

            // GetEntryAssembly returns null when no managed entry point is running, as in a
            // designer host; then the pages stay as designed and no Load handler is attached.
            if ((Assembly.GetEntryAssembly() == null)) return;

            // Every page starts detached; ShowData decides later which pages to show.
            RemoveAllTabs();

            this.DoubleBuffered = true;

            // Event wiring and the language update wait until Load, when the nested controls exist
            // and are sited.
            this.Load += new EventHandler(uctrl9307MeasureExploreMeasdata_Load);
        }

        private void uctrl9307MeasureExploreMeasdata_Load(object sender, EventArgs e) {
            UpdateLanguage();

            // All six nested tabs report marker changes to one inherited handler, so outside
            // listeners see this control as the single source.
            uctRotarySwitchTab.GraphMarkerChangedEvent += GraphMarkerChangedEventHaendler;
            uctThresholdTab.GraphMarkerChangedEvent += GraphMarkerChangedEventHaendler;
            uctTrapezWindowsTab.GraphMarkerChangedEvent += GraphMarkerChangedEventHaendler;
            uctWindowsTab.GraphMarkerChangedEvent += GraphMarkerChangedEventHaendler;
            uctCurvedataTab.GraphMarkerChangedEvent += GraphMarkerChangedEventHaendler;
            uctEnvelopeTab.GraphMarkerChangedEvent += GraphMarkerChangedEventHaendler;


            // Highlight events are merged the same way as the marker events above.
            uctRotarySwitchTab.EvaluationObjectHighlightedEvent += EvaluationObjectSelectedChangedEventHaendler;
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

            // Keeps tabEvaluationObjects_SelectedIndexChanged quiet while the removals below shift
            // the selected index.
            IsInInit = true;

            //Ausblenden, sonst kommt es zu einem Bildaufbau für jede Rückenommen TabPage
            tabEvaluationObjects.Visible = false;

            // The pages are only detached, not released; the fields keep them so ShowData can add
            // the same instances back.
            this.tabEvaluationObjects.TabPages.Remove(tabCommon);
            this.tabEvaluationObjects.TabPages.Remove(tabWindows);
            this.tabEvaluationObjects.TabPages.Remove(tabTrapeze);
            this.tabEvaluationObjects.TabPages.Remove(tabThreshold);
            this.tabEvaluationObjects.TabPages.Remove(tabEnvelope);
            this.tabEvaluationObjects.TabPages.Remove(tabRotarySwitch);


            //Wieder anzeigen.
            tabEvaluationObjects.Visible = true;

            // Clearing the flag here means callers that are still rebuilding, such as ShowData,
            // must set it again afterwards.
            IsInInit = false;
        }
        
        /// <summary>
        /// Aktualisiert die anzeige in der Oberfläche entsprechend der ausgewählten Sprache.
        /// </summary>
        public void UpdateLanguage() {

            // Same designer guard as the constructor; outside it, resource strings replace the
            // German texts set in the designer.
            if (Assembly.GetEntryAssembly() == null) return;

            tabCommon.Text = Properties.Resources.General;
            tabWindows.Text = Properties.Resources.Windows;
            tabTrapeze.Text = Properties.Resources.Trapeze;
            tabThreshold.Text = Properties.Resources.Thresholds;
            tabEnvelope.Text = Properties.Resources.Envelopes;
            tabRotarySwitch.Text = Properties.Resources.RotarySwitches;
        }
        #endregion


        #region IMessdatenAnzeige Member

        /// <summary>
        /// Anzeige der Messdaten, die in der Membervariable<see cref="MeasDataParameter"/> enthalten sind
        /// </summary>
        public bool ShowData(DC9307MeasParameter measData) {


            // Both return paths below call Resume before leaving, so a suspend is always matched
            // by one resume.
            SuspendUpdate.Suspend(this);


                // Unlike ResettActiveMeasurment, any index of 0 or above is saved here, so leaving
                // the first tab selected stores 0 and the reselect step at the end is skipped.
                IsInInit = true;
                //Entfernung aller Tabs
                if (tabEvaluationObjects.SelectedIndex < 0) { } else
                    _selectedTab = tabEvaluationObjects.SelectedIndex;
                RemoveAllTabs();
                // Set again because RemoveAllTabs has just cleared it.
                IsInInit = true;

                //Messdatenparameter updaten
                MeasDataParameter = measData;

               
                #region Anzeigen der Auswerteobjekte im UI

                // With no data the control stays empty, and updates and the init flag are restored
                // before returning false.
                if (MeasDataParameter == null) { SuspendUpdate.Resume(this); IsInInit = false; return false; }
                

                // One list is fetched and shared by all six nested tabs.
                List<DC9307MeasValuesObject> _measValueObjects = MeasDataParameter.GetMeasValuesObjects();



                // Nested tabs are filled even if their page is not added below, so they never keep
                // values from an earlier measurement.
                uctWindowsTab.ShowValues(_measValueObjects, MeasDataParameter);
                uctTrapezWindowsTab.ShowValues(_measValueObjects, MeasDataParameter);
                uctEnvelopeTab.ShowValues(_measValueObjects, MeasDataParameter);
                uctThresholdTab.ShowValues(_measValueObjects, MeasDataParameter);
                uctRotarySwitchTab.ShowValues(_measValueObjects, MeasDataParameter);
                uctCurvedataTab.ShowValues(_measValueObjects, MeasDataParameter);


                // General is always added first and so always sits at index 0; the others follow
                // in a fixed order, so a saved index names a position and can point at another
                // category when a different set of pages is shown.
                tabEvaluationObjects.TabPages.Add(tabCommon);

                #region UIStatusObjectsErmittelnUndZuordnen

                //Imagelist. 0=nok; 1=ok; 2=incomplete
                Int32 result;

                #region Fenster
                // -1 means no configured window was found yet; it also keeps the page hidden and
                // gives it no image.
                result = -1;

                Boolean vorhanden = false;
                Boolean continueToNextWindow = false;
                Int32 result1st = 1;

                // Example: window 1 is configured but not evaluated, giving 2; window 3 is
                // evaluated with result 1, giving 1; window 5 is evaluated with result 0, giving 0
                // and stopping the loop. A 1 is never set back to 2, so 2 remains only if no
                // configured window was evaluated.
                for (int i = 1; i <= 10; i++) {

                    // Keys use two digits, FEST_01 to FEST_10.
                    vorhanden = MeasDataParameter.GetValue<Boolean>(string.Format("FEST_{0}", i.ToString("00")));

                    if (vorhanden) {

                        continueToNextWindow = MeasDataParameter.GetValue<Boolean>(string.Format("FBEW_{0}", i.ToString("00")));

                        if (continueToNextWindow) {
                            if (result == -1 || result == 2) result = 1;

                            // Logger data takes the result from the stored logger record;
                            // otherwise it is read from the parameter value.
                            if (MeasDataParameter.MeasloggerData) {
                                var wtp = MeasDataParameter.GetValue<DC9307LOGDataDRFE>(string.Format("DRFE_{0}", i.ToString("00")));
                                result1st = wtp.Result;

                            }
                            else result1st = MeasDataParameter.GetValue<int>(string.Format("FBEF_{0}", i.ToString("00")));


                            // Every value other than 1 counts as failed and ends the search,
                            // because one failed window fixes the page status at 0.
                            if (result1st != 1) {
                                result = 0;
                                break;
                            }
                        }
                        else {
                            if (result == -1) result = 2;
                        }
                    }
                }

                //Es liegen noch keine Daten vor keine Anzeige
                if (result != -1) this.tabEvaluationObjects.TabPages.Add(this.tabWindows);

                // Set even when the page stays hidden; -1 shows no image.
                tabWindows.ImageIndex = result;

                #endregion

                #region Trapeze
                // X and Y trapezes share one result, so the page shows one status for both axes.
                result = -1;

                vorhanden = false;
                continueToNextWindow = false;
                result1st = 1;

                // Trapeze keys use one digit, such as TXST_1.
                for (int i = 1; i <= 2; i++) {

                    vorhanden = MeasDataParameter.GetValue<Boolean>(string.Format("TXST_{0}", i.ToString("0")));

                    if (vorhanden) {

                        continueToNextWindow = MeasDataParameter.GetValue<Boolean>(string.Format("TXBE_{0}", i.ToString("0")));

                        if (continueToNextWindow) {
                            if (result == -1 || result == 2) result = 1;
                            if (MeasDataParameter.MeasloggerData) {
                                var tx = MeasDataParameter.GetValue<DC9307LOGDataDTFX>(string.Format("DTFX_{0}", i.ToString("0")));
                                result1st = tx.Result;
                            }
                            else result1st = MeasDataParameter.GetValue<int>(string.Format("TXBF_{0}", i.ToString("0")));
                            // The break only leaves the X loop; a 0 survives the Y loop because
                            // neither the 1 nor the 2 assignment applies to 0.
                            if (result1st != 1) {
                                result = 0;
                                break;
                            }

                        }
                        else {
                            if (result == -1) result = 2;
                        }
                    }
                }

                // Continues from the X result, so a page with only Y trapezes configured is still
                // shown.
                for (int i = 1; i <= 2; i++) {

                    vorhanden = MeasDataParameter.GetValue<Boolean>(string.Format("TYST_{0}", i.ToString("0")));

                    if (vorhanden) {

                        continueToNextWindow = MeasDataParameter.GetValue<Boolean>(string.Format("TYBE_{0}", i.ToString("0")));

                        if (continueToNextWindow) {
                            if (result == -1 || result == 2) result = 1;
                            if (MeasDataParameter.MeasloggerData) {
                                var tx = MeasDataParameter.GetValue<DC9307LOGDataDTFY>(string.Format("DTFY_{0}", i.ToString("0")));
                                result1st = tx.Result;

                            }
                            else result1st = MeasDataParameter.GetValue<int>(string.Format("TYBF_{0}", i.ToString("0")));
                            if (result1st != 1) {
                                result = 0;
                                break;
                            }
                        }
                        else {
                            if (result == -1) result = 2;
                        }
                    }
                }


                //Es liegen noch keine Daten vor keine Anzeige
                if (result != -1) this.tabEvaluationObjects.TabPages.Add(this.tabTrapeze);

                tabTrapeze.ImageIndex = result;
                #endregion

                #region Schwellen
                result = -1;

                vorhanden = false;
                continueToNextWindow = false;
                result1st = 1;

                // Four thresholds are checked with the same rule as the windows.
                for (int i = 1; i <= 4; i++) {

                    vorhanden = MeasDataParameter.GetValue<Boolean>(string.Format("SWST_{0}", i.ToString("0")));

                    if (vorhanden) {


                        continueToNextWindow = MeasDataParameter.GetValue<Boolean>(string.Format("SBEW_{0}", i.ToString("0")));

                        if (continueToNextWindow) {
                            if (result == -1 || result == 2) result = 1;
                            if (MeasDataParameter.MeasloggerData) {
                                var th = MeasDataParameter.GetValue<DC9307LOGDataDSCH>(string.Format("DSCH_{0}", i.ToString("0")));
                                result1st = th.Result;
                            }
                            else result1st = MeasDataParameter.GetValue<int>(string.Format("SBEF_{0}", i.ToString("0")));

                            if (result1st != 1) {
                                result = 0;
                                break;
                            }
                        }
                        else {
                            if (result == -1) result = 2;
                        }
                    }
                }

                //Es liegen noch keine Daten vor keine Anzeige
                if (result != -1) this.tabEvaluationObjects.TabPages.Add(this.tabThreshold);

                tabThreshold.ImageIndex = result;
                #endregion

                #region Hüllkurven
                result = -1;

                vorhanden = false;
                continueToNextWindow = false;
                result1st = 1;

                for (int i = 1; i <= 2; i++) {

                    // Envelopes pass an extra HKDA gate before the HKST check; both must be true
                    // for the envelope to count.
                    vorhanden = MeasDataParameter.GetValue<Boolean>(string.Format("HKDA_{0}", i.ToString("0")));

                    if (vorhanden) {

                        // The same flag is reused for the second gate.
                        vorhanden = MeasDataParameter.GetValue<Boolean>(string.Format("HKST_{0}", i.ToString("0")));

                        if (vorhanden) {

                            continueToNextWindow = MeasDataParameter.GetValue<Boolean>(string.Format("HKBE_{0}", i.ToString("0")));

                            if (continueToNextWindow) {
                                if (result == -1 || result == 2) result = 1;
                                if (MeasDataParameter.MeasloggerData) {
                                    var hku = MeasDataParameter.GetValue<DC9307LOGDataDHUE>(string.Format("DHUE_{0}", i.ToString("0")));
                                    result1st = hku.Result;

                                }
                                else result1st = MeasDataParameter.GetValue<int>(string.Format("HKBF_{0}", i.ToString("0")));

                                if (result1st != 1) {
                                    result = 0;
                                    break;
                                }
                            }
                            else {
                                if (result == -1) result = 2;
                            }
                        }
                    }
                }

                //Es liegen noch keine Daten vor keine Anzeige
                if (result != -1) this.tabEvaluationObjects.TabPages.Add(this.tabEnvelope);

                tabEnvelope.ImageIndex = result;
                #endregion

                #region Drehschalter
                result = -1;

                vorhanden = false;
                continueToNextWindow = false;
                result1st = 1;

                for (int i = 1; i <= 2; i++) {

                    vorhanden = MeasDataParameter.GetValue<Boolean>(string.Format("DSST_{0}", i.ToString("0")));

                    if (vorhanden) {

                        continueToNextWindow = MeasDataParameter.GetValue<Boolean>(string.Format("DBEW_{0}", i.ToString("0")));

                        if (continueToNextWindow) {
                            if (result == -1 || result == 2) result = 1;

                            // Unlike the other categories, the rotary-switch result is read from
                            // DBEF even for logger data.
                            result1st = MeasDataParameter.GetValue<Int32>(string.Format("DBEF_{0}", i.ToString("0")));

                            if (result1st != 1) {
                                result = 0;
                                break;
                            }
                        }
                        else {
                            if (result == -1) result = 2;
                        }
                    }
                }

                //Es liegen noch keine Daten vor keine Anzeige
                if (result != -1) this.tabEvaluationObjects.TabPages.Add(this.tabRotarySwitch);

                // For logger data the result still decides whether the page is shown, but the page
                // gets no status image.
                tabRotarySwitch.ImageIndex = MeasDataParameter.MeasloggerData ? -1 : result;

                #endregion

                #region StatusAllgemein
                // Logger data uses the DADA result; otherwise the channel limitation picks the
                // KRVA result: None uses the overall one, OnlyY1 uses Y1, and every other value
                // uses Y2.
                if (MeasDataParameter.MeasloggerData) tabCommon.ImageIndex = MeasDataParameter.DADA.Result ? 1 : 0;
                else {
                    if (MeasDataParameter.ChanelLimitation == MeldaTra.Parameters.Contracts.EBCPMeasChanelLimitation.None)
                        tabCommon.ImageIndex = MeasDataParameter.KRVA_Result ? 1 : 0;
                    else if (MeasDataParameter.ChanelLimitation == MeldaTra.Parameters.Contracts.EBCPMeasChanelLimitation.OnlyY1)
                        tabCommon.ImageIndex = MeasDataParameter.KRVA_ResultY1 ? 1 : 0;
                    else tabCommon.ImageIndex = MeasDataParameter.KRVA_ResultY2 ? 1 : 0;
                }
                #endregion
                #endregion



                // Reselection happens while IsInInit is still true, so the selection handler does
                // not report it.
                if (_selectedTab > 0)
                    this.tabEvaluationObjects.SelectedIndex = _selectedTab;
                #endregion


                SuspendUpdate.Resume(this);

                // From here on, user selections reach the handler below.
                IsInInit = false;
                return true;
        }
        
        #endregion

        /// <summary>
        /// Reports which evaluation object the user is looking at after the outer tab changes.
        /// </summary>
        private void tabEvaluationObjects_SelectedIndexChanged(object sender, EventArgs e) {

            // Ignores index changes caused by RemoveAllTabs or ShowData.
            if (IsInInit) return;

            var tab = sender as Base.MeasExplorerationBaseTabControl;

            if (tab != null && tab.SelectedTab != null) {

                // Only a page whose first control is a MeasExplorerationBaseTabControl raises an
                // event; its selected inner tab decides which object is reported.
                var childTab = tab.SelectedTab.Controls[0] as Base.MeasExplorerationBaseTabControl;

                // The inner tab's Tag string is passed on as the name of the highlighted
                // evaluation object.
                if (childTab != null && childTab.SelectedTab != null)

                    EvaluationObjectSelectedChangedEventHaendler(this, new EvaluationObjectHighlightedEventsArgs(childTab.SelectedTab.Tag.ToString()));
            }
        }
    }
}
