/*
 * Builds one tab per entry of the model's on/off window array, showing tab i when entry i-1 is
 * true. Each tab is rebuilt on every call, then all hosted value controls are refreshed and the
 * earlier selection is restored.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using MeldaTra.Parameters.Data;


using GALSAZA.Device.DC9311.Parameter;
using GALSAZA.Device.DC9311.UI.Forms.Controls.Base;


namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Measure
{        
    public class uctMeasWindowsTabControl : MeasExplorerationBaseTabControl
    {

        public void ShowValues(List<Meas.Parameter.DC9311MeasValuesObject> values,Meas.DC9311MeasParameter model)
        {
            int selectesIndex=0;

            if (this.SelectedIndex > 0)
                selectesIndex = this.SelectedIndex;

            // The array length sets how many window numbers are checked, and an empty array adds
            // and removes no pages.
            bool[] tempArray = model.GetOnOfWindowsArray();

            for (int i = 1; i <= tempArray.Length; i++) 
            {
                // An existing page is always dropped first, so its image and Tag are rebuilt from
                // the current model.
                if (this.TabPages.ContainsKey(i.ToString()))
                {
                    this.RemoveFromTapPages(i, i.ToString());
                }

                if (tempArray[i-1] && !this.TabPages.ContainsKey(i.ToString())) {
                    // Numbers are padded to two digits here. For i = 7 the Tag becomes "FEST_07",
                    // while the page key and title stay "7".
                    MeasExplorerationValueBaseControl uct = new MeasExplorerationValueBaseControl()
                    {
                        No = i,
                        Filter = "FEST_{00}",
                        FilterFormat = "00",
                        Dock = DockStyle.Fill
                        ,Visible=true
                    };

                    // For i = 7, the image index comes from the Result of logger record DRFE_07,
                    // or from FBEF_07 when the model holds no logger data. A value below 0 means
                    // no image.
                    int res;
                    if (model.MeasloggerData)
                    {
                        //FEST steht nicht im Mess-Logger!
                        var drfe = model.GetValue<Parameter.DataTyps.DC9311LOGDataDRFE>(string.Format("DRFE_{0}", i.ToString("00")));
                        res = drfe.Result;
                    }
                    else
                    {
                        res = model.GetValue<int>(string.Format("FBEF_{0}", i.ToString("00")));
                    }

                    AddAsNewTabPage(i, i.ToString(), uct, res, 8);
                }                
            }
                       
            
            
            foreach (MeasExplorerationValueBaseControl item in _dictValueControls.Values)
            {
                item.ShowValues(values);
            }
            
            if (selectesIndex > 0)
                this.SelectedIndex = selectesIndex; 
        }        
    }
}
