/*
 * Rebuilds the measurement tab set from one parameter object and hands the same value list to
 * every page. Each call walks fixed slots numbered 1 to 8. The overview is created once and kept.
 * Documentation, order sheet and the five channels are each removed and recreated only when the
 * parameters call for them. The slot number is counted whether or not a page exists, so each page
 * keeps its place in the order. The previously selected tab position is restored at the end.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MeldaTra.Graph.Events;

using GALSAZA.Device.DC2511.Meas;
using GALSAZA.Device.DC2511.Meas.Parameter;
using GALSAZA.Device.DC2511.UI.Forms.Controls.Base;
using GALSAZA.Device.DC2511.Properties;

using MeldaTra.Factory;

namespace GALSAZA.Device.DC2511.UI.Forms.Controls.Measure
{
	using PostSharp.Patterns.Diagnostics;

[Trace(AttributeExclude = true)]	public class uctMeasCurvedataTabControl : MeasExplorerationBaseTabControl
	{
        /// <summary>
        /// Static, so the date from the last ShowValues call is shared by every instance.
        /// </summary>
        private static DateTime lastDateTime = DateTime.MinValue;

        /// <summary>
        /// Each of these holds only the control most recently created; earlier ones live on in
        /// their tab pages.
        /// </summary>
        private MeasExplorerationValueBaseControl uct;
        private MeasExplorerationValueBaseControlVirtual uctv;

        ~uctMeasCurvedataTabControl()
        {
            if (uct != null)
            {
                uct.Dispose();
            }
            if (uctv != null)
            {
                uctv.Dispose();
            }
        }

        public uctMeasCurvedataTabControl()
		{
		}

		public DateTime LastDateTime
        {
            get { return lastDateTime; }
        }

        [Log]
        public void ShowValues(List<DC2511MeasValuesObject> values, DC2511MeasParameter model)
        {
            int iTabbedShown = 0;
            // Position 0 is not remembered, so the first tab stays the default.
            if (SelectedIndex > 0)
            {
                iTabbedShown = SelectedIndex;
            }
            lastDateTime = model.Info_Date;

            int iNo = 0;
            string strTitle = "";
            #region Overview
            strTitle = Resources.REP_Overview;
            iNo++;
            // The overview page is created on the first call only and reused afterwards. Unlike
            // the other slots, it is never removed.
            if (!TabPages.ContainsKey(strTitle))
            {
                uct = new MeasExplorerationValueBaseControl()
                {
                    No = iNo,
                    Filter = "OVERVIEW",
                    Dock = DockStyle.Fill,
                    Visible = true
                };
                AddAsNewTabPage(iNo, strTitle, uct);
            }
            #endregion

            #region Documentation
            bool isDocuExisting = !String.IsNullOrEmpty(model.DocuComponent);
            strTitle = Resources.Documentation;
            iNo++;
            // Removing first means a page from an earlier measurement disappears whenever this one
            // has no documentation or is logger data. Both conditions are evaluated because & does
            // not short-circuit.
            RemoveFromTapPages(iNo, strTitle);
            if (!model.MeasloggerData & isDocuExisting)
            {
                uct = new MeasExplorerationValueBaseControl()
                {
                    No = iNo,
                    Filter = "DOCU",
                    FilterFormat = "0",
                    Dock = DockStyle.Fill,
                    Visible = true
                };
                AddAsNewTabPage(iNo, strTitle, uct);
            }
            #endregion

            #region Ordersheet
            // The order sheet is always slot 3, whether or not documentation was shown.
            bool isOrderSheetEnabled = GlobalFactory.CurrentAppContext.ApplicationSettings.PrintExportShowOrdersheet;
            strTitle = Resources.UI_UctrlParamOrderSheet;
            iNo++;
            RemoveFromTapPages(iNo, strTitle);
            if (!model.MeasloggerData & isOrderSheetEnabled)
            {
                uct = new MeasExplorerationValueBaseControl()
                {
                    No = iNo,
                    Filter = "ORDERSHEET",
                    FilterFormat = "0",
                    Dock = DockStyle.Fill,
                    Visible = true
                };
                AddAsNewTabPage(iNo, strTitle, uct);
            }
            #endregion

            #region Channel 1..5
            for (int i = 1; i <= 5; i++)
            {
                // Channel i is slot i + 3: channel 1 is slot 4 and channel 5 is slot 8.
                strTitle = String.Format(Resources.MeasChannelX, i);
                iNo++;
                RemoveFromTapPages(iNo, strTitle);
                // For i = 3 this reads KANL_03. The page's image is index 1 when
                // MeasResultChannel03 is true and index 0 otherwise, at size 8.
                if (model.GetValue<bool>(String.Format("KANL_0{0}", i)))
                {
                    uct = new MeasExplorerationValueBaseControl()
                    {
                        No = iNo,
                        Filter = String.Format("CHANNEL{0}", i),
                        FilterFormat = "0",
                        Dock = DockStyle.Fill,
                        Visible = true
                    };
                    AddAsNewTabPage(iNo, strTitle, uct, model.GetValue<bool>(String.Format("MeasResultChannel0{0}", i)) ? 1 : 0, 8);
                }
            }
            #endregion

            // Every hosted control, including the kept overview, gets the same full value list.
            foreach (MeasExplorerationValueBaseControlVirtual valueControlVirtual in _dictValueControlsVirtual.Values)
            {
                valueControlVirtual.ShowValues(values);
            }

            foreach (MeasExplorerationValueBaseControl valueControl in _dictValueControls.Values)
            {
                valueControl.ShowValues(values);
            }

            // Selection is restored by position, not by page. If slots before it appeared or
            // vanished, a different page ends up selected.
            if (iTabbedShown > 0)
            {
                SelectedIndex = iTabbedShown;
            }
        }
    }
}
