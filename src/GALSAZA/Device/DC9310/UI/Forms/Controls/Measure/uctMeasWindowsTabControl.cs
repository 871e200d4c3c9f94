/*
 * Shows one numbered tab per flag returned by GetOnOfWindowsArray, re-creating each enabled page
 * with a status icon taken from its FALL result. Then it passes the values to every hosted control
 * and restores a nonzero selection.
 */
using GALSAZA.Device.DC9310.Meas;
using GALSAZA.Device.DC9310.Meas.Parameter;
using GALSAZA.Device.DC9310.Properties;
using GALSAZA.Device.DC9310.UI.Forms.Controls.Base;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Measure
{
    public class uctMeasWindowsTabControl : MeasExplorerationBaseTabControl
    {
        public void ShowValues(List<DC9310MeasValuesObject> values, DC9310MeasParameter model)
        {
            int iSelIndex = 0;
            if (this.SelectedIndex > 0)
                iSelIndex = this.SelectedIndex;

            bool[] arrWindows = model.GetOnOfWindowsArray();
            // Array position i-1 is window i; tab names are unpadded numbers such as 3.
            for (int iNo = 1; iNo <= arrWindows.Length; iNo++)
            {
                if (this.TabPages.ContainsKey(iNo.ToString()))
                {
                    this.RemoveFromTapPages(iNo, iNo.ToString());
                }

                if (arrWindows[iNo - 1] && !this.TabPages.ContainsKey(iNo.ToString()))
                {
                    // Window 3 gets the tag FTYP_03, and its result is read with the argument 03.
                    MeasExplorerationValueBaseControl uct = new MeasExplorerationValueBaseControl { No = iNo, Filter = "FTYP_{00}", FilterFormat = "00", Dock = DockStyle.Fill, Visible = true };
                    int imageIndex;
                    string value = model.GetValue<string>("FALL_{0}_Result", iNo.ToString("00"));
                    // NIO shows red (0), IO green (1), and anything else gray (2).
                    if (value == "NIO") imageIndex = 0; else if (value == "IO") imageIndex = 1; else imageIndex = 2;
                    this.AddAsNewTabPage(iNo, iNo.ToString(), uct, imageIndex, 8);
                }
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
