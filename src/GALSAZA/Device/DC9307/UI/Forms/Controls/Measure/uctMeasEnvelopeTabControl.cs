/*
 * Shows up to two envelope measurement steps as tabs titled "1" and "2", using the step number as
 * both the slot and the title. Each call removes the existing page of a step and rebuilds it if
 * the model marks that step as present. Each page header gets an image index taken from the step's
 * result, then all value controls receive the value list. The earlier selection is restored by
 * position.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MeldaTra.Aop;
using GALSAZA.Device.DC9307.Meas;
using GALSAZA.Device.DC9307.Meas.Parameter;
using GALSAZA.Device.DC9307.UI.Forms.Controls.Base;
using GALSAZA.Device.DC9307.Parameter.DataTyps;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Measure
{
    public class uctMeasEnvelopeTabControl : MeasExplorerationBaseTabControl
    {
        [GuiThreadAspect]
        public void ShowValues(List<DC9307MeasValuesObject> values, DC9307MeasParameter model)
        {
            // [GuiThreadAspect] is not woven: a worker thread's call is handed to the control's thread
            if (InvokeRequired) { Invoke(new Action(() => ShowValues(values, model))); return; }
            int iLastSelectionIndex = 0;
            if (this.SelectedIndex > 0)
                iLastSelectionIndex = this.SelectedIndex;

            // A step exists when its HKDA_n and HKST_n flags are set, unless KANA_Y2 is 16 and its
            // HKKN_n is 2.
            bool[] iEnvelopeStepExist = new bool[] { 
                model.HKDA_1 && model.HKST_1 && (model.KANA_Y2 != 16 || model.HKKN_1 != 2),
                model.HKDA_2 && model.HKST_2 && (model.KANA_Y2 != 16 || model.HKKN_2 != 2)
            };

            for (int i = 1; i <= iEnvelopeStepExist.Length; i++)
            {
                if (this.TabPages.ContainsKey(i.ToString()))
                {
                    RemoveFromTapPages(i, i.ToString());
                }

                if (iEnvelopeStepExist[i - 1] && !this.TabPages.ContainsKey(i.ToString()))
                {

                    MeasExplorerationValueBaseControl uct = new MeasExplorerationValueBaseControl()
                {
                    No = i,
                    Filter = "HKST_{0}",
                    FilterFormat = "0",
                    Dock = DockStyle.Fill,
                    Visible = true
                };

                    int iResult;
                    // Logger data takes the result from the DHUE_n record, other data from HKBF_n.
                    if (model.MeasloggerData)
                    {
                        var DHUE = model.GetValue<DC9307LOGDataDHUE>("DHUE_{0}", i.ToString("0"));
                        iResult = DHUE.Result;
                    }
                    else
                        iResult = model.GetValue<int>("HKBF_{0}", i);


                    var HKBE = model.GetValue<Boolean>("HKBE_{0}", i);

                    // When HKBE_n is false, image 2 is used. Otherwise the result value itself
                    // serves as the index into the base class images.
                    AddAsNewTabPage(i, i.ToString(), uct, HKBE ? iResult : 2, 8);
                }
            }

            // Werte zuweisen
            foreach (var control in this._dictValueControls.Values)
            {
                control.ShowValues(values);
            }


            if (iLastSelectionIndex > 0) SelectedIndex = iLastSelectionIndex;

        }



    }
}
