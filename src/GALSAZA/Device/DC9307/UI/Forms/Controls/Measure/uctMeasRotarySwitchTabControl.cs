/*
 * Shows up to two rotary-switch measurement steps as tabs titled "1" and "2", with the step number
 * as slot and title. Each call drops the existing page of a step and rebuilds it if the model
 * marks the step as present. All value controls then receive the value list, and the earlier
 * selection is restored by position.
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
    public class uctMeasRotarySwitchTabControl : MeasExplorerationBaseTabControl
    {
        [GuiThreadAspect]
        public void ShowValues(List<DC9307MeasValuesObject> values, DC9307MeasParameter model)
        {
            // [GuiThreadAspect] is not woven: a worker thread's call is handed to the control's thread
            if (InvokeRequired) { Invoke(new Action(() => ShowValues(values, model))); return; }
            int iLastSelectionIndex = 0;
            if (this.SelectedIndex > 0)
                iLastSelectionIndex = this.SelectedIndex;

            // A step exists when its DSST_n flag is set, unless KANA_Y2 is 16 and its DKAN_n is 2.
            bool[] iRSStepExist = new bool[] { 
                model.DSST_1 && (model.KANA_Y2 != 16 || model.DKAN_1 != 2),
                model.DSST_2 && (model.KANA_Y2 != 16 || model.DKAN_2 != 2)
            };



            for (int i = 1; i <= iRSStepExist.Length; i++)
            {
                if (this.TabPages.ContainsKey(i.ToString()))
                {
                    RemoveFromTapPages(i, i.ToString());
                }

                // Drehschaltermessung aufbauen
                if (iRSStepExist[i - 1] && !this.TabPages.ContainsKey(i.ToString()))
                {
                    MeasExplorerationValueBaseControl uct = new MeasExplorerationValueBaseControl()
                {
                    No = i,
                    Filter = "DSST_{0}",
                    FilterFormat = "0",
                    Dock = DockStyle.Fill,
                    Visible = true
                };
                    var DKML = model.GetValue<Int32>("DBEF_{0}", i);
                    var DBEW = model.GetValue<Boolean>("DBEW_{0}", i);

                    // Logger data pages get no header image. Otherwise DBEF_n is used as the image
                    // index when DBEW_n is true, and image 2 when it is false.
                    if (model.MeasloggerData)
                        AddAsNewTabPage(i, i.ToString(), uct);
                    else
                        AddAsNewTabPage(i, i.ToString(), uct, DBEW ? DKML : 2, 8);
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
