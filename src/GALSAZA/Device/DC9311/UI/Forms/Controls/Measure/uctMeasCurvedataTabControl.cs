/*
 * Builds the measurement's tab pages in a fixed order and numbers them 1 to 6 by position, whether
 * or not each tab is shown. It then passes the same value list to every value control the base
 * class holds. Every tab except the overview is removed first and re-added only when its condition
 * on the model or the values holds, so a tab disappears once its condition fails. None of the
 * Filter strings has a placeholder, so each control's Filter text is itself the Range its values
 * must match.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MeldaTra.Factory;
using GALSAZA.Device.DC9311.Meas;
using GALSAZA.Device.DC9311.Meas.Parameter;
using GALSAZA.Device.DC9311.Properties;
using GALSAZA.Device.DC9311.UI.Forms.Controls.Base;

namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Measure
{
    /// <summary>
    /// General tabs of a 9311 measurement: overview, documentation, general curve data (ALKU),
    /// free definable values, order sheet and the X/Y curve, numbered in that order.
    /// </summary>
    public class uctMeasCurvedataTabControl : MeasExplorerationBaseTabControl
    {
        /// <summary>
        /// Only the most recently created control of each kind is held here, because each new tab
        /// overwrites the field.
        /// </summary>
        private MeasExplorerationValueBaseControl uct;
        private MeasExplorerationValueBaseControlVirtual uctv;

        ~uctMeasCurvedataTabControl()
        {
            if (uct != null) uct.Dispose();
            if (uctv != null) uctv.Dispose();
        }

        public void ShowValues(List<DC9311MeasValuesObject> values, DC9311MeasParameter model)
        {
            int iLastSelectionIndex = 0;
            // Selecting the first tab needs no restoring, so 0 also means that nothing is
            // restored.
            if (this.SelectedIndex > 0)
                iLastSelectionIndex = this.SelectedIndex;

            int iNo = 0;
            string strTitle;

            // The overview tab is created once and then kept; every other tab is rebuilt.
            strTitle = Resources.REP_Overview;
            iNo++;
            // Pages are looked up by title, so a later call finds the overview page and keeps its
            // existing control instead of replacing it.
            if (!this.TabPages.ContainsKey(strTitle))
            {
                uct = new MeasExplorerationValueBaseControl() { No = iNo, Filter = "OVERVIEW", Dock = DockStyle.Fill, Visible = true };
                AddAsNewTabPage(iNo, strTitle, uct);
            }

            strTitle = Resources.Documentation;
            iNo++;
            RemoveFromTapPages(iNo, strTitle);
            if (!model.MeasloggerData && !String.IsNullOrEmpty(model.DocuComponent))
            {
                uct = new MeasExplorerationValueBaseControl() { No = iNo, Filter = "DOCU", FilterFormat = "0", Dock = DockStyle.Fill, Visible = true };
                AddAsNewTabPage(iNo, strTitle, uct);
            }

            // The 9311 has one Y channel.
            strTitle = String.Format(Resources.GeneralCurveDataYX, 1);
            iNo++;
            RemoveFromTapPages(iNo, strTitle);
            if (!model.MeasloggerData)
            {
                uct = new MeasExplorerationValueBaseControl() { No = 1, Filter = "ALKU", FilterFormat = "0", Dock = DockStyle.Fill, Visible = true };
                // The tab's image index is 1 when KRVA_Result is true and 0 otherwise.
                AddAsNewTabPage(iNo, strTitle, uct, model.KRVA_Result ? 1 : 0, 8);
            }

            strTitle = Resources.FreeDefValues;
            iNo++;
            RemoveFromTapPages(iNo, strTitle);
            // The tab is added only when at least one value has the Range "FRER", which is the
            // same Range its control then filters on.
            if (values.Exists(v => v.Range == "FRER"))
            {
                uct = new MeasExplorerationValueBaseControl() { No = iNo, Filter = "FRER", FilterFormat = "0", Dock = DockStyle.Fill, Visible = true };
                AddAsNewTabPage(iNo, strTitle, uct);
            }

            strTitle = Resources.UI_UctrlParamOrderSheet;
            iNo++;
            RemoveFromTapPages(iNo, strTitle);
            if (!model.MeasloggerData && GlobalFactory.CurrentAppContext.ApplicationSettings.PrintExportShowOrdersheet)
            {
                uct = new MeasExplorerationValueBaseControl() { No = iNo, Filter = "ORDERSHEET", FilterFormat = "0", Dock = DockStyle.Fill, Visible = true };
                AddAsNewTabPage(iNo, strTitle, uct);
            }

            strTitle = String.Format("{0} {1}, {2}", Resources.REP_MeasCurveChannel, "X", "Y");
            iNo++;
            RemoveFromTapPages(iNo, strTitle);
            // Curve data uses the virtual list control and gets a tab only when model.Curves is
            // not null.
            if (model.Curves != null)
            {
                uctv = new MeasExplorerationValueBaseControlVirtual() { No = iNo, Filter = "CURVES", FilterFormat = "0", Dock = DockStyle.Fill, Visible = true };
                AddAsNewTabPage(iNo, strTitle, uctv);
            }

            // Each control receives the full list and keeps only the rows whose Range matches its
            // own filter.
            foreach (var control in this._dictValueControlsVirtual.Values)
            {
                control.ShowValues(values);
            }
            foreach (var control in this._dictValueControls.Values)
            {
                control.ShowValues(values);
            }

            if (iLastSelectionIndex > 0) SelectedIndex = iLastSelectionIndex;
        }
    }
}
