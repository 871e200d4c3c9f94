/*
 * Rebuilds the single envelope tab from the model on each call, hands the values to every hosted
 * value control, and then restores the earlier tab selection.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using MeldaTra.Parameters.Data;


using GALSAZA.Device.DC9311.Parameter;
using GALSAZA.Device.DC9311.UI.Forms.Controls.Base;

namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Measure
{
    public  class uctMeasEnvelopeTabControl: MeasExplorerationBaseTabControl
    {
       
        public void ShowValues(List<Meas.Parameter.DC9311MeasValuesObject> values,Meas.DC9311MeasParameter model) 
        {
            int selectesIndex=0;

            // Index 0 is not saved, so only a selection past the first tab is reapplied at the
            // end.
            if (this.SelectedIndex > 0)
                selectesIndex = this.SelectedIndex;
            
            // Tab 1 exists only when both HKDA_1 and HKST_1 are set.
            bool[] tempArray = new bool[1] {    model.HKDA_1 && model.HKST_1 };


            for (int i = 1; i <= tempArray.Length; i++) 
            {
                // Any existing page 1 is removed first, so it is either recreated from current
                // model data or left out when its flag is off.
                if (this.TabPages.ContainsKey(i.ToString())) {
                    this.RemoveFromTapPages(i, i.ToString());
                }

                if (tempArray[i-1] && !this.TabPages.ContainsKey(i.ToString())) {
                    MeasExplorerationValueBaseControl uct = new MeasExplorerationValueBaseControl()
                        {
                            No = i,
                            Filter = "HKST_{0}",
                            FilterFormat = "0",
                            Dock = DockStyle.Fill,
                            Visible = true
                        };

                    // res becomes the tab image index. It is the Result of logger record DHUE_1
                    // when the model holds logger data, and HKBF_1 otherwise. A value below 0
                    // leaves the tab without an image.
                    int res;
                    if (model.MeasloggerData)
                    {
                        //HKST steht nicht im Mess-Logger!
                        var dhue = model.GetValue<Parameter.DataTyps.DC9311LOGDataDHUE>(string.Format("DHUE_{0}",i.ToString("0")));
                        res = dhue.Result;
                    }
                    else
                    {
                        res = model.GetValue<int>(string.Format("HKBF_{0}", i));
                    }

                    AddAsNewTabPage(i, i.ToString(), uct, res, 8);
                }                
            }                       
            
            // Each value control still present, here at most one, receives the full value list.
            foreach (MeasExplorerationValueBaseControl item in _dictValueControls.Values)
            {
                item.ShowValues(values);
            }
            
            if (selectesIndex > 0)
                this.SelectedIndex = selectesIndex; 
        }        
    }
}
