/*
 * Builds and refreshes the tabs of a curve-data measurement from a parameter model, then passes
 * the same value list to every hosted value control. Each call walks a fixed sequence of nine
 * slots: overview, documentation, two X-Y channel pages, math results, math functions,
 * free-defined values, order sheet and curve table. Apart from the overview, each slot's page is
 * removed and created again only if the model says it applies. Logger data (MeasloggerData) drops
 * most pages. The previous selection is restored by position at the end. Calls from other threads
 * are marshalled onto the control's thread first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MeldaTra.Aop;

using MeldaTra.Factory;
using MeldaTra.Parameters.Contracts;
using GALSAZA.Device.DC9307.Meas;
using GALSAZA.Device.DC9307.Meas.Parameter;
using GALSAZA.Device.DC9307.Parameter.DataTyps;
using GALSAZA.Device.DC9307.UI.Forms.Controls.Base;
using Resources = GALSAZA.Device.DC9307.Properties.Resources;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Measure
{
    public class uctMeasCurvedataTabControl : MeasExplorerationBaseTabControl
    {
        /// <summary>
        /// These hold only the most recently created controls. Earlier ones are reached through the
        /// base class dictionaries.
        /// </summary>
        private MeasExplorerationValueBaseControl uct;
        private MeasExplorerationValueBaseControlVirtual uctv;

        /// <summary>
        /// The finalizer disposes only the last controls held in the two fields.
        /// </summary>
        ~uctMeasCurvedataTabControl()
        {
            if (uct != null) uct.Dispose();
            if (uctv != null) uctv.Dispose();
        }

        [GuiThreadAspect]
        public void ShowValues(List<DC9307MeasValuesObject> values, DC9307MeasParameter model)
        {
            // [GuiThreadAspect] is not woven: a worker thread's call is handed to the control's thread
            if (InvokeRequired) { Invoke(new Action(() => ShowValues(values, model))); return; }
            // Index 0 is treated as nothing to restore.
            int iLastSelectionIndex = 0;
            if (this.SelectedIndex > 0)
                iLastSelectionIndex = this.SelectedIndex;

            int iNo = 0;
            string strTitle = "";
            int iImageIndex = -1;

            // Übersicht
            strTitle = Resources.REP_Overview;
            // iNo counts slots 1 to 9 in page order. For example, the documentation page is slot 2
            // and the curve table is slot 9, and this fixes each page's sorted position and Tag
            // number.
            iNo++;
            // The overview is never removed here, so it is created on the first call only and kept
            // afterwards.
            if (!this.TabPages.ContainsKey(strTitle))
            {
                this.uct = new MeasExplorerationValueBaseControl()
                {
                    No = iNo,
                    Filter = "OVERVIEW",
                    Dock = DockStyle.Fill,
                    Visible = true
                };
                AddAsNewTabPage(iNo, strTitle, uct);
            }


            // Dokumentation
            bool isDocAvailable = !String.IsNullOrEmpty(model.DocuComponent);
            strTitle = Resources.Documentation;
            iNo++;
            RemoveFromTapPages(iNo, strTitle);
            // The non-short-circuit & evaluates both sides. The page is shown only for non-logger
            // data with a non-empty DocuComponent.
            if (!model.MeasloggerData & isDocAvailable)
            {
                this.uct = new MeasExplorerationValueBaseControl()
                {
                    No = iNo,
                    Filter = "DOCU",
                    FilterFormat = "0",
                    Dock = DockStyle.Fill,
                    Visible = true
                };
                AddAsNewTabPage(iNo, strTitle, uct);
            }

            // Kennlinien/zus. Messwerte

            // X-Y
            bool[] isChannelActive = new bool[2] { (model.ChanelLimitation != EBCPMeasChanelLimitation.eRightChannel), !(model.ChanelLimitation == EBCPMeasChanelLimitation.eLeftChannel || model.KANA_Y2 == 16) };


            // Channel 1 is active unless the limitation is the right channel. Channel 2 is active
            // unless the limitation is the left channel or KANA_Y2 equals 16. The two channels
            // take slots 3 and 4.
            for (int i = 1; i <= isChannelActive.Length; i++)
            {
                iNo++;

                strTitle = String.Format(Resources.GeneralCurveDataYX, i);

                if (this.TabPages.ContainsKey(strTitle))
                {
                    RemoveFromTapPages(iNo, strTitle);
                }

                if (!model.MeasloggerData)
                {
                    if (isChannelActive[i - 1] && !this.TabPages.ContainsKey(strTitle))
                    {
                        // No is the channel number 1 or 2, but the Tag is built from the slot, for
                        // example "AKY3" for channel 1.
                        this.uct = new MeasExplorerationValueBaseControl()
                        {
                            No = i,
                            Filter = "AKY{0}",
                            FilterFormat = "0",
                            Dock = DockStyle.Fill,
                            Visible = true
                        };
                        // The header image depends on the model's limitation, not on the loop
                        // channel. With both channels, both pages show KRVA_Result. In every case
                        // true gives index 1 and false gives index 0.
                        if (model.ChanelLimitation == EBCPMeasChanelLimitation.eBothChannel)
                            iImageIndex = (model.KRVA_Result ? 1 : 0);
                        else if (model.ChanelLimitation == EBCPMeasChanelLimitation.eLeftChannel)
                            iImageIndex = (model.KRVA_ResultY1 ? 1 : 0);
                        else
                            iImageIndex = (model.KRVA_ResultY2 ? 1 : 0);
                        AddAsNewTabPage(iNo, strTitle, uct, iImageIndex, 8);
                    }


                }

            }

            // zusätzliche Messwerte
            iNo++;
            strTitle = Resources.MathResults;
            RemoveFromTapPages(iNo, strTitle);
            if (!this.TabPages.ContainsKey(strTitle))
            {
                iImageIndex = -1;
                // Operands 1 to 6 are checked. The first operand above 0 sets image 1, and the
                // first of those whose rule result is 0 sets image 0 and stops the scan. Logger
                // data reads the result from DMAT_j, other data from element 0 of MABF_j.
                for (int j = 1; j <= 6; j++)
                {
                    if (model.MeasloggerData)
                    {
                        var dMABF_Operand = model.GetValue<float>(String.Format("MABW_{0}_Operand", j));
                        if (dMABF_Operand > 0)
                        {
                            if (iImageIndex == -1)
                                iImageIndex = 1;

                            // DMABF_RuleResult
                            var DMABF = model.GetValue<DC9307LOGDataDMAT>("DMAT_{0}", j.ToString());
                            if (DMABF.Result == 0)
                            {
                                iImageIndex = 0;
                                break;
                            }
                        }
                    }
                    else
                    {
                        var dMABF_Operand = model.GetValue<float>(String.Format("MABW_{0}_Operand", j));

                        if (dMABF_Operand > 0)
                        {
                            if (iImageIndex == -1)
                                iImageIndex = 1;

                            float[] dMABF_RuleResults = new float[2];
                            dMABF_RuleResults = model.GetValue<float[]>(String.Format("MABF_{0}", j));
                            if (dMABF_RuleResults[0] == 0)
                            {
                                iImageIndex = 0;
                                break;
                            }
                        }
                    }
                }
                // Stays -1 only if no operand is above 0, and then no math-results page is built.
                if (iImageIndex > -1)
                {
                    this.uct = new MeasExplorerationValueBaseControl()
                    {
                        No = iNo,
                        Filter = "MABF",
                        FilterFormat = "0",
                        Dock = DockStyle.Fill,
                        Visible = true
                    };



                    AddAsNewTabPage(iNo, strTitle, uct, iImageIndex, 8);
                }
            }



            // Freie mathematische Funktionen --> Anzahl unklar
            iNo++;
            strTitle = Resources.MathFunct;
            RemoveFromTapPages(iNo, strTitle);
            bool MathFunctAct = false;
            // Entries MAFO_01 to MAFO_10 are checked. An empty array or a first element of 0
            // counts as unused.
            for (int j = 1; j <= 10; j++)
            {

                var MAFOFkt = model.GetValue<int[]>("MAFO_{0}", j.ToString("00"));

                if (MAFOFkt.Length != 0 && MAFOFkt[0] != 0)
                {
                    MathFunctAct = true;
                    break;
                }
            }
            // The page needs at least one used function and non-logger data.
            if (!this.TabPages.ContainsKey(strTitle) & MathFunctAct && !model.MeasloggerData)
            {

                this.uct = new MeasExplorerationValueBaseControl()
                {
                    No = iNo,
                    Filter = "MAFO",
                    FilterFormat = "0",
                    Dock = DockStyle.Fill,
                    Visible = true
                };
                AddAsNewTabPage(iNo, strTitle, uct);
            }


            // frei definierbare Werte
            iNo++;
            strTitle = Resources.FreeDefValues;
            bool FreeDefValuesActive = false;
            RemoveFromTapPages(iNo, strTitle);
            if (!model.MeasloggerData)
            {
                // prüfen, ob Werte aktiv sind
                if (!this.TabPages.ContainsKey(strTitle))
                {
                    DC9307FrerValues frer;
                    // FRER_01 to FRER_30 are read. An entry counts as active only if it is
                    // non-null and its Caption is above 1.
                    for (int i = 1; i <= 30; i++)
                    {
                        frer = model.GetValue<DC9307FrerValues>(String.Format("FRER_{0}", i.ToString("00")));
                        if (frer != null)
                        {
                            if (frer.Caption > 1)
                            {
                                FreeDefValuesActive = true;
                                break;
                            }
                        }
                    }

                    if (FreeDefValuesActive)
                    {
                        this.uct = new MeasExplorerationValueBaseControl()
                        {
                            No = iNo,
                            Filter = "FRER",
                            FilterFormat = "0",
                            Dock = DockStyle.Fill,
                            Visible = true
                        };
                        AddAsNewTabPage(iNo, strTitle, uct);
                    }
                }
            }

            // Order sheet
            var applicationSettings = GlobalFactory.CurrentAppContext;
            // The order sheet depends on a global application setting as well as on the data not
            // being logger data.
            Boolean showOrderSheet = applicationSettings.ApplicationSettings.PrintExportShowOrdersheet;
            iNo++;
            strTitle = Resources.UI_UctrlParamOrderSheet;
            RemoveFromTapPages(iNo, strTitle);
            if (!model.MeasloggerData & showOrderSheet)
            {
                this.uct = new MeasExplorerationValueBaseControl()
                {
                    No = iNo,
                    Filter = "ORDERSHEET",
                    FilterFormat = "0",
                    Dock = DockStyle.Fill,
                    Visible = true
                };
                AddAsNewTabPage(iNo, strTitle, uct);
            }


            // Kurvendaten
            iNo++;
            // The title combines the channel caption with "X, Y1, Y2".
            strTitle = String.Format("{0} {1}, {2}, {3}", Resources.REP_MeasCurveChannel, "X", "Y1", "Y2");
            RemoveFromTapPages(iNo, strTitle);
            // The curve table uses the virtual control and appears whenever Curves is non-null,
            // logger data or not.
            if (model.Curves != null)
            {
                this.uctv = new MeasExplorerationValueBaseControlVirtual()
                {
                    No = iNo,
                    Filter = "CURVES",
                    FilterFormat = "0",
                    Dock = DockStyle.Fill,
                    Visible = true
                };
                AddAsNewTabPage(iNo, strTitle, uctv);
            }




            // Werte zuweisen
            foreach (var control in this._dictValueControlsVirtual.Values)
            {
                // Every control still in the dictionaries gets the same list, including the
                // overview kept from earlier calls. Virtual controls come first.
                control.ShowValues(values);
            }

            foreach (var control in this._dictValueControls.Values)
            {
                control.ShowValues(values);
            }

            // The index is restored by position, not by page. If pages before it were added or
            // removed, a different page ends up selected.
            if (iLastSelectionIndex > 0) SelectedIndex = iLastSelectionIndex;
        }


    }
}
