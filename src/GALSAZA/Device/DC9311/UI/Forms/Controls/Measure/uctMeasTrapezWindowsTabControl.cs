/*
 * Rebuilds up to two tabs on each call, switched on by TRST_1 and TRST_2, then refreshes all
 * hosted value controls and restores the earlier selection. As in the other measurement tab
 * controls, pages are keyed and titled by their plain number.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using MeldaTra.Parameters.Data;
using MeldaTra.UI.Controls.ComboBoxes;


using GALSAZA.Device.DC9311.Parameter;
using GALSAZA.Device.DC9311.UI.Forms.Controls.Base;


namespace GALSAZA.Device.DC9311.UI.Forms.Controls.Measure
{
    public class uctMeasTrapezWindowsTabControl : MeasExplorerationBaseTabControl
    {
        
        public void ShowValues(List<Meas.Parameter.DC9311MeasValuesObject> values,Meas.DC9311MeasParameter model) 
        {
            int selectesIndex=0;

            if (this.SelectedIndex > 0)
                selectesIndex = this.SelectedIndex;
            
            bool[] tempArray = new bool[2] {    
                model.TRST_1 , 
                model.TRST_2  
            };

            for (int i = 1; i <= tempArray.Length; i++) {

                 // The name is the text of the list item chosen by the TTYP_i value from
                 // GetTtypDataList, followed by a space and i. A TTYP value outside that list
                 // makes the indexer throw. The page that AddAsNewTabPage actually adds is named
                 // and titled with the plain number instead.
                 string strTabName = string.Format("{0} {1}",((List<BCUIComboBoxItem<int>>)DC9311ParameterUIPrintDataListFactory.GetTtypDataList())[model.GetValue<int>(string.Format("TTYP_{0}",i))].Text,i);

                 if (this.TabPages.ContainsKey(i.ToString())) {
                     this.RemoveFromTapPages(i, i.ToString());
                 }

                 if (tempArray[i - 1] && !this.TabPages.ContainsKey(strTabName)) {
                     TabPage tbp = new TabPage(strTabName);
                    string filter = "";
                    string form = "";
                    string filter2 = "";
                    tbp.Name = strTabName;
                    MeasExplorerationValueBaseControl uct = new MeasExplorerationValueBaseControl()
                        {
                            No = i,
                            FilterFormat = "0",
                            Dock = DockStyle.Fill,
                            Visible = true
                        };
                    tbp.Text = strTabName;

                    // This filter has no placeholder, so the string.Format call in AddAsNewTabPage
                    // leaves it unchanged and the Tag is "TRST_1" or "TRST_2".
                    uct.Filter = string.Format("TRST_{0}", i);
                    filter = string.Format("TRBF_{0}", i);
                    filter2 = string.Format("DTRF_{0}", i);

                    // Sets the image index from the Result of logger record DTRF_i when the model
                    // holds logger data, and from the value read for TRBF_i otherwise. A value
                    // below 0 means no image.
                    int res;
                    if (model.MeasloggerData)
                    {
                        var drfe = model.GetValue<Parameter.DataTyps.DC9311LOGDataDRFE>(filter2);
                        res = drfe.Result;
                    }
                    else
                    {
                        res = model.GetValue<int>(filter, i);
                    }
                    
               
                    AddAsNewTabPage(i, i.ToString(), uct, res, 8);
                }                
            }
                       
            
            
            // This class adds only MeasExplorerationValueBaseControl instances, so the
            // virtual-control dictionary is not refreshed here.
            foreach (MeasExplorerationValueBaseControl item in _dictValueControls.Values)
            {
                item.ShowValues(values);
            }
            
            if (selectesIndex > 0)
                this.SelectedIndex = selectesIndex; 
        }        
    }
}
