/*
 * Rebuilds a fixed sequence of measurement tabs from a parameter model on each ShowValues call:
 * overview, documentation, one curve data channel and a virtual curves page. They are numbered 1
 * to 4, so the base class keeps them in that order. The overview page is created once and kept,
 * and the others are removed and re-created on each call when the model still calls for them.
 * Afterwards every hosted control receives the new values, and a nonzero previous selection is
 * restored.
 */
using MeldaTra.Parameters.Contracts;
using GALSAZA.Device.DC9310.Meas;
using GALSAZA.Device.DC9310.Meas.Parameter;
using GALSAZA.Device.DC9310.Properties;
using GALSAZA.Device.DC9310.UI.Forms.Controls.Base;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Measure
{
    public class uctMeasCurvedataTabControl : MeasExplorerationBaseTabControl
    {
        /// <summary>
        /// Most recently created control of each kind; the finalizer disposes them.
        /// </summary>
        private MeasExplorerationValueBaseControl uct = null;
        private MeasExplorerationValueBaseControlVirtual uctv = null;
        ~uctMeasCurvedataTabControl()
        {
            if (this.uct != null)
                this.uct.Dispose();
            if (this.uctv != null)
                this.uctv.Dispose();
        }

        public void ShowValues(List<DC9310MeasValuesObject> values, DC9310MeasParameter model)
        {
            int iSelIndex = 0;
            // Only a nonzero index is remembered, because rebuilding pages can shift the
            // selection; index 0 is not restored.
            if (this.SelectedIndex > 0)
                iSelIndex = this.SelectedIndex;

            int iNo = 0;
            string strTitle = "";
            int imageIndex = -1;
            strTitle = Resources.REP_Overview;
            ++iNo;
            if (!this.TabPages.ContainsKey(strTitle))
            {
                uct = new MeasExplorerationValueBaseControl { No = iNo, Filter = "OVERVIEW", Dock = DockStyle.Fill, Visible = true };
                this.AddAsNewTabPage(iNo, strTitle, uct);
            }

            // The documentation page, number 2, exists only for non-logger data with a non-empty
            // DocuComponent. It is removed first, so a page left over from an earlier model does
            // not survive.
            bool docuExists = !string.IsNullOrEmpty(model.DocuComponent);
            strTitle = Resources.Documentation;
            ++iNo;
            this.RemoveFromTapPages(iNo, strTitle);
            if (!model.MeasloggerData & docuExists)
            {
                uct = new MeasExplorerationValueBaseControl { No = iNo, Filter = "DOCU", FilterFormat = "0", Dock = DockStyle.Fill, Visible = true };
                this.AddAsNewTabPage(iNo, strTitle, uct);
            }

            // A single channel, enabled unless ChanelLimitation is NoChannelX. Its page number is
            // 3, while its control's No is the channel index 1. The icon is green (1) when
            // MALL_Result is IO and red (0) otherwise.
            bool[] arrChannels = new bool[1] { model.ChanelLimitation != EBCPMeasChanelLimitation.NoChannelX };
            for (int i = 1; i <= arrChannels.Length; i++)
            {
                ++iNo;
                strTitle = string.Format(Resources.GeneralCurveDataYX, i);
                if (this.TabPages.ContainsKey(strTitle))
                {
                    this.RemoveFromTapPages(iNo, strTitle);
                }

                if (!model.MeasloggerData)
                {
                    if (arrChannels[i - 1] && !this.TabPages.ContainsKey(strTitle))
                    {
                        uct = new MeasExplorerationValueBaseControl { No = i, Filter = "AKRV", Dock = DockStyle.Fill, Visible = true };
                        imageIndex = (model.MALL_Result == "IO" ? 1 : 0);
                        this.AddAsNewTabPage(iNo, strTitle, uct, imageIndex, 8);
                    }
                }
            }

            // Virtual curves page, number 4, titled with the REP_MeasCurveChannel text followed by
            // X, Y; it is added only when the model has Curves.
            strTitle = string.Format("{0} {1}, {2}", Resources.REP_MeasCurveChannel, "X", "Y");
            ++iNo;
            this.RemoveFromTapPages(iNo, strTitle);
            if (model.Curves != null)
            {
                uctv = new MeasExplorerationValueBaseControlVirtual { No = iNo, Filter = "CURVES", FilterFormat = "0", Dock = DockStyle.Fill, Visible = true };
                this.AddAsNewTabPage(iNo, strTitle, uctv);
            }

            // The kept overview page is in _dictValueControls, so it is refreshed along with the
            // re-created pages.
            foreach (MeasExplorerationValueBaseControlVirtual child in this._dictValueControlsVirtual.Values)
            {
                child.ShowValues(values);
            }
            foreach (MeasExplorerationValueBaseControl child in this._dictValueControls.Values)
            {
                child.ShowValues(values);
            }
            if (iSelIndex > 0)
                this.SelectedIndex = iSelIndex;
        }

    }
}
