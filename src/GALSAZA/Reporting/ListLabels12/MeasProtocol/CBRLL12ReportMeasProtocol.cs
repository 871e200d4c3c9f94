/*
 * Builds a flat row list from one or more report objects and feeds it, row by row, to a List &
 * Label 12 print job run by the base class, adding a graph picture for each report.
 * InitializeReport fills PrintData and ReportsDataList. LlDefineFields advances CurentPrintRow and
 * _actRepNr, and LlDefineVariables reads the current report's header and picture file through
 * _actRepNr. CleanUp empties the rows, deletes each report's picture file, disposes the reports
 * and clears the job's collections, then logs timing, memory and a run counter. The stopwatch and
 * the counter are static, so their values span every instance in the process.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MeldaTra.Factory;
using MeldaTra.Reporting.Contracts;
using MeldaTra.Reporting.Contracts.Options;
using MeldaTra.Reporting.Objects;
using GALSAZA.Reporting.ListLabels12.Base;
using GALSAZA.Reporting.ListLabels12.DeviceParameter;
using combit.ListLabel12;
using System.Drawing;
using System.Diagnostics;

namespace GALSAZA.Reporting.ListLabels12.MeasProtocol {
    internal class CBRLL12ReportMeasProtocol : CPRLLPrintBase, IBCRReportMeasProtocol {

        /// <summary>
        /// Counts CleanUp calls across all instances; it is incremented inside the H log line.
        /// </summary>
        private static long anzahlMessungen;
        /// <summary>
        /// Shared by all instances. It is created once, started on every InitializeReport and never
        /// stopped or reset here, so Elapsed keeps running from the first report of the process.
        /// </summary>
        private static Stopwatch _swatch;

        #region Properties.

        protected virtual CBRLL12ReportDataList PrintData { get; set; }
        protected virtual int CurentPrintRow { get; set; }
        protected virtual int MaxPrintRow { get; set; }

        /// <summary>
        /// Reports in input order, so a row's RepNr minus 1 indexes this list.
        /// </summary>
        protected virtual List<CBCRReportObject> ReportsDataList { get; set; }

        #endregion

        #region IBCRReportMeasProtocol Members

        /// <summary>
        /// Wraps the single report in a one-element list, so all its rows carry RepNr 1.
        /// </summary>
        public bool InitializeReport(Control caller, CBCRReportObject objectToReport, CBCPReportOptions prnOption) {
            return InitializeReport(caller, new List<CBCRReportObject> {objectToReport}, prnOption);
        }

        public bool InitializeReport(Control caller, List<CBCRReportObject> lstObjectToReport, CBCPReportOptions prnOption) {

            // Creating the stopwatch lazily keeps one for the whole process, and calling Start
            // while it is already running has no effect.
            if (_swatch == null) {
                _swatch = new Stopwatch();
            }
            _swatch.Start();
            
            ReportsDataList = lstObjectToReport;
            RepOptions = prnOption;
              
            // Baue LL12 Datenliste auf.
            PrintData = CreatePrintDataList(lstObjectToReport);
            
            Caller = caller;
            RepFileName = "LL12MeasProtocol.lst";
            RepDialogTitel = ResourcesProvider.GetStringResource("MAIN_MeasProtocolPrint");
            InitDruckBase(false);
            return true;
        }

        /// <summary>
        /// Numbers reports from 1 in input order. A report without main categories still takes a
        /// number but adds no rows, and three reports give RepNr 1, 2 and 3.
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
        private CBRLL12ReportDataList CreatePrintDataList(CBCRReportObject objectToReport) {
            return CreatePrintDataList(new List<CBCRReportObject> { objectToReport });
        }


        private void AddMainCategories(CBRLL12ReportDataList prnList, CBCRReportMainCategory mainCategory, int repNr) {
            foreach (var subcat in mainCategory.SubCategories) {
                AddSubCategories(prnList, mainCategory, subcat, repNr);
            }

        }

        /// <summary>
        /// Adds the subcategory header row ahead of its content rows. Layout ends as SubCategory
        /// plus the text count + 1, so two texts give SubCatText01, SubCatText02 and Layout
        /// SubCategory3.
        /// </summary>
        private void AddSubCategories(CBRLL12ReportDataList prnList, CBCRReportMainCategory mainCategory, CBCRReportSubCategory subCategory, int repNr) {
            var puffer = new CBRLL12ReportDataDictonary {
                    {"RepNr", repNr},
                    {"Layout", "Regular"},
                    {"MainCategory", mainCategory.Name},
                    {"SubCategory", subCategory.Name}
                };
            var c = 1;
            foreach (var text in subCategory.SubCategoryTexte) {
                // {00} is format item 0, so c = 4 yields SubCatText04.
                puffer.Add(string.Format("SubCatText{00}", c.ToString("00")), text.Text);
                c++;
            }
            puffer["Layout"] = string.Format("SubCategory{0}", subCategory.SubCategoryTexte.Count + 1);
            prnList.Add(puffer);

            AddContents(prnList, mainCategory, subCategory, repNr);

        }
        /// <summary>
        /// Adds one row per content line. Non-null texts and pictures are numbered separately, so a
        /// line holding a text, a picture and a text yields Text01, Text02 and Pic01.
        /// </summary>
        private void AddContents(CBRLL12ReportDataList prnList, CBCRReportMainCategory mainCategory, CBCRReportSubCategory subCategory, int repNr) {
            foreach (var content in subCategory.Content) {
                var puffer = new CBRLL12ReportDataDictonary {{"RepNr", repNr},
                                                             {"Layout", "Regular"},
                                                             {"MainCategory", mainCategory.Name},
                                                             {"SubCategory", subCategory.Name}};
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
                // The line's LineMode is padded to two digits, so LineMode 7 gives Layout_07.
                puffer["Layout"] = string.Format("Layout_{0}", content.LineMode.ToString("00"));

                prnList.Add(puffer);
            }
        }

        #endregion

        /// <summary>
        /// Sets CurentPrintRow back to 0 so a later print run starts from the first row, then
        /// empties the rows and reports before base.CleanUp and clears the Ll collections after it.
        /// Each step is followed by a log line that reads stpDuration.
        /// </summary>
        protected override void CleanUp() {

            CurentPrintRow = 0;

            if (PrintData != null) {
                // Each row dictionary is cleared before the list itself, which drops the
                // references to row values such as pictures.
                foreach (var dict in PrintData) {
                    dict.Clear();
                }
                PrintData.Clear();
            }
            LogInformation(string.Format("A. CleanUp PrintData OK:                              {0} ms", stpDuration.ElapsedMilliseconds));

            if (ReportsDataList != null) {
                // Each report's graph picture file is deleted, if it exists, before the report is
                // disposed, because the path is read from the report.
                foreach (var report in ReportsDataList) {
                    // Temporäre Datei löschen.
                    if (MeldaTra.Utilities.File.CBCUFilePaths.FileExists(report.GraphPicturePath))
                        MeldaTra.Utilities.File.CBCUFilePaths.FileDelete(report.GraphPicturePath);
                    report.Dispose();
                }
                ReportsDataList.Clear();
            }
            LogInformation(string.Format("B. CleanUp ReportsDataList OK:                        {0} ms", stpDuration.ElapsedMilliseconds));
            
            LogInformation(string.Format("C. CleanUp Graphen OK:                                {0} ms", stpDuration.ElapsedMilliseconds));

            base.CleanUp();
            Ll.Dictionary.Clear();
            Ll.ChartFields.Clear();
            Ll.Fields.Clear();
            Ll.SpaceOptimization = true;
            Ll.Variables.Clear();

            // Forces a full collection right after these references are dropped, so the working
            // set read next is taken after a collection.
            GC.Collect();
            LogInformation(string.Format("D. CleanUp GC.Collect OK:                             {0} ms", stpDuration.ElapsedMilliseconds));

            // Working set in bytes is shown in decimal megabytes with up to two decimals, so
            // 524288000 bytes logs as 524.29.
            var workingSet = Process.GetCurrentProcess().WorkingSet64;
            LogInformation(string.Format("F. RAM-Verbrauch:                                 {0} MB", (Convert.ToDouble(workingSet) / 1000 / 1000).ToString("0.##")));

            LogInformation(string.Format("G. Programmlaufzeit:                                 {0}", ToReadableString(_swatch.Elapsed)));

            // The counter is incremented inside this call, so the first CleanUp logs 1.
            LogInformation(string.Format("H. Anzahl Messungen:                                 {0}", anzahlMessungen += 1));

            // Writes the count, the memory and the runtime as separate table entries in that
            // order.
            LogInformationTable(anzahlMessungen.ToString());
            LogInformationTable((Convert.ToDouble(workingSet) / 1000 / 1000).ToString("0.##"));
            LogInformationTable(ToReadableString(_swatch.Elapsed));
        }



        /// <summary>
        /// Lists only the non-zero parts, checked on the absolute span, joined by a comma and a
        /// space. A trailing separator, left when milliseconds are 0, is cut, and a zero span gives
        /// 0 s. 1 h 0 min 5 s 250 ms gives 1 h, 5 s, 250 ms, and 2 min 3 s gives 2 min, 3 s.
        /// </summary>
        public static string ToReadableString(TimeSpan span) {
            string formatted = string.Format("{0}{1}{2}{3}{4}",
                span.Duration().Days > 0 ? string.Format("{0:0} d, ", span.Days) : string.Empty,
                span.Duration().Hours > 0 ? string.Format("{0:0} h, ", span.Hours) : string.Empty,
                span.Duration().Minutes > 0 ? string.Format("{0:0} min, ", span.Minutes) : string.Empty,
                span.Duration().Seconds > 0 ? string.Format("{0:0} s, ", span.Seconds) : string.Empty,
                span.Duration().Milliseconds > 0 ? string.Format("{0:0} ms", span.Milliseconds) : string.Empty);

            if (formatted.EndsWith(", ")) formatted = formatted.Substring(0, formatted.Length - 2);

            if (string.IsNullOrEmpty(formatted)) formatted = "0 s";
            return formatted;
        }


        /// <summary>
        /// While printing, each call passes the row at CurentPrintRow and advances it, and when no
        /// rows remain the record is flagged as the last. Progress is the share of rows passed, so
        /// row 10 of 40 gives 25.
        /// </summary>
        protected override void LlDefineFields(object sender, DefineElementsEventArgs e) {
            if (Ll.Core.IsPrinting) {
                e.ProgressPercent = (int)((float)CurentPrintRow / (float)PrintData.Count * 100);
                if (CurentPrintRow < PrintData.Count) {
                    // Checked before _actRepNr is updated, so only the first row of each later
                    // report asks for a project state reset.
                    if ((int)PrintData[CurentPrintRow]["RepNr"] != _actRepNr) {
                        e.ResetProjectState = true;
                    }
                    Ll.Fields.AddFromDictionary(PrintData[CurentPrintRow]);
                        _actRepNr = (int) PrintData[CurentPrintRow]["RepNr"];
                    CurentPrintRow++;
                }
                else {
                    e.IsLastRecord = true;
                }

            }
            else {
                // When not printing, sample values with the row keys are registered instead,
                // including nine texts and seven 6x6 bitmaps.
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
                    {"Text08","ValTx8"},
                    {"Text09","ValTx9"},
                    {"Pic01", new Bitmap(6, 6)},
                    {"Pic02", new Bitmap(6, 6)},
                    {"Pic03", new Bitmap(6, 6)},
                    {"Pic04", new Bitmap(6, 6)},
                    {"Pic05", new Bitmap(6, 6)},
                    {"Pic06", new Bitmap(6, 6)},
                    {"Pic07", new Bitmap(6, 6)}};
                Ll.Fields.AddFromDictionary(dummydata);

                // Dispose Pictures.
                foreach (var value in dummydata.Values) {
                    // Only values whose exact type is Bitmap are disposed; strings and the int
                    // RepNr are skipped.
                    if (value.GetType() == typeof (Bitmap)) ((Image)value).Dispose();
                }
                dummydata.Clear();

            }
        }
        /// <summary>
        /// Report number of the last row handed over. It starts at 1 to match the first report, and
        /// it must stay between 1 and the report count since it is used minus 1 as an index.
        /// </summary>
        private int _actRepNr = 1;
        /// <summary>
        /// Reads the header strings and the picture path of the report whose row was handed over
        /// most recently.
        /// </summary>
        protected override void LlDefineVariables(object sender, DefineElementsEventArgs e) {
            DefineBaseVariables();

            // Header
            Ll.Variables.Add("T_HEADER", ReportsDataList[_actRepNr - 1].HeaderTypString);
            Ll.Variables.Add("T_FILE_NAME", ReportsDataList[_actRepNr - 1].HeaderSourceString);
            Ll.Variables.Add("T_USER_NAME", ReportsDataList[_actRepNr - 1].HeaderUserString);
            Ll.Variables.Add("T_COMPANY_NAME", ReportsDataList[_actRepNr - 1].HeaderCompanyString);

            // GRAPH_PICTURE is added in both branches: as a Bitmap loaded from the report's
            // picture file when the path is set and the file exists, and otherwise as an empty
            // string.
            if (!string.IsNullOrEmpty(ReportsDataList[_actRepNr - 1].GraphPicturePath) && MeldaTra.Utilities.File.CBCUFilePaths.FileExists(ReportsDataList[_actRepNr - 1].GraphPicturePath)) {
                // The second argument of Image.FromFile applies the color management embedded in
                // the file.
                var imgGraph = (Bitmap)Image.FromFile(ReportsDataList[_actRepNr - 1].GraphPicturePath,true);

                Ll.Variables.Add("GRAPH_PICTURE", imgGraph);
                imgGraph.Dispose();
            }
            else {
                Ll.Variables.Add("GRAPH_PICTURE", "");
            }

        }

        /// <summary>
        /// The empty body overrides the base handler and does not call it.
        /// </summary>
        protected override void LlDesignerObjectZGrafDrawDesignerObject(object sender, DrawDesignerObjectEventArgs e) {
        }

    }
}
