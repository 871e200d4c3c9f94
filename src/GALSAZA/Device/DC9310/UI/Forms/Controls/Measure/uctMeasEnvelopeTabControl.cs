/*
 * Shows one tab per enabled envelope curve, with the model's HKRV_1 flag as the only entry, named
 * by its number and carrying a status icon. Then it passes the values to every hosted control and
 * restores a nonzero selection.
 */
using GALSAZA.Device.DC9310.Meas;
using GALSAZA.Device.DC9310.Meas.Parameter;
using GALSAZA.Device.DC9310.Properties;
using GALSAZA.Device.DC9310.UI.Forms.Controls.Base;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Measure
{
    public class uctMeasEnvelopeTabControl : MeasExplorerationBaseTabControl
    {
        public void ShowValues(List<DC9310MeasValuesObject> values, DC9310MeasParameter model)
        {
            int iSelIndex = 0;
            if (this.SelectedIndex > 0)
                iSelIndex = this.SelectedIndex;
            
            bool[] arrHuellkurven = new bool[] { model.HKRV_1 };
            for (int iNo = 1; iNo <= arrHuellkurven.Length; iNo++)
            {
                // An existing page is removed every time, so it is re-created with the current
                // model's result icon.
                if (this.TabPages.ContainsKey(iNo.ToString()))
                {
                    this.RemoveFromTapPages(iNo, iNo.ToString());
                }
                
                if (arrHuellkurven[iNo - 1] && !this.TabPages.ContainsKey(iNo.ToString()))
                {
                    // Filter HKST_{0} with format 0 gives the tag HKST_1 for curve 1.
                    MeasExplorerationValueBaseControl uct = new MeasExplorerationValueBaseControl { No = iNo, Filter = "HKST_{0}", FilterFormat = "0", Dock = DockStyle.Fill, Visible = true };
                    int imageIndex = 2;
                    string value = "AUS";
                    value = model.GetValue<string>("HERG_{0}", iNo);
                    // A HERG result of IO shows green (1), NIO red (0), and any other value gray
                    // (2).
                    if (value == "IO") imageIndex = 1; else if (value == "NIO") imageIndex = 0;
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
