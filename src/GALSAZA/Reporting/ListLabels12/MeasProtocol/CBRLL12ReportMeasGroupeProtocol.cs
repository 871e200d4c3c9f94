/*
 * Turns one or more report objects into a flat list of field rows and hands them, one per
 * callback, to a List & Label 12 print job that the base class runs. InitializeReport builds
 * PrintData up front and numbers the reports from 1 in each row's RepNr. LlDefineFields then moves
 * CurentPrintRow through that list and records the current report in _actRepNr. LlDefineVariables
 * uses _actRepNr to pick the header of that report. InitializeReport must run before printing,
 * since both callbacks read PrintData and ReportsDataList.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MeldaTra.Factory;
using MeldaTra.Graph;
using MeldaTra.Reporting.Contracts;
using MeldaTra.Reporting.Contracts.Options;
using MeldaTra.Reporting.Objects;
using GALSAZA.Reporting.ListLabels12.Base;
using GALSAZA.Reporting.ListLabels12.DeviceParameter;
using combit.ListLabel12;

namespace GALSAZA.Reporting.ListLabels12.MeasProtocol {
    internal class CBRLL12ReportMeasGroupeProtocol : CPRLLPrintBase, IBCRReportMeasGroupeProtocol {


        #region Properties.

        protected virtual CBRLL12ReportDataList PrintData { get; set; }
        protected virtual int CurentPrintRow { get; set; }
        protected virtual int MaxPrintRow { get; set; }

        /// <summary>
        /// Reports in input order, so a row's RepNr minus 1 is the index of the report it belongs
        /// to.
        /// </summary>
        protected virtual List<CBCRReportObject> ReportsDataList { get; set; }

        /// <summary>
        /// Keeps only the first graph of each report that has any, so its indexes need not line up
        /// with ReportsDataList.
        /// </summary>
        public virtual List<ZedGraphExt> Graphen { get; set; }

        #endregion

        #region IBCRReportMeasGroupeProtocol Members

        /// <summary>
        /// Wraps the single report in a one-element list, so all its rows carry RepNr 1.
        /// </summary>
        public bool InitializeReport(Control caller, CBCRReportObject objectToReport, CBCPReportOptions prnOption) {
            return InitializeReport(caller, new List<CBCRReportObject> { objectToReport }, prnOption);
        }

        public bool InitializeReport(Control caller, List<CBCRReportObject> lstObjectToReport, CBCPReportOptions prnOption) {
            ReportsDataList = lstObjectToReport;
            RepOptions = prnOption;

            // Baue LL12 Datenliste auf.
            PrintData = CreatePrintDataList(lstObjectToReport);

            Graphen = new List<ZedGraphExt>();
            // Reports with a null or empty Graph array add nothing here.
            foreach (var varReport in lstObjectToReport) {
                if (varReport.Graph != null && varReport.Graph.Length > 0)
                    Graphen.Add(varReport.Graph[0]);
            }

            Caller = caller;
            RepFileName = "LL12MeasGroupeProtocol.lst";
            RepDialogTitel = ResourcesProvider.GetStringResource("MAIN_MeasProtocolPrint");
            InitDruckBase(false);
            return true;
        }

        /// <summary>
        /// Report numbers start at 1 and go up by one per input report, even when a report has no
        /// main categories and so adds no rows; three reports give RepNr 1, 2 and 3.
        /// </summary>
        private CBRLL12ReportDataList CreatePrintDataList(List<CBCRReportObject> objectToReportList) {

            CBRLL12ReportDataList prnList = new CBRLL12ReportDataList();
            
            int actRepNr = 0;
            foreach (var objectToReport in objectToReportList) {
                actRepNr++; // Start Nr with 1
                foreach (var mainCat in objectToReport.MainCategories) {
                    AddMainCategories(prnList, mainCat, actRepNr);
                }
            }
            return prnList;
        }
        /// <summary>
        /// Single-report form, in which every row gets RepNr 1.
        /// </summary>
        private CBRLL12ReportDataList CreatePrintDataList(CBCRReportObject objectToReport) {
            return CreatePrintDataList(new List<CBCRReportObject>{objectToReport});
        }


        private void AddMainCategories(CBRLL12ReportDataList prnList, CBCRReportMainCategory mainCategory, int repNr) {
            foreach (var subcat in mainCategory.SubCategories) {
                AddSubCategories(prnList, mainCategory, subcat, repNr);
            }
        }

        /// <summary>
        /// Adds one header row for the subcategory and then its content rows through AddContents,
        /// so a header always comes before its content. The value Regular is only a placeholder,
        /// because Layout is overwritten with SubCategory plus the text count + 1: three texts give
        /// keys SubCatText01 to SubCatText03 and Layout SubCategory4, and no texts give
        /// SubCategory1.
        /// </summary>
        private void AddSubCategories(CBRLL12ReportDataList prnList, CBCRReportMainCategory mainCategory, CBCRReportSubCategory subCategory, int repNr) {
            var puffer = new CBRLL12ReportDataDictonary {
                {"RepNr", repNr},
                {"Layout", "Regular"},
                {"MainCategory", mainCategory.Name},
                {"SubCategory", subCategory.Name}
            };
            var Nr = 1;
            foreach (var text in subCategory.SubCategoryTexte) {
                // {00} is just format item 0, so Nr = 2 yields the key SubCatText02; the count
                // only widens to three digits past 99.
                puffer.Add(string.Format("SubCatText{00}", Nr.ToString("00")), text.Text);
                Nr++;
            }
            puffer["Layout"] = string.Format("SubCategory{0}", subCategory.SubCategoryTexte.Count + 1);
             prnList.Add(puffer);

            AddContents(prnList, mainCategory, subCategory, repNr);

        }
        /// <summary>
        /// Adds one row per content line. Texts and pictures are numbered separately and null
        /// entries are skipped, so a line holding a text, a picture and a text yields Text01,
        /// Text02 and Pic01.
        /// </summary>
        private void AddContents(CBRLL12ReportDataList prnList, CBCRReportMainCategory mainCategory, CBCRReportSubCategory subCategory, int repNr) {
            foreach (var content in subCategory.Content) {
                var puffer = new CBRLL12ReportDataDictonary {{"RepNr", repNr},
                                                             {"Layout", "Regular"},
                                                             {"MainCategory",mainCategory.Name},
                                                             {"SubCategory",subCategory.Name}};
                    var i = 1;
                    foreach (var value in content) {
                        if (value.Text != null) {
                            puffer.Add(string.Format("Text{00}", i.ToString("00")), value.Text);
                            i++;
                        }
                    }
                    i = 1;
                    foreach (var value in content) {
                        if (value.Picture != null) {
                            puffer.Add(string.Format("Pic{00}", i.ToString("00")), value.Picture);
                            i++;
                        }
                    }
                    // Layout comes from the line's LineMode padded to two digits, so LineMode 3
                    // gives Layout_03.
                    puffer["Layout"] = string.Format("Layout_{0}", content.LineMode.ToString("00"));

                    prnList.Add(puffer);
            }
        }

        #endregion


        /// <summary>
        /// While printing, each call hands over the row at CurentPrintRow and advances it, and once
        /// the list is used up the record is flagged as the last. Progress is the share of rows
        /// already passed, so row 5 of 20 gives 25. When not printing, fixed sample values with the
        /// same keys as the real rows are registered instead.
        /// </summary>
        protected override void LlDefineFields(object sender, DefineElementsEventArgs e) {
            if (Ll.Core.IsPrinting) {
                e.ProgressPercent = (int)((float)CurentPrintRow / (float)PrintData.Count * 100);
                if (CurentPrintRow < PrintData.Count) {
                    // The comparison runs before _actRepNr is updated, so the first row of each
                    // later report asks for a project state reset. Rows of the first report match
                    // the initial value 1 and ask for none.
                    if ((int)PrintData[CurentPrintRow]["RepNr"] != _actRepNr) {
                        e.ResetProjectState = true;
                    }
                    Ll.Fields.AddFromDictionary(PrintData[CurentPrintRow]);
                    _actRepNr = (int)PrintData[CurentPrintRow]["RepNr"];
                    CurentPrintRow++;
                }
                else {
                    e.IsLastRecord = true;
                }

            }
            else {
                var dummydata = new CBRLL12ReportDataDictonary {
                    {"RepNr", 0},
                    {"Layout", "SubCategory1"},
                    {"MainCategory", "Main"},
                    {"SubCategory","Sub"},
                    {"SubCatText01","SubTx1"},
                    {"SubCatText02","SubTx2"},
                    {"SubCatText03","SubTx3"},
                    {"SubCatText04","SubTx4"},
                    {"Text01","ValTx1"},
                    {"Text02","ValTx2"},
                    {"Text03","ValTx3"},
                    {"Text04","ValTx4"},
                    {"Text05","ValTx5"},
                    {"Text06","ValTx6"},
                    {"Text07","ValTx7"},
                    {"Text08","ValTx8"}
                };
                Ll.Fields.AddFromDictionary(dummydata);

            }
        }
        /// <summary>
        /// Report number of the last row handed over. It starts at 1 to match the first report, and
        /// it must stay between 1 and the report count because LlDefineVariables subtracts 1 from
        /// it to index ReportsDataList.
        /// </summary>
        private int _actRepNr = 1;
        protected override void LlDefineVariables(object sender, DefineElementsEventArgs e) {
            // The header values come from the report of the row most recently handed over, which
            // is read through _actRepNr.
            DefineBaseVariables();

            // Header
            Ll.Variables.Add("T_HEADER", ReportsDataList[_actRepNr - 1].HeaderTypString);
            Ll.Variables.Add("T_FILE_NAME", ReportsDataList[_actRepNr - 1].HeaderSourceString);
            Ll.Variables.Add("T_USER_NAME", ReportsDataList[_actRepNr - 1].HeaderUserString);
            Ll.Variables.Add("T_COMPANY_NAME", ReportsDataList[_actRepNr - 1].HeaderCompanyString);
        }
    }
}
