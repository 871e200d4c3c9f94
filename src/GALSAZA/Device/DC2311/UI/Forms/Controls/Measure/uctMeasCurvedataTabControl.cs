/*
 * Tab control that builds the set of data pages for one DC2311 measurement and passes the measured
 * values to every hosted control. A full call works out from the parameter model and the
 * application settings which pages exist, then feeds every hosted control. An update call only
 * refreshes the existing non-virtual controls. The date of the last full build is exposed so that
 * callers can choose between the two kinds of call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MeldaTra.Aop;
using MeldaTra.Factory;
using GALSAZA.Device.DC2311.Meas;
using GALSAZA.Device.DC2311.Meas.Parameter;
using GALSAZA.Device.DC2311.Properties;
using GALSAZA.Device.DC2311.UI.Forms.Controls.Base;

namespace GALSAZA.Device.DC2311.UI.Forms.Controls.Measure
{
    public class uctMeasCurvedataTabControl : MeasExplorerationBaseTabControl
    {
        /// <summary>
        /// Static, so it is shared by every instance: a full build in any instance changes
        /// LastDateTime for all of them. It stays DateTime.MinValue until the first full build.
        /// </summary>
        private static DateTime lastDateTime = DateTime.MinValue;

        public DateTime LastDateTime => lastDateTime;

        /// <summary>
        /// Holds the value control that ShowValues created most recently; each new page replaces
        /// the reference.
        /// </summary>
        private MeasExplorerationValueBaseControl uct = null;
        private MeasExplorerationValueBaseControlVirtual uctv = null;

        #region Dispose

        ~uctMeasCurvedataTabControl()
        {
            if (uct != null) uct.Dispose();
            if (uctv != null) uctv.Dispose();
        }

        #endregion Dispose

        #region Constructor

        public uctMeasCurvedataTabControl()
        {
        }

        #endregion Constructor

        #region Methods

        [GuiThreadAspect]
        public void ShowValues(List<DC2311MeasValuesObject> values, DC2311MeasParameter model, bool updateOnly)
        {
            // [GuiThreadAspect] is not woven: a worker thread's call is handed to the control's thread
            if (InvokeRequired) { Invoke(new Action(() => ShowValues(values, model, updateOnly))); return; }
            int currentTab = 0;
            // The index is remembered only when it is above 0, so the first page is never
            // reselected explicitly.
            if (this.SelectedIndex > 0) currentTab = this.SelectedIndex;

            if (updateOnly == false)
            {
                lastDateTime = model.Info_Date;

                // i is incremented for every section whether or not its page is shown, so each
                // section keeps a fixed number: overview 1, documentation 2, free definition 3,
                // order sheet 4, measured values 5. The sorted insertion keeps the pages in that
                // order.
                int i = 0;
                string title = "";

                #region Übersicht

                title = Resources.REP_Overview;
                i++;

                // The overview page is created only once and is never removed; later full calls
                // reuse it.
                if (TabPages.ContainsKey(title) == false)
                {
                    uct = new MeasExplorerationValueBaseControl()
                    {
                        No = i,
                        Filter = "OVERVIEW",
                        Dock = DockStyle.Fill,
                        Visible = true
                    };
                    AddAsNewTabPage(i, title, uct);
                }
                #endregion Übersicht

                #region Dokumentation

                bool withDocu = string.IsNullOrEmpty(model.DocuComponent) == false;
                title = Resources.Documentation;
                i++;

                // Each of the other sections is removed first and added back only if its condition
                // holds, so a page disappears once its condition no longer applies. Example: no
                // logger data, a docu component set, the order-sheet setting off and two curves
                // give pages 1, 2 and 5.
                RemoveFromTapPages(i, title);
                if (model.MeasloggerData == false && withDocu)
                {
                    uct = new MeasExplorerationValueBaseControl()
                    {
                        No = i,
                        Filter = "DOCU",
                        FilterFormat = "0",
                        Dock = DockStyle.Fill,
                        Visible = true
                    };
                    AddAsNewTabPage(i, title, uct);
                }

                #endregion Dokumentation

                #region Freie Definition

                title = Resources.FreeDefValues;
                i++;

                // This section is only removed; no branch here adds the free-definition page.
                RemoveFromTapPages(i, title);

                #endregion Freie Definition

                #region Auftragsdaten

                // Read from the global application settings, so the same value applies to every
                // measurement.
                bool hasLoginFields = GlobalFactory.CurrentAppContext.ApplicationSettings.PrintExportShowOrdersheet;
                title = Resources.UI_UctrlParamOrderSheet;
                i++;

                RemoveFromTapPages(i, title);
                if (model.MeasloggerData == false && hasLoginFields)
                {
                    uct = new MeasExplorerationValueBaseControl()
                    {
                        No = i,
                        Filter = "ORDERSHEET",
                        FilterFormat = "0",
                        Dock = DockStyle.Fill,
                        Visible = true
                    };
                    AddAsNewTabPage(i, title, uct);
                }

                #endregion Auftragsdaten

                #region Messwerte

                title = Resources.MeasValues;
                i++;

                RemoveFromTapPages(i, title);
                if (model.Curves != null && model.Curves.Count >= 1)
                {
                    uct = new MeasExplorerationValueBaseControl()
                    {
                        No = i,
                        Filter = "CURVES",
                        FilterFormat = "0",
                        Dock = DockStyle.Fill,
                        Visible = true
                    };
                    AddAsNewTabPage(i, title, uct);
                }

                #endregion Messwerte

                // Every control in both dictionaries receives the values, including pages kept
                // from an earlier call.
                foreach (MeasExplorerationValueBaseControl uctrl in _dictValueControls.Values)
                    uctrl.ShowValues(values, updateOnly);

                foreach (MeasExplorerationValueBaseControlVirtual uctrlv in _dictValueControlsCurveVirtual.Values)
                    uctrlv.ShowValues(values, updateOnly);
            }
            else
            {
                // On update only the non-virtual controls are refreshed, and no page is added or
                // removed.
                foreach (MeasExplorerationValueBaseControl uctrl in _dictValueControls.Values)
                    uctrl.ShowValues(values, updateOnly);
            }

            #region Letzte Seite neu selektieren

            // Restores the index remembered on entry. It is a position, so it can point at a
            // different page if pages before it were added or removed.
            if (currentTab > 0) this.SelectedIndex = currentTab;


            #endregion Letzte Seite neu selektieren
        }

        #endregion Methods
    }

}
