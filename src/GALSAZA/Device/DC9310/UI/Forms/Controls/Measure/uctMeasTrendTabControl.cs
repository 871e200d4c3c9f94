/*
 * Shows trend measurement values on a tab control that has one tab per trend entry of the
 * measurement parameter model. ShowValues rebuilds those tabs on each call, then passes the value
 * list to every value control held by the base class. The previously selected tab is restored
 * afterwards.
 */
using MeldaTra.Parameters.Data;
using GALSAZA.Device.DC9310.Meas;
using GALSAZA.Device.DC9310.Meas.Parameter;
using GALSAZA.Device.DC9310.UI.Forms.Controls.Base;
using System.Collections.Generic;

namespace GALSAZA.Device.DC9310.UI.Forms.Controls.Measure
{
    public class uctMeasTrendTabControl : MeasExplorerationBaseTabControl
    {
        public void ShowValues(List<DC9310MeasValuesObject> values, DC9310MeasParameter model)
        {
            // The selection is remembered because the tabs are removed and re-added. A
            // SelectedIndex of 0 or -1 leaves this at 0, so no restore happens in that case.
            int selectionIndex = 0;
            if (SelectedIndex > 0) selectionIndex = SelectedIndex;
            // There is only one trend entry, so the loop runs once, with tab key "1".
            int[] trenArray = { model.TREN_1};

            for (int intIndex = 1; intIndex <= trenArray.Length; intIndex++)
            {
                // An existing tab with the same key is handed to RemoveFromTapPages first, so the
                // page is rebuilt with a fresh control. The ContainsKey check below relies on that
                // removal.
                if (TabPages.ContainsKey(intIndex.ToString()))
                {
                    RemoveFromTapPages(intIndex, intIndex.ToString());
                }
                int tren = trenArray[intIndex - 1];
                //Aufeinanderfolgende Tabs    & noch kein Tab 
                if (tren > 0 && !TabPages.ContainsKey(intIndex.ToString()))
                {
                    MeasExplorerationValueBaseControl valueControl = new MeasExplorerationValueBaseControl()
                    {
                        No = intIndex,
                        Filter = "TREN_{0}",
                        FilterFormat = "0",
                        Dock = System.Windows.Forms.DockStyle.Fill,
                        Visible = true,
                    };
                    // The display format is hexadecimal unless the model's boolean "TGRZ_IsTrue"
                    // is true, in which case it is integer.
                    int format = (int)enEditFormat.InHexFormat;
                    bool isTrue = model.GetValue<bool>("TGRZ_IsTrue");
                    if (isTrue == true) format = (int)enEditFormat.InIntFormat;
                    else format = (int)enEditFormat.InHexFormat;
                    AddAsNewTabPage(intIndex, intIndex.ToString(), valueControl, format, 8);  //Bezeichnung wird in der UPdateSprache gesetzt
                }
            }
            // Values go to every registered value control, including any not touched in the loop
            // above.
            foreach (var item in _dictValueControls.Values)
            {
                item.ShowValues(values);
            }
            if (selectionIndex > 0) SelectedIndex = selectionIndex;
        }

    }
}
