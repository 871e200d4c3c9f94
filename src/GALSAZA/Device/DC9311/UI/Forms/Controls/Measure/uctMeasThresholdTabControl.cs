/*
 * Rebuilds up to two tabs on each call, numbered 1 and 2 and switched on by SWST_1 and SWST_2. It
 * then hands the values to every hosted control and restores the earlier selection.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using MeldaTra.Parameters.Data;


using GALSAZA.Device.DC9311.Parameter;
using GALSAZA.Device.DC9311.UI.Forms.Controls.Base;

namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Measure
{
    public class uctMeasThresholdTabControl : MeasExplorerationBaseTabControl
    {

        
        public void ShowValues(List<Meas.Parameter.DC9311MeasValuesObject> values,Meas.DC9311MeasParameter model)
        { 

            int selectesIndex=0;

            // Index 0 is not saved, so only a selection beyond the first tab is reapplied.
            if (this.SelectedIndex > 0)
                selectesIndex = this.SelectedIndex;
            
            bool[] tempArray = new bool[2] {    model.SWST_1 , model.SWST_2  };
                             


            for (int i = 1; i <= tempArray.Length; i++) {
                
                // Each numbered page is removed and, if its flag is set, added again, so its image
                // and Tag follow the current model.
                if (this.TabPages.ContainsKey(i.ToString())) 
                {
                    this.RemoveFromTapPages(i, i.ToString());
                }

                if (tempArray[i-1] && !this.TabPages.ContainsKey(i.ToString())) {
                    // With FilterFormat "0" the page Tag comes out as "SWST_1" or "SWST_2".
                    MeasExplorerationValueBaseControl uct = new MeasExplorerationValueBaseControl()
                        {
                            No = i,
                            Filter = "SWST_{0}",
                            FilterFormat = "0",
                            Dock = DockStyle.Fill,
                            Visible = true
                        };

                    // Sets the image index from the Result of DSCH_i in logger data, and from
                    // SBEF_i otherwise. A value below 0 means no image.
                    int res;
                    if (model.MeasloggerData)
                    {
                        //SWST steht nicht im Mess-Logger!
                        var dsch = model.GetValue<Parameter.DataTyps.DC9311LOGDataDSCH>(string.Format("DSCH_{0}", i.ToString("0")));
                        res = dsch.Result;
                    }
                    else
                    {
                        res = model.GetValue<int>(string.Format("SBEF_{0}", i));
                    }

                    AddAsNewTabPage(i, i.ToString(), uct, res, 8);
                }                
            }
                       
            
            
            foreach (MeasExplorerationValueBaseControl item in _dictValueControls.Values)
            {
                item.ShowValues(values);
            }
            
            // Setting SelectedIndex can raise EvaluationObjectHighlightedEvent through the base
            // class's selection handler.
            if (selectesIndex > 0)
                this.SelectedIndex = selectesIndex; 
        }        
    }
}
