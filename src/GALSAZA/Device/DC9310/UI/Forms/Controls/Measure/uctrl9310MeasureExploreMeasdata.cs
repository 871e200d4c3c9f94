/*
 * Shows a DC9310 measurement parameter set as up to four tab pages. UpdateModel checks the model
 * type and hands it to ShowData. ShowData removes all pages and passes the measurement values to
 * the four child tab controls. It then re-adds the general page, and adds the windows, envelope
 * and trend pages only when their parameters are active, setting each page's ImageIndex to 1 when
 * no check failed and 0 when one did. Child marker and highlight events are wired on Load and
 * relayed through the base handlers, which are muted by IsInInit during a rebuild.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using MeldaTra.Utilities.Extemsions;

using GALSAZA.Device.DC9310.Meas;
using GALSAZA.Device.DC9310.Meas.Parameter;
using GALSAZA.Device.DC9310.UI.Forms.Controls.Base;
using MeldaTra.Resources;
using MeldaTra.Utilities;
using ZedGraph;
using MeldaTra.Graph;
using MeldaTra.Measurement.Contracts;
using MeldaTra.UI;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Measure
{
    public partial class uctrl9310MeasureExploreMeasdata : MeasureExploreMeasDataBaseUserControl, IBCMMeasurementExploreDataControl
    {
        /// <summary>
        /// ShowData assigns this before its null check, so it also becomes null when null is shown.
        /// </summary>
        public DC9310MeasParameter MeasDataParameter { get; protected set; }

        /// <summary>Setzt die Auswahl/Selektion auf der Messgeschichteseite zurück</summary>
        public bool ResettActiveMeasurment()
        {
            // Only indices above 0 are remembered here, so an earlier selection survives a reset
            // made while the first page is active.
            if (tabEvaluationObjects.SelectedIndex > 0) _selectedTab = tabEvaluationObjects.SelectedIndex;
            RemoveAllTabs();
            // RemoveAllTabs has already cleared IsInInit, so these empty-highlight and
            // marker-clear events reach subscribers.
            EvaluationObjectSelectedChangedEventHaendler(this, new MeldaTra.Graph.Events.EvaluationObjectHighlightedEventsArgs(""));
            GraphMarkerChangedEventHaendler(this, new MeldaTra.Graph.Events.MarkerClearEventsArgs());
            return true;
        }
        ///<summary>
        ///Model (Show/Update)
        /// </summary>
        public bool UpdateModel(object model)
        {
            try
            {
                // A null model or a model of another type is thrown here, caught below, shown
                // through the exception handler and reported as false.
                if (model == null) throw new NullReferenceException("Model");
                if (!(model is DC9310MeasParameter)) throw new NotSupportedException(model.GetType().ToString());
                return ShowData(model as DC9310MeasParameter);
            }
            catch (Exception ex)
            {
                MeldaTra.Utilities.ExceptionHandler.ExceptionHandlerReady.ShowExeption(ex);
                return false;
            }
        }
        /// <summary>
        /// Positional index restored after a rebuild; because pages are added conditionally, it
        /// selects whichever page ends up at that position.
        /// </summary>
        private int _selectedTab = 0;

        public uctrl9310MeasureExploreMeasdata()
        {
            InitializeComponent();
            // Without an entry assembly the designer-time pages stay and Load is not hooked, so no
            // child events are relayed.
            if (Assembly.GetEntryAssembly() == null) return; //Für den VS-Designer

            // default settings
            RemoveAllTabs();
            DoubleBuffered = true;
            this.Load += new EventHandler(uctrl9310MeasureExploreMeasdata_Load);
        }

        private void uctrl9310MeasureExploreMeasdata_Load(object sender, EventArgs e)
        {
            // Subscribing here rather than in the constructor means child events are only relayed
            // once the control has loaded.
            UpdateLanguage();
            this.uctWindowsTab.GraphMarkerChangedEvent += GraphMarkerChangedEventHaendler;
            this.uctCurvedataTab.GraphMarkerChangedEvent += GraphMarkerChangedEventHaendler;
            this.uctEnvelopeTab.GraphMarkerChangedEvent += GraphMarkerChangedEventHaendler;
            this.uctTrendTab.GraphMarkerChangedEvent += GraphMarkerChangedEventHaendler;
            this.uctWindowsTab.EvaluationObjectHighlightedEvent += EvaluationObjectSelectedChangedEventHaendler;
            this.uctCurvedataTab.EvaluationObjectHighlightedEvent += EvaluationObjectSelectedChangedEventHaendler;
            this.uctEnvelopeTab.EvaluationObjectHighlightedEvent += EvaluationObjectSelectedChangedEventHaendler;
            this.uctTrendTab.EvaluationObjectHighlightedEvent += EvaluationObjectSelectedChangedEventHaendler;
        }


        /// <summary>Entfernt alle Tabs</summary>
        public void RemoveAllTabs()
        {
            // Set while pages are removed so the resulting SelectedIndexChanged is ignored; it is
            // cleared on exit, which is why ShowData sets it again.
            IsInInit = true;
            tabEvaluationObjects.Visible = false;
            tabEvaluationObjects.TabPages.Remove(tabCommon);
            tabEvaluationObjects.TabPages.Remove(tabWindows);
            tabEvaluationObjects.TabPages.Remove(tabEnvelope);
            tabEvaluationObjects.TabPages.Remove(tabTrend); 
            tabEvaluationObjects.Visible = true;
            IsInInit = false;
        }

        public void UpdateLanguage()
        {
            if (Assembly.GetEntryAssembly() == null) return; //Für den VS-Designer
            // Replaces the designer's fixed captions with localized resource texts.
            tabCommon.Text = Properties.Resources.General;
            tabWindows.Text = Properties.Resources.Windows;
            tabEnvelope.Text = Properties.Resources.Envelopes;
            tabTrend.Text = Properties.Resources.Trend;
        }

        /// <summary>Zeigt die Messdaten im Control an</summary>
        public bool ShowData(DC9310MeasParameter measData)
        {
            // Every exit path below calls Resume, including the early return for null data, so the
            // control is never left suspended.
            MeldaTra.UI.Utilities.SuspendUpdate.Suspend(this);
            IsInInit = true;
            // Read before RemoveAllTabs, because removing the pages changes SelectedIndex.
            if (tabEvaluationObjects.SelectedIndex >= 0) _selectedTab = tabEvaluationObjects.SelectedIndex;
            RemoveAllTabs();
            // RemoveAllTabs cleared the flag, so it is set again for the rest of the rebuild.
            IsInInit = true;
            MeasDataParameter = measData;

            if (MeasDataParameter == null)
            {
                MeldaTra.UI.Utilities.SuspendUpdate.Resume(this);
                IsInInit = false;
                return false;
            }

            // The same value collection goes to all four child controls, even to those whose page
            // will not be added.
            var allMeaswerte = MeasDataParameter.GetMeasValuesObjects();

            uctWindowsTab.ShowValues(allMeaswerte, MeasDataParameter);
            uctEnvelopeTab.ShowValues(allMeaswerte, MeasDataParameter);
            uctTrendTab.ShowValues(allMeaswerte, MeasDataParameter);
            uctCurvedataTab.ShowValues(allMeaswerte, MeasDataParameter);
                      

            //die globale Meldung für die Fenster-Fehlermeldungen sind im Common-Tab
            tabEvaluationObjects.TabPages.Add(tabCommon);

            //Fensterergebnis
            int iFenster = -1;   //BeurteilungANsicht Fenster Windows
            //FTYP_xx Wert "AUS" nicht berücksichtigen
            //auf Fehler = “IO” prüfen
            int ftypDef;
            string ftyp_xx, fall_xx;
            // Checks FTYP_01 to FTYP_03, skipping types set to "AUS". Example: FTYP_01 is "AUS",
            // FTYP_02 gives "IO" and FTYP_03 gives "NIO", so iFenster becomes 1, then 0, and the
            // loop stops. If all three are "AUS", iFenster stays -1 and the page is not added.
            for (ftypDef = 1; ftypDef <= 3; ftypDef++)
            {
                ftyp_xx =  MeasDataParameter.GetValue<string>(string.Format("FTYP_{0}", ftypDef.ToString("00"))); 
                if (ftyp_xx == "AUS")
                    continue;


                if (iFenster == -1 || iFenster == 2) iFenster = 1;
                // Any result other than exactly "IO", including null, counts as a failure.
                fall_xx = MeasDataParameter.GetValue<string>(String.Format("FALL_{0}_Result", ftypDef.ToString("00")));

                //Sobald ein Teilergebnis nicht IO liefert, ist das Fensterergebnis NIO
                if (fall_xx != "IO")
                {
                    iFenster = 0;
                    break; //Fehler sobald einer vorhanden ist
                }
            }
            //nur Tabpage hinzufügen wenn Parameter vorhanden ist
            if (iFenster != -1) tabEvaluationObjects.TabPages.Add(tabWindows);
            // Set even when the page was not added; -1 there means no image.
            tabWindows.ImageIndex = iFenster;

            //Hüllkurve
            iFenster = -1;   //Beurteilungsansicht Hüllkurve Envelope
            bool marking = false;
            bool state = false;
            int resultState = 1;
            int i;
            // Runs once, for index 1. Example: HKRV_1 and HSTA_1 are both true and HERG_1 is
            // "NIO", giving 0. With both flags true and any other result the value is 1. If either
            // flag is false it is 2 and the page is left out. Unlike the window check, only "NIO"
            // counts as a failure here.
            for (i = 1; i <= 1; i++)
            {
                marking = MeasDataParameter.GetValue<bool>(String.Format("HKRV_{0}", i.ToString("0")));
                state = MeasDataParameter.GetValue<bool>(String.Format("HSTA_{0}", i.ToString("0")));
                                
                if (marking && state)
                {
                    if (iFenster == -1 || iFenster == 2) iFenster = 1;
                    //Resultat der Hüllkurve prüfen
                    string result = "IO";
                    result = MeasDataParameter.GetValue<string>(String.Format("HERG_{0}", i.ToString("0")));
                    if (result == "NIO")
                        resultState = 0;


                    if (resultState != 1)
                    {
                        iFenster = 0;
                        break; //Fehler sobald einer vorhanden ist
                    }
                }
                else
                {
                    if (iFenster == -1) iFenster = 2;
                }
            }
            //nur Tablage bei vorhandenem Parameter hinzufügen
            if (iFenster != 2) tabEvaluationObjects.TabPages.Add(tabEnvelope);
            // After the single pass iFenster is 0, 1 or 2, so the page is shown exactly when the
            // envelope flags were both set.
            tabEnvelope.ImageIndex = iFenster;


            //Trend
            iFenster = -1;   //Beurteilungsansicht Trend
            marking = false;
            state = false;
            resultState = 1;
            int gr = 0;
            for (i = 1; i <= 1; i++)
            {
                marking = MeasDataParameter.GetValue<bool>(String.Format("HKRV_{0}", i.ToString("0")));
                state = MeasDataParameter.GetValue<bool>(String.Format("HSTA_{0}", i.ToString("0")));
                gr = MeasDataParameter.GetValue<int>(String.Format("TREN_{0}", i.ToString("0")));

                // Trend needs the same two envelope flags plus TREN_1 greater than 0; otherwise
                // iFenster becomes 2 and the trend page is omitted.
                if (marking && state && gr > 0)
                {
                    if (iFenster == -1 || iFenster == 2) iFenster = 1;

                    int[] pos = new int[3];

                    pos = MeasDataParameter.GetValue<int[]>(String.Format("TGRZ_{0}", i.ToString("0")));

                    // A null TGRZ_1 counts as passed; any positive entry fails, e.g. {0, 3, 0}
                    // gives resultState 0 and so iFenster 0.
                    if (pos != null)
                    {
                        foreach (int p in pos)
                            if (p > 0) 
                                resultState = 0;
                    }

                    if (resultState != 1)
                    {
                        iFenster = 0;
                        break; //Fehler sobald einer vorhanden ist
                    }
                }
                else
                {
                    if (iFenster == -1) iFenster = 2;
                }
            }
            //nur tabpage hinzufügen bei gültigem Parameter
            if (iFenster != 2) tabEvaluationObjects.TabPages.Add(tabTrend);
            tabTrend.ImageIndex = iFenster;



            // IsInInit is still true here, so the SelectedIndexChanged raised by restoring the
            // page is ignored and sends no highlight.
            if (_selectedTab > 0) tabEvaluationObjects.SelectedIndex = _selectedTab;
            MeldaTra.UI.Utilities.SuspendUpdate.Resume(this);
            IsInInit = false;
            return true;
        }

        #region Control

        private void tabEvaluationObjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips changes caused by the rebuild in ShowData or RemoveAllTabs.
            if (IsInInit) return;

            // wenn in einem Register ein Subregister aktiv ist, muss hier zwingend noch die ShowData/Show in diesem
            // Aufgerufen werden - sonst wird das Unter-Register nicht gezeichnet, obwohl es aktiv ist
            MeasExplorerationBaseTabControl measureExplorerationBaseTab = sender as MeasExplorerationBaseTabControl;
            if (measureExplorerationBaseTab != null && measureExplorerationBaseTab.SelectedTab != null)
            {
                // Expects the selected page's first child to be a nested tab control; when it is,
                // the Tag of its selected sub-page is sent as the highlighted object id.
                MeasExplorerationBaseTabControl subMeasExptabControl = measureExplorerationBaseTab.SelectedTab.Controls[0] as MeasExplorerationBaseTabControl;
                if (subMeasExptabControl != null && subMeasExptabControl.SelectedTab != null)
                {
                    // hier werden die Darsellung der Raster-Kurve im Main-Diagramm aktualisiert
                    EvaluationObjectSelectedChangedEventHaendler(this, new MeldaTra.Graph.Events.EvaluationObjectHighlightedEventsArgs(subMeasExptabControl.SelectedTab.Tag.ToString()));
                }
            }
        }
        #endregion
    }
}
