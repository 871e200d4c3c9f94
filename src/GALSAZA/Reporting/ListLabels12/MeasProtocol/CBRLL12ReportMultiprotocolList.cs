/*
 * Prints several report objects as one List & Label job. It builds a single flat record list in
 * which every record carries the 1-based number of the report it came from, and it collects the
 * first chart of each report. During printing, LlDefineFields hands out one record per call and
 * copies that record's RepNr into _actRepNr. The chart drawing handler and the table field handler
 * share that value to pick the chart and the color swatch for the report being printed. Header
 * variables are taken from the first report object. InitializeReport must run first, since it
 * fills PrintData, ReportsDataList and Graphen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using MeldaTra.Factory.Contracts;
using MeldaTra.Graph;
using MeldaTra.Reporting.Contracts;
using MeldaTra.Reporting.Contracts.Options;
using MeldaTra.Reporting.Objects;
using GALSAZA.Reporting.ListLabels12.Base;
using GALSAZA.Reporting.ListLabels12.DeviceParameter;
using combit.ListLabel12;

namespace GALSAZA.Reporting.ListLabels12.MeasProtocol
{
    /// <summary>
    ///     List &amp; Label Meas multi prints implementation.
    /// </summary>
    internal class CBRLL12ReportMultiprotocolList : CPRLLPrintBase, IBCRReportMeasMultiprotocolList
    {
        /// <summary>
        /// Number of the report whose record was handed out last. It starts at 1, is updated in
        /// LlDefineFields, and is read by both drawing handlers.
        /// </summary>
        private int _actRepNr = 1;

        /// <summary>
        ///     Gets or sets the print data.
        /// </summary>
        /// <value>The print data.</value>
        protected virtual CBRLL12ReportDataList PrintData { get; set; }

        /// <summary>
        ///     Gets or sets the curent print row.
        /// </summary>
        /// <value>The curent print row.</value>
        protected virtual int CurentPrintRow { get; set; }

        /// <summary>
        ///     Gets or sets the maximum print row.
        /// </summary>
        /// <value>The maximum print row.</value>
        protected virtual int MaxPrintRow { get; set; }

        /// <summary>
        ///     Gets or sets the object to report.
        /// </summary>
        /// <value>The object to report.</value>
        protected virtual List<CBCRReportObject> ReportsDataList { get; set; }

        /// <summary>
        /// Gets or sets the graphen.
        /// </summary>
        /// <value>The graphen.</value>
        public virtual List<ZedGraphExt> Graphen { get; set; }

        #region IBCRReportMeasMultiprotocolList Members

        /// <summary>
        ///     Initializes the report.
        /// </summary>
        /// <param name="caller">The caller.</param>
        /// <param name="objectToReport">The object to report.</param>
        /// <param name="prnOption">The PRN option.</param>
        /// <returns></returns>
        public bool InitializeReport(Control caller, CBCRReportObject objectToReport, CBCPReportOptions prnOption)
        {
            // A single report object is wrapped in a one-element list, so it prints as report
            // number 1.
            return this.InitializeReport(caller, new List<CBCRReportObject> { objectToReport }, prnOption);
        }

        /// <summary>
        ///     Initializes the report.
        /// </summary>
        /// <param name="caller">The caller.</param>
        /// <param name="lstObjectToReport">The object to report.</param>
        /// <param name="prnOption">The PRN option.</param>
        /// <returns></returns>
        public bool InitializeReport(Control caller, List<CBCRReportObject> lstObjectToReport, CBCPReportOptions prnOption)
        {
            ReportsDataList = lstObjectToReport;

            RepOptions = prnOption;

            // Records are built before the charts are collected; both follow the order of
            // lstObjectToReport.
            PrintData = CreatePrintDataList(lstObjectToReport);

            // Only the first chart of each report object is taken, and objects without a chart add
            // nothing, so Graphen can hold fewer entries than the report list.
            Graphen = new List<ZedGraphExt>();
            foreach (var item in lstObjectToReport)
            {                
                if (item.Graph != null && item.Graph.Length > 0)
                {
                    // Each chart gets font size 18 and a visual style update before it is stored.
                    item.Graph[0].SetFontsize(18);
                    item.Graph[0].UpdateVisualStyles();
                    Graphen.Add(item.Graph[0]);
                }

                
            }
             
             

             
            Caller = caller;
            RepFileName = @"LL12MeasMultiProtocolList.lst";
            RepDialogTitel = ResourcesProvider.GetStringResource("MAIN_MeasMultiprotocolPrint");
            InitDruckBase(true);
            return true;
        }

        #endregion

        /// <summary>
        /// Reports are flattened in list order, with main categories in their own order within each
        /// report; e.g. two reports give all records with RepNr 1, followed by all records with
        /// RepNr 2.
        /// </summary>
        private CBRLL12ReportDataList CreatePrintDataList(List<CBCRReportObject> objectToReportList)
        {
            var prnList = new CBRLL12ReportDataList();
            // The report number increases per report object, not per main category. It starts
            // at 1, and the chart lookup subtracts one from it.
            var repNr = 1;
            foreach (var objectToReport in objectToReportList)
            {
                foreach (var mainCat in objectToReport.MainCategories)
                {
                    AddMainCategories(prnList, mainCat, repNr);
                }
                repNr++;
            }
            return prnList;
        }

        /// <summary>
        /// Same as the list version with one element, so every record gets RepNr 1.
        /// </summary>
        private CBRLL12ReportDataList CreatePrintDataList(CBCRReportObject objectToReport)
        {
            return CreatePrintDataList(new List<CBCRReportObject> { objectToReport });
        }

        /// <summary>
        /// The report number is passed down so every record of this main category carries it.
        /// </summary>
        private void AddMainCategories(CBRLL12ReportDataList prnList, CBCRReportMainCategory mainCategory, int repNr)
        {
            foreach (CBCRReportSubCategory subCat in mainCategory.SubCategories)
            {
                AddSubCategories(prnList, mainCategory, subCat, repNr);
            }
        }

        /// <summary>
        /// Builds the same header record as the single-report variant, but with RepNr in place of
        /// Page; e.g. two subcategory texts give SubCatText01, SubCatText02 and the layout
        /// "SubCategory3".
        /// </summary>
        private void AddSubCategories(CBRLL12ReportDataList prnList, CBCRReportMainCategory mainCategory,
                                      CBCRReportSubCategory subCategory, int repNr)
        {
            //WrapSub
            var prnDic = new CBRLL12ReportDataDictonary
                             {
                                 {"RepNr", repNr},
                                 {"Layout", "Regular"},
                                 {"MainCategory", mainCategory.Name},
                                 {"SubCategory", subCategory.Name}
                             };
            var itemNr = 1;
            foreach (CBCRReportText subText in subCategory.SubCategoryTexte)
            {
                prnDic.Add(string.Format("SubCatText{00}", itemNr.ToString("00")), subText.Text);
                itemNr++;
            }
            prnDic["Layout"] = string.Format("SubCategory{0}", subCategory.SubCategoryTexte.Count + 1);
            prnList.Add(prnDic);

            AddContents(prnList, mainCategory, subCategory, repNr);
        }

        private void AddContents(CBRLL12ReportDataList prnList, CBCRReportMainCategory mainCategory,
                                 CBCRReportSubCategory subCategory, int repNr)
        {
            foreach (CBCRReportLine contLine in subCategory.Content)
            {
                //WrapCont
                var prnDic = new CBRLL12ReportDataDictonary
                                 {
                                     {"RepNr", repNr},
                                     {"Layout", "Regular"},
                                     {"MainCategory", mainCategory.Name},
                                     {"SubCategory", subCategory.Name}
                                 };
                // Texts whose Text is null are skipped and use up no number, so the Text keys stay
                // contiguous; e.g. null, "a", "b" give Text01 = "a" and Text02 = "b".
                var itemNr = 1;
                foreach (CBCRReportText contText in contLine)
                {
                    if (contText.Text != null)
                    {
                        prnDic.Add(string.Format("Text{00}", itemNr.ToString("00")), contText.Text);
                        itemNr++;
                    }
                }
                // Pictures are numbered separately from 01, so one record can hold both Text01 and
                // Pic01; items without a picture are skipped.
                itemNr = 1;
                foreach (CBCRReportText contText in contLine)
                {
                    if (contText.Picture != null)
                    {
                        prnDic.Add(string.Format("Pic{00}", itemNr.ToString("00")),
                                   contText.Picture);
                        itemNr++;
                    }
                }
                // The layout comes from the line's LineMode in two digits, e.g. 3 gives
                // "Layout_03", rather than from the item count.
                prnDic["Layout"] = string.Format("Layout_{0}", contLine.LineMode.ToString("00"));
                prnList.Add(prnDic);
            }
        }

        /// <summary>
        /// Method to define the required fields in List &amp; Label
        /// </summary>
        protected override void LlDefineFields(object sender, DefineElementsEventArgs e)
        {
               // While printing, each call adds the next record, remembers its RepNr for the
               // drawing handlers and advances the row; after the last record, IsLastRecord is set
               // instead.
               if (Ll.Core.IsPrinting)
                {
                    // Progress is the share of records already handed out, e.g. 30 of 120 rows
                    // gives 25.
                    e.ProgressPercent = (int)((float)this.CurentPrintRow /
                                              (float)this.PrintData.Count * 100);
                    if (this.CurentPrintRow < this.PrintData.Count)
                    {
                        Ll.Fields.AddFromDictionary(this.PrintData[this.CurentPrintRow]);
                        // The cast needs an int under RepNr, which every record built by
                        // AddSubCategories and AddContents holds.
                        this._actRepNr = (int)this.PrintData[this.CurentPrintRow]["RepNr"];
                        this.CurentPrintRow++;
                    }
                    else
                        e.IsLastRecord = true;
                }
                else
                {

                    // Outside printing, a fixed sample record is supplied with RepNr 0, a layout
                    // name and five text fields, the last of them a single space.
                    var prnDic = new CBRLL12ReportDataDictonary
                                     {
                                         {"RepNr", 0},
                                         {"Layout", "SubCategory1"},
                                         {"Text01", "ValTx1"},
                                         {"Text02", "ValTx2"},
                                         {"Text03", "ValTx3"},
                                         {"Text04", "ValTx4"},
                                         {"Text05", " "}
                                         
                                     };
                    Ll.Fields.AddFromDictionary(prnDic);
                }
        }

        /// <summary>
        /// Method to define the variables in List &amp; Label.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void LlDefineVariables(object sender, DefineElementsEventArgs e)
        {
             DefineBaseVariables();
             // The header title comes from a resource, not from the report objects.
             Ll.Variables.Add("T_HEADER", ResourcesProvider.GetStringResource("MAIN_MeasMultiprotocolPrint"));
             // File, user and company names come from the first report only, so the list must hold
             // at least one object or the indexer throws.
             Ll.Variables.Add("T_FILE_NAME",
                                   ReportsDataList[0].HeaderSourceString);
             Ll.Variables.Add("T_USER_NAME",
                                   ReportsDataList[0].HeaderUserString);
             Ll.Variables.Add("T_COMPANY_NAME",
                                   ReportsDataList[0].HeaderCompanyString);
             // With the description option on, the remark is the localized "Remark" label, a colon
             // and the description; otherwise it is a single space.
             Ll.Variables.Add("T_REMARK", AppContext.UserSettings.ExportDescriptionActive
                                ? string.Format("{0}: {1}", ResourcesProvider.GetStringResource("Remark"),  AppContext.UserSettings.ExportDescription)
                                : " ");
             Ll.Variables.Add("T_EDITOR", string.Format("{0}: {1}", ResourcesProvider.GetStringResource("Editor"),
                                                             AppContext.UserSettings.ExportEditor));

        }

        /// <summary>
        /// Handles only designer objects named "ZedGraph"; any other sender returns at once,
        /// without even the frame.
        /// </summary>
        protected override void LlDesignerObjectZGrafDrawDesignerObject(object sender, DrawDesignerObjectEventArgs e)
        {
            if ((sender as DesignerObject) == null || (sender as DesignerObject).ObjectName != "ZedGraph") return;
            if (Graphen != null)
            {
                // Uses the chart at index _actRepNr - 1, e.g. report 2 uses Graphen[1]; a report
                // number past the end of the list draws no chart.
                if (Graphen.Count > _actRepNr - 1)
                {
                    if (Graphen[_actRepNr - 1] != null)
                    {
                        var masterPane = Graphen[_actRepNr - 1].MasterPane;
                        // The pane is resized to a bitmap the size of the clip rectangle at 600
                        // dpi and drawn into it, and the bitmap is then drawn into the clip
                        // rectangle.
                        var imgOutput = new Bitmap(e.ClipRectangle.Width, e.ClipRectangle.Height);
                        imgOutput.SetResolution(600, 600);

                        using (var imgOutputGraph = Graphics.FromImage(imgOutput))
                        {

                            imgOutputGraph.SmoothingMode = SmoothingMode.HighQuality;
                            masterPane.ReSize(imgOutputGraph, new RectangleF(0, 0, imgOutput.Width, imgOutput.Height));
                            masterPane.Draw(imgOutputGraph);
                        }
                        e.Graphics.DrawImage(imgOutput, e.ClipRectangle);

                    }
                }               
            }
            // Outside printing, a black frame marks the object's area whether or not a chart was
            // drawn.
            if (!Ll.Core.IsPrinting) e.Graphics.DrawRectangle(Pens.Black, e.ClipRectangle);
        }

        /// <summary>
        /// Paints a color swatch into table field 1 for the current report, but only when the
        /// multicolor option is on and the color table is not empty.
        /// </summary>
        internal override void LlDrawTableField(object sender, DrawTableFieldEventArgs e)
        {
            // Records numbered below 1 get no swatch.
            if (_actRepNr < 1)
                return;

            if (e.FieldIndex == 1)
            {
                if (AppContext.UserSettings.ExportPrintCurveCharOptionMulticolor &&
                    AppContext.ApplicationSettings.PrintCurveCharColors.Length > 0)
                {
                    var color = Color.Black;

                    if (AppContext.UserSettings.ExportPrintCurveCharOptionMulticolor &&
                        AppContext.ApplicationSettings.PrintCurveCharColors.Length > 0)
                    {
                        // Cycles through the color table by report number: with four colors,
                        // reports 1, 2 and 3 give indexes 0, 1 and 2, report 4 gives -1 and falls
                        // back to 3, and report 5 starts again at 0.
                        var colorIndex = _actRepNr % AppContext.ApplicationSettings.PrintCurveCharColors.Length - 1;
                        if (colorIndex < 0)
                            colorIndex = AppContext.ApplicationSettings.PrintCurveCharColors.Length - 1;
                        color = Color.FromArgb(AppContext.ApplicationSettings.PrintCurveCharColors[colorIndex]);
                    }

                    using (Brush br = new SolidBrush(color))
                    {
                        Graphics g = e.Graphics;
                        {
                            var rec = e.ClipRectangle;
                            // Display colorRect on graphics.
                            var colorRect = new Rectangle(rec.Location.X + 20, rec.Location.Y + 5, 60, 30);
                            g.FillRectangle(br, colorRect);
                        }
                    }
                }
            }
        }
    }
}
