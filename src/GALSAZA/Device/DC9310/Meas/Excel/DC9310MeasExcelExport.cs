/*
 * Turns a DC9310 measurement protocol into report objects and writes them through a named export
 * service as xls, xlsx or csv. Each public export has a file-path overload that loads the protocol
 * through the persistence provider and runs UdapteAllUnits on it, then hands it to the object
 * overload. The object overload picks the export type, builds the report, settles the target name
 * either by suffix or by a save dialog, creates the target directory and calls the exporter. Two
 * builders exist: one lays the statistic data out as three parallel rows, the other as categories
 * of label/value lines, many of them looked up among the protocol's value objects. The builders
 * store the value list, the reflection tool and the current categories in fields that the lookup
 * helpers then read, so a builder must run before any helper.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;

using MeldaTra.Factory;
using MeldaTra.Factory.Services;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Implementation;
using MeldaTra.Reporting.Contracts;
using MeldaTra.Reporting.Contracts.Options;
using MeldaTra.Reporting.Objects;
using MeldaTra.Utilities.File;
using GALSAZA.Device.DC9310.Meas.Parameter;
using GALSAZA.Device.DC9310.Parameter;
using GALSAZA.Device.DC9310.Properties;
using MeldaTra.Parameters.Contracts;

namespace GALSAZA.Device.DC9310.Meas.Excel
{
    /// <summary>
    /// Every report build overwrites the fields, so the helpers always work on the protocol and
    /// categories of the most recent build.
    /// </summary>
    public class DC9310MeasExcelExport : CBCFServiceBase
    {
        /// <summary>
        /// Main category that lines and subcategories are added to; it is reassigned whenever a new
        /// section starts, so later untitled subcategories land under the newest one.
        /// </summary>
        private CBCRReportMainCategory currentMainCategorie;
        /// <summary>
        /// Subcategory that ReportSubCatContent appends to; it must point at the intended section
        /// before each lookup call.
        /// </summary>
        private CBCRReportSubCategory currentSubCategorie;

        /// <summary>
        /// Reflection tool over the current protocol, used to read settings and results by property
        /// name such as FTYP_01; each builder creates a new one.
        /// </summary>
        private CBCRModelReflectionTool rt;
        /// <summary>
        /// Value objects of the current protocol, searched by Get_RangeTitle; null until a builder
        /// has run.
        /// </summary>
        private List<DC9310MeasValuesObject> values;

        /// <summary>
        /// Loads the protocol file and delegates; returns false when the provider yields null,
        /// before any dialog or file work.
        /// </summary>
        public bool ExportStatisticMeasdata(string sSourceFileName, string sTargetFileName, bool bSelectExcelFilename, int exportFileFormat)
        {
            IBCPPersistenceProvider persistenceProvider = this.AppContext.GetService<IBCPPersistenceProvider>();
            DC9310MeasParameter measurement = persistenceProvider.Load<DC9310MeasParameter>(sSourceFileName);
            if (measurement == null) return false;
            // Runs before the report is built, so the report reads the protocol only after this
            // call.
            measurement.UdapteAllUnits();

            return ExportStatisticMeasdata(measurement, sTargetFileName, bSelectExcelFilename, exportFileFormat);
        }

        /// <summary>
        /// Writes the statistic layout of a protocol; returns true only after ExportStatistic
        /// returned without throwing, and false for a non-DC9310 protocol, a cancelled dialog or
        /// any exception.
        /// </summary>
        public bool ExportStatisticMeasdata(IBCPMeasParameters sourceProtocol, string sTargetFileName, bool bSelectExcelFilename, int exportFileFormat)
        {
            bool success = false;
            string fileExt = "";
            string exportTyp;
            // Format codes: 0 gives xls with ExportExcel97, 1 gives xlsx with ExportExcelOpenXml,
            // and every other value, negatives included, falls to csv with ExportCsv.
            switch (exportFileFormat)
            {
                case 0:
                    fileExt = "xls";
                    exportTyp = "ExportExcel97";
                    break;
                case 1:
                    fileExt = "xlsx";
                    exportTyp = "ExportExcelOpenXml";
                    break;
                default:
                    fileExt = "csv";
                    exportTyp = "ExportCsv";
                    break;
            }

            // The report is built before the dialog, so a protocol of the wrong type returns false
            // before any dialog appears.
            CBCRReportObject pReport = CreateStatisticReportObject(sourceProtocol);
            if (pReport == null) return false;

            // Replace removes every occurrence, not only a trailing one: C:\data\part.meas9310
            // becomes C:\data\part, to which the export suffix is appended later when no dialog is
            // used.
            string sRemoteFileName = sTargetFileName.Replace(".meas9310", "");
            sRemoteFileName = sRemoteFileName.Replace(".bpo", "");
            IBCRExport export;

            // On the interactive path the dialog supplies the full name, with DefaultExt filling
            // in the extension if the user typed none, so no suffix is appended afterwards.
            if (bSelectExcelFilename)
            {
                // Asterisks are stripped before the name seeds the dialog's FileName and
                // InitialDirectory.
                sRemoteFileName = sRemoteFileName.Replace("*", "");
                // For format 0 the filter becomes the resource text followed by (*.xls)|*.xls;
                // OverwritePrompt is false here, so picking an existing file asks for no
                // confirmation.
                SaveFileDialog fileDialog = new SaveFileDialog
                {
                    Title = Resources.ExportMeasprotocol,
                    Filter = string.Format("{0} {1}", Resources.ExcelFiles, string.Format("(*.{0})|*.{1}", fileExt, fileExt)),
                    DefaultExt = fileExt,
                    InitialDirectory = Path.GetDirectoryName(sRemoteFileName),
                    OverwritePrompt = false,
                    FileName = Path.GetFileName(sRemoteFileName)
                };

                // Cancel or close returns false with nothing written.
                if (fileDialog.ShowDialog() != DialogResult.OK) return false;
                sRemoteFileName = fileDialog.FileName;
            }

            // The exporter is resolved by the key chosen in the switch; InitializeReport receives
            // only the report, with null for the other two arguments.
            export = GlobalFactory.CurrentAppContext.GetService<IBCRExport>(exportTyp);
            export.InitializeReport(null, pReport, null);
            // On the non-interactive path the format's suffix is appended, e.g. C:\data\part
            // becomes C:\data\part.csv for format 2.
            if (!bSelectExcelFilename) sRemoteFileName += string.Format(".{0}", fileExt);
            try
            {
                // Create Directory
                if (!Directory.Exists(Path.GetDirectoryName(sRemoteFileName)))
                {
                    // CreateDirectory builds every missing level of the path, so a nested target
                    // folder needs no prior setup.
                    Directory.CreateDirectory(Path.GetDirectoryName(sRemoteFileName));
                }

                // The statistic layout goes through ExportStatistic rather than Export; an
                // exception from it or from directory creation ends in the catch below.
                export.ExportStatistic(sRemoteFileName);
            }
            // Probleme beim Schreiben im Dateisystem
            catch (Exception exception)
            {
                // The error is shown only on the interactive path; a caller passing false for
                // bSelectExcelFilename just receives false.
                if (bSelectExcelFilename)
                {
                    MessageBox.Show(
                        string.Format("{0}{1}{2}: {3}",
                                      Resources.FileSaveError, "\n\n", Resources.Description,
                                      exception.Message), Resources.Save,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            success = true;

            return success;
        }

        /// <summary>
        /// Builds the statistic report: one main category with a header subcategory of label/value
        /// lines, then an untitled subcategory holding three lines whose cells line up by column
        /// index. Returns null when the protocol is not a DC9310MeasParameter, and also resets the
        /// values, rt and category fields.
        /// </summary>
        private CBCRReportObject CreateStatisticReportObject(IBCPMeasParameters sourceProtocol)
        {
            DC9310MeasParameter p = sourceProtocol as DC9310MeasParameter;
            if (p == null) return null;

            CBCRReportObject report = new CBCRReportObject();
            // Stored in the field for the lookup helpers; the statistic layout itself reads the
            // protocol only through p and rt.
            values = p.GetMeasValuesObjects();

            // Settings and per-window results below are read by name through this tool, e.g.
            // FTYP_01 or FALL_01_Result.
            rt = new CBCRModelReflectionTool(sourceProtocol);

            currentMainCategorie = report.MainCategories.Add(Resources.REP_MeasurementProtocol);
            currentSubCategorie = currentMainCategorie.SubCategories.Add(Resources.DigiControlExcelStatistic, true);

            // Header3 lines pair a resource label with a protocol value; device, serial and
            // station lines are always written, while the component line appears only when the
            // component is set.
            currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Resources.CreatedWithDevice, p.Info_Ident }, true, CBCRReportLine.LineStyle.Header3));
            currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Resources.DeviceSerial, p.DeviceSerialNo }, true, CBCRReportLine.LineStyle.Header3));
            currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Resources.StationName, p.DeviceStationName }, true, CBCRReportLine.LineStyle.Header3));

            if (!string.IsNullOrEmpty(p.DocuComponent)) currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Resources.Component, p.DocuComponent }, true, CBCRReportLine.LineStyle.Header3));
            currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Resources.MeasurementProgName, p.MeasProgName }, true, CBCRReportLine.LineStyle.Header3));
            currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Resources.MeasurementProgNo, p.MeasProgNo }, true, CBCRReportLine.LineStyle.Header3));

            // Batch goes into the header only when the setting is on and the batch is not empty;
            // the column block further down covers the opposite setting, so a batch appears in at
            // most one place.
            if (AppContext.ApplicationSettings.ExcelStatisticBatchHeader && !string.IsNullOrEmpty(p.DocuBatch)) currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Resources.Batch, p.DocuBatch }, true, CBCRReportLine.LineStyle.Header3));

            currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { string.Format("{0} X", Resources.Unit), p.MALL_UnitX }, true, CBCRReportLine.LineStyle.Header3));
            currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { string.Format("{0} Y", Resources.Unit), p.MALL_UnitY }, true, CBCRReportLine.LineStyle.Header3));

            // Remark follows the same header-or-column rule as batch; editor has a header line
            // only and no column fallback.
            if (AppContext.ApplicationSettings.ExcelStatisticRemarkHeader && !string.IsNullOrEmpty(p.DocuRemark)) currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Resources.Remark, p.DocuRemark }, true, CBCRReportLine.LineStyle.Header3));
            if (AppContext.ApplicationSettings.ExcelStatisticEditorHeader && !string.IsNullOrEmpty(p.Info_Editor)) currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Resources.Editor, p.Info_Editor }, true, CBCRReportLine.LineStyle.Header3));

            // The worker line shows Info_Creator and is written even when that is empty.
            currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Resources.Worker, p.Info_Creator }, true, CBCRReportLine.LineStyle.Header3));

            // Measurements data
            currentSubCategorie = currentMainCategorie.SubCategories.Add("", true);


            // Holds the raw result code of the current window or envelope and is reused across
            // both loops.
            string Functionresult;

            // rowc0 carries group captions, rowc1 column headings and rowc2 values. Every block
            // adds exactly one entry to each of the three lists, so index n in all three describes
            // the same column; adding to only one list would shift every later column.
            List<object> rowc0;
            List<object> rowc1;
            List<object> rowc2;

            rowc0 = new List<object>();
            rowc1 = new List<object>();
            rowc2 = new List<object>();

            // Statistic header
            rowc0.AddRange(new object[] { Resources.ValueTable, "" });
            // The first two columns are fixed: time with Info_Date, and the total result.
            rowc1.AddRange(new object[] { Resources.Time, Resources.REP_TotalResult });
            // Only the exact code IO maps to the OK text; any other value, including null or an
            // empty string, shows the not-OK text.
            rowc2.AddRange(new object[] { p.Info_Date, p.MALL_Result == "IO" ? Resources.UI_IO : Resources.UI_NIO });

            // Optional columns are appended only when they hold text, so the column count varies
            // between protocols.
            if (!string.IsNullOrEmpty(p.DocuIndex))
            {
                rowc0.Add("");
                rowc1.Add(Resources.PartNo);
                rowc2.Add(p.DocuIndex);
            }

            // Batch column only when the header setting is off, the counterpart of the header line
            // above.
            if (!string.IsNullOrEmpty(p.DocuBatch) && !AppContext.ApplicationSettings.ExcelStatisticBatchHeader)
            {
                rowc0.Add("");
                rowc1.Add(Resources.Batch);
                rowc2.Add(p.DocuBatch);
            }

            if (!AppContext.ApplicationSettings.ExcelStatisticRemarkHeader && !string.IsNullOrEmpty(p.DocuRemark))
            {
                rowc0.Add("");
                rowc1.Add(Resources.Remark);
                rowc2.Add(p.DocuRemark);
            }

            // An empty column separates the identification block from the curve data.
            rowc0.Add("");
            rowc1.Add("");
            rowc2.Add("");

            // Ausgabe GENERELLE Kurvendaten
            rowc0.Add(Resources.REP_GeneralCurveData);
            // Twelve columns follow, an X and a Y entry for each of Xmin, Xmax, Ymin, Ymax, Start
            // and End; each heading carries the axis letter and the unit in brackets.
            rowc1.Add(string.Format("{0} {1} [{2}]", Resources.REP_Xmin, "X", p.EinheitX));
            rowc2.Add(p.MALL_Xmin_X);

            rowc0.Add("");
            rowc1.Add(string.Format("{0} {1} [{2}]", Resources.REP_Xmin, "Y", p.EinheitY));
            rowc2.Add(p.MALL_Xmin_Y);

            rowc0.Add("");
            rowc1.Add(string.Format("{0} {1} [{2}]", Resources.REP_Xmax, "X", p.EinheitX));
            rowc2.Add(p.MALL_Xmax_X);

            rowc0.Add("");
            rowc1.Add(string.Format("{0} {1} [{2}]", Resources.REP_Xmax, "Y", p.EinheitY));
            rowc2.Add(p.MALL_Xmax_Y);

            rowc0.Add("");
            rowc1.Add(string.Format("{0} {1} [{2}]", Resources.REP_Ymin, "X", p.EinheitX));
            rowc2.Add(p.MALL_Ymin_X);

            rowc0.Add("");
            rowc1.Add(string.Format("{0} {1} [{2}]", Resources.REP_Ymin, "Y", p.EinheitY));
            rowc2.Add(p.MALL_Ymin_Y);

            rowc0.Add("");
            rowc1.Add(string.Format("{0} {1} [{2}]", Resources.REP_Ymax, "X", p.EinheitX));
            rowc2.Add(p.MALL_Ymax_X);

            rowc0.Add("");
            rowc1.Add(string.Format("{0} {1} [{2}]", Resources.REP_Ymax, "Y", p.EinheitY));
            rowc2.Add(p.MALL_Ymax_Y);

            rowc0.Add("");
            rowc1.Add(string.Format("{0} {1} [{2}]", Resources.REP_Start, "X", p.EinheitX));
            rowc2.Add(p.MALL_Start_X);

            rowc0.Add("");
            rowc1.Add(string.Format("{0} {1} [{2}]", Resources.REP_Start, "Y", p.EinheitY));
            rowc2.Add(p.MALL_Start_Y);

            rowc0.Add("");
            rowc1.Add(string.Format("{0} {1} [{2}]", Resources.REP_End, "X", p.EinheitX));
            rowc2.Add(p.MALL_End_X);

            rowc0.Add("");
            rowc1.Add(string.Format("{0} {1} [{2}]", Resources.REP_End, "Y", p.EinheitY));
            rowc2.Add(p.MALL_End_Y);

            // Another empty separator column before the window blocks.
            rowc0.Add("");
            rowc1.Add("");
            rowc2.Add("");

            // Fenster 1-3
            for (int i = 1; i <= 3; i++)
            {
                // Window keys are zero-padded: i = 2 gives FTYP_02 and the suffix 02 used in the
                // FALL_02_ and Fenster_02_ names.
                string idxfen = string.Format("FTYP_{0}", i.ToString("00"));

                string fensettingvalue = rt.GetValue<string>(idxfen);
                // A window whose type reads AUS adds no columns at all; each other window adds
                // ten, nine data columns plus an empty one.
                if (fensettingvalue != "AUS")
                {
                    string idxfens = i.ToString("00");
                    // Converts the type code into display text for the block caption.
                    string fensettingvaluestext = DC9310ParameterUIPrintDataListFactory.GetFtypDataList().GetTextFromValue(fensettingvalue);

                    // The overload with a format argument builds the name, e.g. FALL_01_Result for
                    // window 1.
                    Functionresult = rt.GetValue<string>("FALL_{0}_Result", idxfens);

                    // Only the first column of the window block carries the caption; the rest get
                    // empty captions.
                    rowc0.Add(string.Format("{0} {1} {2} {3} ({4})",     
                        Resources.REP_Evaluation, Resources.REP_Windows, Resources.REP_Nr, i,
                        fensettingvaluestext));

                    rowc1.Add(Resources.REP_Result);
                    // The raw result code is converted to display text through the OK/not-OK list.
                    rowc2.Add(DC9310ParameterUIPrintDataListFactory.GetIoNioDataListStr().GetTextFromValue(Functionresult));

                    rowc0.Add("");
                    rowc1.Add(string.Format("{0} {1} [{2}]", Resources.REP_Entry, "X", p.EinheitX));
                    rowc2.Add(rt.GetValue<float>("FALL_{0}_FeinX", idxfens));

                    rowc0.Add("");
                    rowc1.Add(string.Format("{0} {1} [{2}]", Resources.REP_Entry, "Y", p.EinheitY));
                    rowc2.Add(rt.GetValue<float>("FALL_{0}_FeinY", idxfens));

                    rowc0.Add("");
                    // For a window whose type is BLOCK the exit columns are headed as block value
                    // instead of exit.
                    rowc1.Add(string.Format("{0} {1} [{2}]", (fensettingvalue == "BLOCK") ? Resources.REP_BlockValue : Resources.REP_Exit, "X", p.EinheitX));
                    rowc2.Add(rt.GetValue<float>("FALL_{0}_FausX", idxfens));

                    rowc0.Add("");
                    rowc1.Add(string.Format("{0} {1} [{2}]", (fensettingvalue == "BLOCK") ? Resources.REP_BlockValue : Resources.REP_Exit, "Y", p.EinheitY));
                    rowc2.Add(rt.GetValue<float>("FALL_{0}_FausY", idxfens));

                    // float.Equals treats NaN as equal to NaN, unlike ==, so this test does detect
                    // NaN. Both X and Y must be numbers; if either is NaN, both cells are left
                    // empty.
                    if (!rt.GetValue<float>("Fenster_{0}_MinX", idxfens).Equals(float.NaN) && !rt.GetValue<float>("Fenster_{0}_MinY", idxfens).Equals(float.NaN))
                    {
                        rowc0.Add("");
                        rowc1.Add(string.Format("{0} {1} [{2}]", Resources.REP_Minimum, "X", p.EinheitX));
                        rowc2.Add(rt.GetValue<float>("Fenster_{0}_MinX", idxfens));

                        rowc0.Add("");
                        rowc1.Add(string.Format("{0} {1} [{2}]", Resources.REP_Minimum, "Y", p.EinheitY));
                        rowc2.Add(rt.GetValue<float>("Fenster_{0}_MinY", idxfens));
                    }
                    else
                    {
                        // Headings stay in place with empty values, so column positions do not
                        // depend on whether minima exist.
                        rowc0.Add(""); // Input statistic header
                        rowc1.Add(string.Format("{0} {1} [{2}]", Resources.REP_Minimum, "X", p.EinheitX));
                        rowc2.Add("");

                        rowc0.Add("");
                        rowc1.Add(string.Format("{0} {1} [{2}]", Resources.REP_Minimum, "Y", p.EinheitY));
                        rowc2.Add("");
                    }


                    // The maximum pair follows the same rule as the minimum pair.
                    if (!rt.GetValue<float>("Fenster_{0}_MaxX", idxfens).Equals(float.NaN) && !rt.GetValue<float>("Fenster_{0}_MaxY", idxfens).Equals(float.NaN))
                    {
                        rowc0.Add("");
                        rowc1.Add(string.Format("{0} {1} [{2}]", Resources.REP_Maximum, "X", p.EinheitX));
                        rowc2.Add(rt.GetValue<float>("Fenster_{0}_MaxX", idxfens));

                        rowc0.Add("");
                        rowc1.Add(string.Format("{0} {1} [{2}]", Resources.REP_Maximum, "Y", p.EinheitY));
                        rowc2.Add(rt.GetValue<float>("Fenster_{0}_MaxY", idxfens));
                    }
                    else
                    {
                        rowc0.Add(""); // Input statistic header
                        rowc1.Add(string.Format("{0} {1} [{2}]", Resources.REP_Maximum, "X", p.EinheitX));
                        rowc2.Add("");

                        rowc0.Add("");
                        rowc1.Add(string.Format("{0} {1} [{2}]", Resources.REP_Maximum, "Y", p.EinheitY));
                        rowc2.Add("");
                    }

                    // Input statistic header
                    rowc0.Add("");
                    rowc1.Add("");
                    rowc2.Add("");
                }
            }

            // Hüllkurve
            for (int i = 1; i <= 1; i++)
            {
                // The loop runs exactly once, for envelope 1; its keys use an unpadded index, e.g.
                // HKRV_1, unlike the padded window keys.
                string idxhk = i.ToString("0");

                bool hkrv = rt.GetValue<bool>("HKRV_{0}", idxhk);
                bool hsta = rt.GetValue<bool>("HSTA_{0}", idxhk);
                // Both HKRV_1 and HSTA_1 must be true; otherwise neither the envelope nor its
                // trend columns are written.
                if (!hkrv || !hsta) continue;

                Functionresult = rt.GetValue<string>("HERG_{0}", idxhk);

                rowc0.Add(string.Format("{0} {1} {2} {3}", Resources.REP_Evaluation,
                                Resources.REP_Envelope, Resources.REP_Nr, i));

                rowc1.Add(Resources.REP_Result);
                rowc2.Add(DC9310ParameterUIPrintDataListFactory.GetIoNioDataListStr().GetTextFromValue(Functionresult));

                // For any result other than IO the not-OK coordinate comes from HNIO_1, whose
                // first element is used as X and second as Y, so the array must hold at least two
                // elements.
                if (Functionresult != "IO")
                {
                    float[] nioxy = rt.GetValue<float[]>("HNIO_{0}", idxhk);
                    rowc0.Add("");
                    rowc1.Add(string.Format("{0} {1} [{2}]", Resources.REP_NokCoordinate, "X", p.EinheitX));
                    rowc2.Add(nioxy[0]);

                    rowc0.Add(""); // Input statistic header
                    rowc1.Add(string.Format("{0} {1} [{2}]", Resources.REP_NokCoordinate, "Y", p.EinheitY));
                    rowc2.Add(nioxy[1]);
                }
                else
                {
                    // An OK result keeps both coordinate headings with empty values, so the
                    // envelope block is always four columns wide.
                    rowc0.Add(""); // Input statistic header
                    rowc1.Add(string.Format("{0} {1} [{2}]", Resources.REP_NokCoordinate, "X", p.EinheitX));
                    rowc2.Add("");

                    rowc0.Add(""); // Input statistic header
                    rowc1.Add(string.Format("{0} {1} [{2}]", Resources.REP_NokCoordinate, "Y", p.EinheitY));
                    rowc2.Add("");
                }

                rowc0.Add(""); // Input statistic header
                rowc1.Add("");
                rowc2.Add("");

                // Trendauswertung
                int trend = rt.GetValue<int>("TREN_{0}", idxhk);

                // The three trend columns appear only for a positive TREN_1 value; zero or a
                // negative value skips them.
                if (trend > 0)
                {
                    // TGRZ_1 holds flags at indices 0 to 2; all three are read when the limit is
                    // reached, so the array then needs three elements.
                    int[] tendencynok = rt.GetValue<int[]>("TGRZ_{0}", idxhk);
                    // TGRZ_IsTrue is read by a plain name without an index suffix.
                    bool tendenceisexceeded = rt.GetValue<bool>("TGRZ_IsTrue");

                    string tendenceisexceededstr = tendenceisexceeded ? Resources.REP_Yes : Resources.REP_No;

                    rowc0.Add(string.Format("{0} {1} {2} {3}", Resources.REP_Evaluation, Resources.Trend, Resources.REP_Nr, i));
                    rowc1.Add(Resources.REP_TrendLimitReached);
                    rowc2.Add(tendenceisexceededstr);

                    if (tendenceisexceeded)
                    {
                        // 0=Hüllkurvenverletzung, 1=Fensterverletzung Online, 2=Fensterverletzung Block
                        string tendencyreason = "";
                        // Each flag equal to 1 adds its text, with space and comma between texts:
                        // flags {0, 1, 1} give the online-window text, then " ,", then the
                        // block-window text, while flags {0, 0, 0} leave the reason empty.
                        tendencyreason = tendencynok[0] == 1 ? Resources.REP_Envelope : "";
                        if (tendencynok[1] == 1) tendencyreason += (tendencyreason.Length > 0 ? " ," : "") + Resources.REP_WindowOnline;
                        if (tendencynok[2] == 1) tendencyreason += (tendencyreason.Length > 0 ? " ," : "") + Resources.REP_WindowBlock;

                        rowc0.Add("");    // Input statistic data
                        rowc1.Add(Resources.Reason);
                        rowc2.Add(tendencyreason);
                    }
                    else
                    {
                        // When the limit is not reached the reason heading stays with an empty
                        // value, keeping the column count fixed.
                        rowc0.Add("");  // Input statistic data
                        rowc1.Add(Resources.Reason);
                        rowc2.Add("");
                    }

                    rowc0.Add("");  // Input statistic data
                    rowc1.Add("");
                    rowc2.Add("");
                }
            }

            // The three rows become the only lines of the untitled subcategory, with styles
            // Normal, Header and Data; only the value row is passed false.
            currentSubCategorie.Content.Add(new CBCRReportLine(rowc0.ToArray(), true, CBCRReportLine.LineStyle.Normal));
            currentSubCategorie.Content.Add(new CBCRReportLine(rowc1.ToArray(), true, CBCRReportLine.LineStyle.Header));
            currentSubCategorie.Content.Add(new CBCRReportLine(rowc2.ToArray(), false, CBCRReportLine.LineStyle.Data));
            return report;
        }

        /// <summary>
        /// File-path variant of the measurement export: loads, returns false on null, runs
        /// UdapteAllUnits, then delegates with the same arguments.
        /// </summary>
        public bool ExportMeasdata(string sSourceFileName, string sTargetFileName, bool bSelectExcelFilename, int exportFileFormat, bool openFileWithExcel, string editor, string description)
        {
            IBCPPersistenceProvider persistenceProvider = this.AppContext.GetService<IBCPPersistenceProvider>();
            DC9310MeasParameter measurement = persistenceProvider.Load<DC9310MeasParameter>(sSourceFileName);
            if (measurement == null) return false;
            measurement.UdapteAllUnits();

            return ExportMeasdata(measurement, sTargetFileName, bSelectExcelFilename, exportFileFormat, openFileWithExcel, editor, description);
        }

        /// <summary>
        /// Writes the full measurement report in the chosen format; returns true only after Export
        /// completed without throwing, and opens the file afterwards when openFileWithExcel is set.
        /// </summary>
        public bool ExportMeasdata(IBCPMeasParameters sourceProtocol, string sTargetFileName, bool bSelectExcelFilename, int exportFileFormat, bool openFileWithExcel, string editor, string description)
        {
            bool success = false;
            string fileExt = "";
            string exportTyp;
            // Same format mapping as the statistic export.
            switch (exportFileFormat)
            {
                case 0:
                    fileExt = "xls";
                    exportTyp = "ExportExcel97";
                    break;
                case 1:
                    fileExt = "xlsx";
                    exportTyp = "ExportExcelOpenXml";
                    break;
                default:
                    fileExt = "csv";
                    exportTyp = "ExportCsv";
                    break;
            }

            // editor and description come from the caller, not the protocol, and appear in the
            // details section only when not empty.
            CBCRReportObject pReport = CreateReportObject(sourceProtocol, editor, description);
            if (pReport == null) return false;

            string sRemoteFileName = sTargetFileName.Replace(".meas9310", "");
            sRemoteFileName = sRemoteFileName.Replace(".bpo", "");
            IBCRExport export;

            // Unlike the statistic dialog, asterisks are not stripped here and OverwritePrompt is
            // on, so the user must confirm replacing an existing file.
            if (bSelectExcelFilename)
            {
                SaveFileDialog fileDialog = new SaveFileDialog
                {
                                 Title = Resources.ExportMeasprotocol,
                                 Filter = string.Format("{0} {1}", Resources.ExcelFiles, string.Format("(*.{0})|*.{1}", fileExt, fileExt)),
                                 DefaultExt = fileExt,
                                 InitialDirectory = Path.GetDirectoryName(sRemoteFileName),
                                 OverwritePrompt = true,
                                 FileName = Path.GetFileName(sRemoteFileName)
                             };

                if (fileDialog.ShowDialog() != DialogResult.OK) return false;
                sRemoteFileName = fileDialog.FileName;
            }

            export = GlobalFactory.CurrentAppContext.GetService<IBCRExport>(exportTyp);
            export.InitializeReport(null, pReport, null);
            if (!bSelectExcelFilename) sRemoteFileName += string.Format(".{0}", fileExt);
            try
            {
                // Create Directory
                if (!Directory.Exists(Path.GetDirectoryName(sRemoteFileName)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(sRemoteFileName));
                }

                // The full report goes through Export; directory and write failures alike reach
                // the catch.
                export.Export(sRemoteFileName);
            }
            // Probleme beim Schreiben im Dateisystem
            catch (Exception exception)
            {
                if (bSelectExcelFilename)
                {
                    MessageBox.Show(
                        string.Format("{0}{1}{2}: {3}",
                                      Resources.FileSaveError, "\n\n", Resources.Description,
                                      exception.Message), Resources.Save,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            // Opening happens only on success, since every failure path has already returned.
            if (openFileWithExcel)
            {
                CBCUFileExecute.FileExecute(sRemoteFileName, false);  
            }
            success = true;

            return success;
        }

        /// <summary>
        /// CSV-only variant without a format code: strips .txt instead of the measurement
        /// extensions, always resolves ExportCsv and appends .csv on the non-interactive path, e.g.
        /// C:\out\report.txt becomes C:\out\report.csv. It never opens the file.
        /// </summary>
        public bool ExportMeasdata(IBCPMeasParameters sourceProtocol, string sTargetFileName, bool bSelectExcelFilename, string editor, string description)
        {
            bool success = false;

            CBCRReportObject pReport = CreateReportObject(sourceProtocol, editor, description);
            if (pReport == null) return false;

            string sRemoteFileName = sTargetFileName.Replace(".txt", "");
            IBCRExport export;

            if (bSelectExcelFilename)
            {
                // The filter uses the measurement-protocol label with (*.csv)|*.csv.
                SaveFileDialog fileDialog = new SaveFileDialog
                {
                                 Title = Resources.ExportMeasprotocol,
                                 Filter = string.Format("{0} {1}", Resources.REP_MeasurementProtocol, "(*.csv)|*.csv"),
                                 DefaultExt = "csv",
                                 InitialDirectory = Path.GetDirectoryName(sRemoteFileName),
                                 OverwritePrompt = true,
                                 FileName = Path.GetFileName(sRemoteFileName)
                             };

                if (fileDialog.ShowDialog() != DialogResult.OK) return false;
                sRemoteFileName = fileDialog.FileName;
            }

            export = GlobalFactory.CurrentAppContext.GetService<IBCRExport>("ExportCsv");
            export.InitializeReport(null, pReport, null);
            if (!bSelectExcelFilename) sRemoteFileName += ".csv";
            try
            {
                // Create Directory
                if (!Directory.Exists(Path.GetDirectoryName(sRemoteFileName)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(sRemoteFileName));
                }

                export.Export(sRemoteFileName);
            }
                // Probleme beim Schreiben im Dateisystem
            catch (Exception exception)
            {
                if (bSelectExcelFilename)
                {
                    MessageBox.Show(
                        string.Format("{0}{1}{2}: {3}",
                                      Resources.FileSaveError, "\n\n", Resources.Description,
                                      exception.Message), Resources.Save,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            success = true;

            return success;
        }

        /// <summary>
        /// Builds the full measurement report as a sequence of main categories: the protocol with
        /// details, documentation and general curve data, then one per active window, the envelope,
        /// its trend, and last the curve points. Returns null for a protocol that is not a
        /// DC9310MeasParameter and sets the values, rt and category fields the helpers use.
        /// </summary>
        CBCRReportObject CreateReportObject(IBCPMeasParameters sourceProtocol, string editor, string description)
        {
            DC9310MeasParameter p = sourceProtocol as DC9310MeasParameter;
            if (p == null) return null;

            CBCRReportObject report = new CBCRReportObject();
            values = p.GetMeasValuesObjects();

            rt = new CBCRModelReflectionTool(sourceProtocol);

            currentMainCategorie = report.MainCategories.Add(Resources.REP_MeasurementProtocol);
            // The first subcategory is titled and the next untitled, and neither gets content; the
            // details follow in a third.
            currentSubCategorie = currentMainCategorie.SubCategories.Add(Resources.REP_MeasurementProtocol);

            // Measurements data
            currentSubCategorie = currentMainCategorie.SubCategories.Add("");

            currentSubCategorie = currentMainCategorie.SubCategories.Add(Resources.REP_MeasurementDetails);

            // These lines use the two-argument constructor, a label and a value; the creation date
            // is turned into text with ToString first.
            currentSubCategorie.Content.Add(new CBCRReportLine(Resources.File, p.Filename));
            currentSubCategorie.Content.Add(new CBCRReportLine(Resources.REP_CreationDate, p.Info_Date.ToString()));
            currentSubCategorie.Content.Add(new CBCRReportLine(Resources.CreatedWithDevice, p.Info_Ident));
            currentSubCategorie.Content.Add(new CBCRReportLine(Resources.DeviceSerial, p.DeviceSerialNo));
            currentSubCategorie.Content.Add(new CBCRReportLine(Resources.StationName, p.DeviceStationName));
            currentSubCategorie.Content.Add(new CBCRReportLine(Resources.REP_ProgramNo, p.PRNR));
            currentSubCategorie.Content.Add(new CBCRReportLine(Resources.REP_Programname, p.PNAM));

            // Overload and overflow lines appear only when their condition holds, always with the
            // yes text.
            if (p.MALL_XOverload)   currentSubCategorie.Content.Add(new CBCRReportLine(string.Format("X {0}", Resources.MeasurementChannelOverdriven), Resources.REP_Yes)); 
            if (p.MALL_YOverload)   currentSubCategorie.Content.Add(new CBCRReportLine(string.Format("Y {0}", Resources.MeasurementChannelOverdriven), Resources.REP_Yes)); 
            // Overflow is flagged once the count reaches the limit, equality included.
            if (p.MALL_MeasCount >= D9310Const.MAX_MEASVALUES) currentSubCategorie.Content.Add(new CBCRReportLine(Resources.OverflowCountOfMeasurements, Resources.REP_Yes));

            // When a first curve exists, holds at least MINIMUM_CURVE_VALUES points and its point
            // count differs from MALL_MeasCount, the line shows both numbers through XOfY with the
            // curve count first: 4000 curve points against a count of 5000 give XOfY filled with
            // 4000 and 5000, provided 4000 meets the minimum. In every other case, including no
            // curves, MeasValues is shown.
            if ((p.Curves != null) && (p.Curves.Count > 0) && (p.MALL_MeasCount != p.Curves[0].Count) && (p.Curves[0].Count >= D9310Const.MINIMUM_CURVE_VALUES))
                currentSubCategorie.Content.Add(new CBCRReportLine(string.Format("{0}:", Resources.REP_MeasCount), string.Format(Resources.XOfY, p.Curves[0].Count, p.MALL_MeasCount)));
            else
                currentSubCategorie.Content.Add(new CBCRReportLine(Resources.REP_MeasCount, p.MeasValues));

            currentSubCategorie.Content.Add(new CBCRReportLine(Resources.PieceCounter, p.PieceCounter));

            // Creator, editor and description lines are skipped when empty; editor and description
            // are the method arguments.
            if (!string.IsNullOrEmpty(p.Info_Creator)) currentSubCategorie.Content.Add(new CBCRReportLine(Resources.REP_Creator, p.Info_Creator));
            if (!string.IsNullOrEmpty(editor)) currentSubCategorie.Content.Add(new CBCRReportLine(Resources.REP_Editor, editor));
            if (!string.IsNullOrEmpty(description)) currentSubCategorie.Content.Add(new CBCRReportLine(Resources.REP_Description, description));
        
            currentSubCategorie = currentMainCategorie.SubCategories.Add("");
            // The documentation section exists only when a component is set; batch and part number
            // are then written even if empty, remark and group caption only when present.
            if (!string.IsNullOrEmpty(p.DocuComponent))
            {
                // The section title is fixed text, not a resource.
                currentSubCategorie = currentMainCategorie.SubCategories.Add("Dokumentation");
            
                currentSubCategorie.Content.Add(new CBCRReportLine(Resources.Component, p.DocuComponent));
                currentSubCategorie.Content.Add(new CBCRReportLine(Resources.Batch, p.DocuBatch));
                currentSubCategorie.Content.Add(new CBCRReportLine(Resources.PartNo, p.DocuIndex));  
                if (!string.IsNullOrEmpty(p.DocuRemark)) currentSubCategorie.Content.Add(new CBCRReportLine(Resources.Remark, p.DocuRemark));
                if (!string.IsNullOrEmpty(p.DocuGroupCaption)) currentSubCategorie.Content.Add(new CBCRReportLine(Resources.NameInTheGroup, p.DocuGroupCaption));
                
                currentSubCategorie = currentMainCategorie.SubCategories.Add("");
            }

            // Allgemeine Kurvendaten
            currentSubCategorie = currentMainCategorie.SubCategories.Add(string.Format("{0} Y{1}", Resources.REP_GeneralCurveData, ""));

            // Each line holds label, X value, X unit, Y value and Y unit.
            currentSubCategorie.Content.Add(new CBCRReportLine(Resources.REP_Xmin, p.MALL_Xmin_X, p.EinheitX, p.MALL_Xmin_Y, p.EinheitY));
            currentSubCategorie.Content.Add(new CBCRReportLine(Resources.REP_Xmax, p.MALL_Xmax_X, p.EinheitX, p.MALL_Xmax_Y, p.EinheitY));
            currentSubCategorie.Content.Add(new CBCRReportLine(Resources.REP_Ymin, p.MALL_Ymin_X, p.EinheitX, p.MALL_Ymin_Y, p.EinheitY));
            currentSubCategorie.Content.Add(new CBCRReportLine(Resources.REP_Ymax, p.MALL_Ymax_X, p.EinheitX, p.MALL_Ymax_Y, p.EinheitY));
            currentSubCategorie.Content.Add(new CBCRReportLine(Resources.REP_Start, p.MALL_Start_X, p.EinheitX, p.MALL_Start_Y, p.EinheitY));
            currentSubCategorie.Content.Add(new CBCRReportLine(Resources.REP_End, p.MALL_End_X, p.EinheitX, p.MALL_End_Y, p.EinheitY));

            currentSubCategorie = currentMainCategorie.SubCategories.Add("");

            // Window data
            for (int i = 1; i <= 3; i++)
            {
                // Same padded key as in the statistic export: i = 3 gives FTYP_03, which here is
                // also the range searched in values.
                string idxs = i.ToString("00");
                string idxfen = string.Format("FTYP_{0}", idxs);

                string fensettingvalue = rt.GetValue<string>(idxfen);
                if (fensettingvalue != "AUS")
                {
                    // Each active window opens its own main category with an identically titled
                    // subcategory, and the current-category fields now point there.
                    currentMainCategorie = report.MainCategories.Add(string.Format("{0} {1} {2} {3}",
                        Resources.REP_Evaluation, Resources.REP_Windows, Resources.REP_Nr, i));

                    currentSubCategorie = currentMainCategorie.SubCategories.Add(string.Format("{0} {1} {2} {3}",
                        Resources.REP_Evaluation, Resources.REP_Windows, Resources.REP_Nr, i));

                    // Each call looks for the value object whose Range is the window key and whose
                    // Titel equals the given text exactly; a missing match adds nothing and the
                    // false return is ignored, so the lines present depend on what
                    // GetMeasValuesObjects produced.
                    ReportSubCatContent(idxfen, string.Format("{0}, {1}", Resources.REP_Xmin, Resources.REP_Xmax));
                    ReportSubCatContent(idxfen, string.Format("{0}, {1}", Resources.REP_Ymin, Resources.REP_Ymax));
                    ReportSubCatContent(idxfen, Resources.REP_WindowType);    
                    ReportSubCatContent(idxfen, Resources.REP_Entries);
                    ReportSubCatContent(idxfen, Resources.REP_Exits);
                    ReportSubCatContent(idxfen, Resources.REP_EvalResult);
                    ReportSubCatContent(idxfen, Resources.REP_Entry);
                    ReportSubCatContent(idxfen, Resources.REP_Exit);
                    ReportSubCatContent(idxfen, Resources.REP_NokQuota);

                    // Untitled subcategory closing the window section.
                    currentSubCategorie = currentMainCategorie.SubCategories.Add("");
                }
            }

            // Envelope data
            for (int i = 1; i <= 1; i++)
            {
                // Envelope value objects are searched under range HKST_1, while the gating flags
                // are read from HKRV_1 and HSTA_1.
                string prefix = string.Format("HKST_{0}", i.ToString("0"));
                bool hkrv = rt.GetValue<bool>("HKRV_{0}", i.ToString("0"));
                bool hsta = rt.GetValue<bool>("HSTA_{0}", i.ToString("0"));
                // Both flags must be true, else neither the envelope nor its trend section is
                // added.
                if (!hkrv || !hsta) continue;

                currentMainCategorie = report.MainCategories.Add(string.Format("{0} {1} {2} {3}",
                    Resources.REP_Evaluation, Resources.REP_Envelope, Resources.REP_Nr, i));

                currentSubCategorie = currentMainCategorie.SubCategories.Add(string.Format("{0} {1} {2} {3}",
                    Resources.REP_Evaluation, Resources.REP_Envelope, Resources.REP_Nr, i));

                ReportSubCatContent(prefix, string.Format("{0}, {1}", string.Format("{0} {1}", Resources.REP_Zstart, "X"), string.Format("{0} {1}", Resources.REP_Zend, "X")));
                // REP_DeltaZ is used as a format string with the axis letter inserted.
                ReportSubCatContent(prefix, string.Format(Resources.REP_DeltaZ, "Y"));
                ReportSubCatContent(prefix, Resources.REP_EvalResult);
                ReportSubCatContent(prefix, Resources.REP_NokCoordinateX);
                ReportSubCatContent(prefix, Resources.REP_NokCoordinateY);
                ReportSubCatContent(prefix, Resources.REP_NokQuota);

                currentSubCategorie = currentMainCategorie.SubCategories.Add("");

                // Trendauswertung
                int trend = rt.GetValue<int>("TREN_{0}", i);
                // The int i formats the name as TREN_1, the same key the statistic export reads;
                // trend lines then come from range TREN_1.
                if (trend > 0)
                {
                    prefix = string.Format("TREN_{0}", i);
                    currentMainCategorie = report.MainCategories.Add(string.Format("{0} {1} {2} {3}",
                        Resources.REP_Evaluation, Resources.Trend, Resources.REP_Nr, i));
    
                    currentSubCategorie = currentMainCategorie.SubCategories.Add(string.Format("{0} {1} {2} {3}",
                        Resources.REP_Evaluation, Resources.Trend, Resources.REP_Nr, i));

                    ReportSubCatContent(prefix, Resources.TrendLimitReached);
                    ReportSubCatContent(prefix, Resources.REP_NokQuota); // Ausgabe Fehlerquote      

                    currentSubCategorie = currentMainCategorie.SubCategories.Add("");
                }
            }

            // Arguments X, Y and an empty string give the channel text followed by X, Y.
            currentMainCategorie = report.MainCategories.Add(string.Format("{0} {1}, {2}{3}", Resources.REP_MeasCurveChannel, "X", "Y", ""));
            currentSubCategorie = currentMainCategorie.SubCategories.Add(string.Format("{0} {1}, {2}{3}", Resources.REP_MeasCurveChannel, "X", "Y", ""));

            // Only the point count of the first curve drives the loop, and the curve titles are
            // "1" to "n". A non-null but empty Curves list adds no curve points.
            if ((p.Curves != null) && (p.Curves.Count > 0))
            {
                // Curve points
                for (int i = 1; i <= p.Curves[0].Count; i++)
                {
                    // Each point's value object is added as one line of the channel section, in
                    // point order.
                    ReportSubCatContent("CURVES", i.ToString("0"));
                }
            }

            return report;
        }

        /// <summary>
        /// Returns the first value object whose Range and Titel both match exactly, or null when
        /// none does; values must have been set by a builder first, since Find is called on that
        /// list.
        /// </summary>
        DC9310MeasValuesObject Get_RangeTitle(string range, string title)
        {
            // Search values
            DC9310MeasValuesObject found = values.Find(delegate(DC9310MeasValuesObject value) 
            {
                // The & evaluates both comparisons every time; for these bool operands the result
                // equals that of &&.
                return (value.Titel == title) & (value.Range == range);
            });

            return found;
        }

        /// <summary>
        /// Appends one line built from the found object's GetReportingData to currentSubCategorie
        /// and returns true; returns false and adds nothing when no object matches.
        /// </summary>
        bool ReportSubCatContent(string range, string title)
        {
            // Create report values
            DC9310MeasValuesObject s = Get_RangeTitle(range, title);

            if (s == null) return false;
            currentSubCategorie.Content.Add(new CBCRReportLine(s.GetReportingData()));
            return true;
        }

        /// <summary>
        /// Reads a bool setting by name from the current protocol; rt must already have been
        /// created by a builder.
        /// </summary>
        bool IsSettingActiveBool(string param)
        {
            return rt.GetValue<bool>(param);
        }
    }
}
