/*
 * Loads a DC9307 measurement, or takes one already loaded, turns it into a CBCRReportObject and
 * hands that to a factory exporter chosen by format number. There are two report shapes. The
 * statistic log is a header block plus a three-row table with a single value row, written with
 * ExportStatistic. The measurement protocol is a details block followed by one sub category per
 * run of equal Groupe values, written with Export. Both public paths run LoadParameter, then the
 * matching Create method, then WriteReport, and a null parameter or a cancelled dialog ends in
 * false.
 */
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Enums;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reporting.Contracts;
using MeldaTra.Reporting.Contracts.Options;
using MeldaTra.Reporting.Objects;
using MeldaTra.Utilities.File;
using GALSAZA.Device.DC9307.Meas.Parameter;
using GALSAZA.Device.DC9307.Parameter;
using GALSAZA.Device.DC9307.Parameter.DataTyps;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9307.Meas.Excel
{
    /// <summary>
    /// Builds report objects for DC9307 measurements (the measurement protocol and the one-line
    /// statistic log) and writes them through an exporter taken from the factory
    /// (ExportExcel97, ExportExcelOpenXml or ExportCsv).
    /// </summary>
    public class DC9307MeasExcelExport : CBCFServiceBase
    {
        /// <summary>
        /// The laboratory file list creates the exporter with new, so without the factory's
        /// context the global one is used.
        /// </summary>
        private IBCFAppContext Context
        {
            // Every settings, persistence and exporter lookup in this class goes through here, so
            // LoadParameter, both Create methods and WriteReport all see the same context.
            get { return AppContext ?? GlobalFactory.CurrentAppContext; }
        }

        #region Statistical Measurement Log

        /// <summary>
        /// Export Statistical Measurement Log
        /// </summary>
        public bool ExportStatisticMeasdata(string sSourceFileName, string sTargetFileName, bool bSelectExcelFilename, int exportFileFormat)
        {
            // A failed load stops here with false, before any dialog is shown or any file is
            // touched.
            var parameter = LoadParameter(sSourceFileName);
            if (parameter == null)
                return false;
            return ExportStatisticMeasdata(parameter, sTargetFileName, bSelectExcelFilename, exportFileFormat);
        }

        /// <summary>
        /// Exportieren des Statistischen Messprotokolls
        /// </summary>
        public bool ExportStatisticMeasdata(IBCPMeasParameters sourceProtocol, string sTargetFileName, bool bSelectExcelFilename, int exportFileFormat)
        {
            // The as cast yields null for any other measurement type; CreateStatisticReportObject
            // then returns null and the export ends in false.
            CBCRReportObject report = CreateStatisticReportObject(sourceProtocol as DC9307MeasParameter);
            if (report == null)
                return false;

            // openFile is false and statistic is true, so the written file is not opened, the
            // dialog does not ask before overwriting, and ExportStatistic is used instead of
            // Export.
            return WriteReport(report, sTargetFileName, bSelectExcelFilename, exportFileFormat, false, true);
        }

        /// <summary>
        /// Erzeugen der Reportgruppe Statistical Measurement Log: a header block and one table
        /// row with the results, the general curve data and the user definable values.
        /// </summary>
        private CBCRReportObject CreateStatisticReportObject(DC9307MeasParameter parameter)
        {
            if (parameter == null)
                return null;

            // The ExcelStatistic...Header settings decide whether batch, remark and editor go into
            // the header block; for batch and remark, the table row takes them when the setting is
            // off.
            var settings = Context.ApplicationSettings;
            var report = new CBCRReportObject();
            var mainCategorie = report.MainCategories.Add(Properties.Resources.REP_MeasurementProtocol);

            var header = mainCategorie.SubCategories.Add(Properties.Resources.DigiControlExcelStatistic, true);
            AddHeaderLine(header, Properties.Resources.CreatedWithDevice, parameter.Info_Ident);
            AddHeaderLine(header, Properties.Resources.DeviceSerial, parameter.DeviceSerialNo);
            AddHeaderLine(header, Properties.Resources.StationName, parameter.DeviceStationName);
            if (!string.IsNullOrEmpty(parameter.DocuComponent))
                AddHeaderLine(header, Properties.Resources.Component, parameter.DocuComponent);
            AddHeaderLine(header, Properties.Resources.MeasurementProgName, parameter.MeasProgName);
            AddHeaderLine(header, Properties.Resources.MeasurementProgNo, parameter.MeasProgNo);
            // Batch appears in exactly one place: here when ExcelStatisticBatchHeader is on,
            // otherwise as a table column further down. An empty batch appears nowhere.
            if (settings.ExcelStatisticBatchHeader && !string.IsNullOrEmpty(parameter.DocuBatch))
                AddHeaderLine(header, Properties.Resources.Batch, parameter.DocuBatch);
            AddHeaderLine(header, $"{Properties.Resources.Unit} X", parameter.EinheitX);
            AddHeaderLine(header, $"{Properties.Resources.Unit} Y1", parameter.EinheitY1);
            // The Y2 unit line is left out in the same case in which the table below gets no
            // separate Y2 result and only one channel of curve data.
            if (parameter.KANA_Y2 != 16)
                AddHeaderLine(header, $"{Properties.Resources.Unit} Y2", parameter.EinheitY2);
            if (settings.ExcelStatisticRemarkHeader && !string.IsNullOrEmpty(parameter.DocuRemark))
                AddHeaderLine(header, Properties.Resources.Remark, parameter.DocuRemark);
            // Unlike batch and remark, the editor has no table fallback, so with the setting off
            // it is not exported at all.
            if (settings.ExcelStatisticEditorHeader && !string.IsNullOrEmpty(parameter.Info_Editor))
                AddHeaderLine(header, Properties.Resources.Editor, parameter.Info_Editor);
            // The worker line is always written, even when Info_Creator is empty.
            AddHeaderLine(header, Properties.Resources.Worker, parameter.Info_Creator);

            // The three rows must stay parallel: band caption, column title and value.
            var table = mainCategorie.SubCategories.Add("", true);
            var headrow1 = new List<object>();
            var headrow2 = new List<object>();
            var valuerow1 = new List<object>();

            // The blank second cell keeps the rows aligned: the band caption sits over the time
            // column, and the total result column gets no band text.
            headrow1.AddRange(new object[] { Properties.Resources.ValueTable, "" });
            headrow2.AddRange(new object[] { Properties.Resources.Time, Properties.Resources.REP_TotalResult });
            // Logger data takes its total result from DADA.Result and other data from KRVA_Result;
            // either bool becomes the IO or NIO text.
            valuerow1.AddRange(new object[] { parameter.Info_Date, IoNio(parameter.MeasloggerData ? parameter.DADA.Result : parameter.KRVA_Result) });
            // Separate Y1 and Y2 results are only shown for two-channel data that is not logger
            // data.
            if (parameter.KANA_Y2 != 16 && !parameter.MeasloggerData)
            {
                AddColumn(headrow1, headrow2, valuerow1, "", Properties.Resources.ResultY1, IoNio(parameter.KRVA_ResultY1));
                AddColumn(headrow1, headrow2, valuerow1, "", Properties.Resources.ResultY2, IoNio(parameter.KRVA_ResultY2));
            }
            if (!string.IsNullOrEmpty(parameter.DocuIndex))
                AddColumn(headrow1, headrow2, valuerow1, "", Properties.Resources.PartNo, parameter.DocuIndex);
            if (!settings.ExcelStatisticBatchHeader && !string.IsNullOrEmpty(parameter.DocuBatch))
                AddColumn(headrow1, headrow2, valuerow1, "", Properties.Resources.Batch, parameter.DocuBatch);
            if (!settings.ExcelStatisticRemarkHeader && !string.IsNullOrEmpty(parameter.DocuRemark))
                AddColumn(headrow1, headrow2, valuerow1, "", Properties.Resources.Remark, parameter.DocuRemark);

            // General curve data per channel, in the AKY order: Xmin, Xmax, Ymin, Ymax, start, end
            // and return point, each as X and Y.
            string[] points = { Properties.Resources.REP_Xmin, Properties.Resources.REP_Xmax, Properties.Resources.REP_Ymin, Properties.Resources.REP_Ymax,
                Properties.Resources.REP_Start, Properties.Resources.REP_End, Properties.Resources.REP_Return };
            // The bound is 2 when KANA_Y2 is not 16 and 1 otherwise, so AKY2 and EinheitY2 are
            // only read for a second channel.
            for (int channel = 1; channel <= (parameter.KANA_Y2 != 16 ? 2 : 1); channel++)
            {
                // Each aky array holds seven X/Y pairs and so needs at least 14 entries. Index 2*i
                // is the X and 2*i+1 is the Y of points[i]; for example, i = 4 (start) reads
                // aky[8] and aky[9].
                float[] aky = channel == 1 ? parameter.AKY1 : parameter.AKY2;
                string unitY = channel == 1 ? parameter.EinheitY1 : parameter.EinheitY2;
                // An all-blank column separates this channel's block from the columns before it.
                AddColumn(headrow1, headrow2, valuerow1, "", "", "");
                for (int i = 0; i < points.Length; i++)
                {
                    // Only the first column of a channel carries the band caption, so the category
                    // row names it once above that channel's 14 columns.
                    AddColumn(headrow1, headrow2, valuerow1, i == 0 ? $"{Properties.Resources.REP_GeneralCurveData} Y{channel}" : "",
                        $"{points[i]} X [{parameter.EinheitX}]", aky[2 * i]);
                    AddColumn(headrow1, headrow2, valuerow1, "", $"{points[i]} Y{channel} [{unitY}]", aky[2 * i + 1]);
                }
            }

            // The FRER user values are skipped entirely for logger data.
            if (!parameter.MeasloggerData)
            {
                bool set = false;
                // Slots FRER_01 to FRER_30 are looked up, with the number formatted to two digits;
                // for example, 7 becomes FRER_07.
                for (int i = 1; i <= 30; i++)
                {
                    var val = parameter.GetValue<DC9307FrerValues>("FRER_{0}", i.ToString("00"));
                    // Missing slots and slots whose caption is the NoValue math code add no
                    // column. The band caption therefore keeps the slot number, not a running
                    // count: with only slots 3 and 7 filled, the captions read Value 3 and Value
                    // 7.
                    if (val == null || val.Caption == (int)EBCPParameterMathCode.NoValue)
                        continue;

                    // The separator column is added once, just before the first filled slot, and
                    // not at all when every slot is empty.
                    if (!set)
                    {
                        set = true;
                        AddColumn(headrow1, headrow2, valuerow1, "", "", "");
                    }
                    string caption = DC9307ParameterUIPrintDataListFactory.GetOperandText(val.Caption, false, DC9307ParameterUIPrintDataListFactory.dOperandSelectionType.normal, parameter);
                    // The unit is appended in brackets only when it is not blank; otherwise the
                    // title is the operand text alone.
                    AddColumn(headrow1, headrow2, valuerow1, $"{Properties.Resources.Value} {i}",
                        string.IsNullOrWhiteSpace(val.Unit) ? caption : $"{caption} [{val.Unit}]", val.Value);
                }
            }

            // The order sheet block is always the last group of columns: a separator followed by
            // six fixed fields.
            if (settings.ExcelStatisticExportOrderSheet)
            {
                AddColumn(headrow1, headrow2, valuerow1, "", "", "");
                AddColumn(headrow1, headrow2, valuerow1, Properties.Resources.UI_UctrlParamOrderSheet, Properties.Resources.Worker, parameter.AUWE);
                AddColumn(headrow1, headrow2, valuerow1, "", Properties.Resources.UI_UctrlSchichtAunr, parameter.AUNR);
                AddColumn(headrow1, headrow2, valuerow1, "", Properties.Resources.Batch, parameter.AUCH);
                AddColumn(headrow1, headrow2, valuerow1, "", Properties.Resources.Component, parameter.AUBA);
                AddColumn(headrow1, headrow2, valuerow1, "", Properties.Resources.SN1, parameter.AUS1);
                AddColumn(headrow1, headrow2, valuerow1, "", Properties.Resources.SN2, parameter.AUS2);
            }

            // The three lines go in as category, header and values. Their arrays have equal length
            // because every column was added through AddColumn or the paired AddRange calls.
            table.Content.Add(new CBCRReportLine(headrow1.ToArray(), true, CBCRReportLine.LineStyle.TableCategory));
            table.Content.Add(new CBCRReportLine(headrow2.ToArray(), true, CBCRReportLine.LineStyle.TableHeader));
            table.Content.Add(new CBCRReportLine(valuerow1.ToArray(), false, CBCRReportLine.LineStyle.TableValues));

            return report;
        }

        /// <summary>
        /// Each header entry is a two-cell line with the title on the left and the value on the
        /// right.
        /// </summary>
        private static void AddHeaderLine(CBCRReportSubCategory subCategorie, string title, object value)
        {
            subCategorie.Content.Add(new CBCRReportLine(new object[] { title, value }, true, CBCRReportLine.LineStyle.TableContent));
        }

        /// <summary>
        /// This is the single place that appends to all three rows at once. Adding to one list
        /// elsewhere would shift every later value under the wrong title.
        /// </summary>
        private static void AddColumn(List<object> headrow1, List<object> headrow2, List<object> valuerow1, object band, object title, object value)
        {
            headrow1.Add(band);
            headrow2.Add(title);
            valuerow1.Add(value);
        }

        /// <summary>
        /// Turns a pass/fail bool into the localized IO or NIO text used in the value row.
        /// </summary>
        private static string IoNio(bool result)
        {
            return result ? Properties.Resources.UI_IO : Properties.Resources.UI_NIO;
        }

        #endregion

        #region Messprotokoll

        /// <summary>
        /// Besonderes Messprotokoll
        /// </summary>
        public bool ExportMeasdata(string sSourceFileName, string sTargetFileName, bool bSelectExcelFilename, int exportFileFormat, bool openFileWithExcel, string editor, string description)
        {
            // The editor and description come from the caller rather than the loaded file and are
            // passed on unchanged.
            var parameter = LoadParameter(sSourceFileName);
            if (parameter == null)
                return false;
            return ExportMeasdata(parameter, sTargetFileName, bSelectExcelFilename, exportFileFormat, openFileWithExcel, editor, description);
        }

        /// <summary>
        /// Exportieren des Messprotokolls
        /// </summary>
        public bool ExportMeasdata(IBCPMeasParameters sourceProtocol, string sTargetFileName, bool bSelectExcelFilename, int exportFileFormat, bool openFileWithExcel, string editor, string description)
        {
            // A non-DC9307 source casts to null, which CreateReportObject turns into a null report
            // and so into false.
            CBCRReportObject report = CreateReportObject(sourceProtocol as DC9307MeasParameter, editor, description);
            if (report == null)
                return false;

            // statistic is false, so the dialog asks before overwriting and Export is used.
            // openFileWithExcel alone decides whether the file is opened afterwards.
            return WriteReport(report, sTargetFileName, bSelectExcelFilename, exportFileFormat, openFileWithExcel, false);
        }

        /// <summary>
        /// Erzeugen des Messprotokolls: the measurement details, then one sub category per group of
        /// the measurement values as the explorer shows them (overview, evaluations, curve).
        /// </summary>
        private CBCRReportObject CreateReportObject(DC9307MeasParameter parameter, string editor, string description)
        {
            if (parameter == null)
                return null;

            var report = new CBCRReportObject();
            var mainCategorie = report.MainCategories.Add(Properties.Resources.REP_MeasurementProtocol);
            var details = mainCategorie.SubCategories.Add(Properties.Resources.REP_MeasurementDetails);
            // File, creation date, program number and program name are always listed; the lines
            // after them only when their text is not empty.
            details.Content.Add(new CBCRReportLine(Properties.Resources.File, parameter.Filename));
            details.Content.Add(new CBCRReportLine(Properties.Resources.REP_CreationDate, parameter.Info_Date.ToString()));
            details.Content.Add(new CBCRReportLine(Properties.Resources.REP_ProgramNo, parameter.PRNR));
            details.Content.Add(new CBCRReportLine(Properties.Resources.REP_Programname, parameter.PNAM));
            if (!string.IsNullOrEmpty(parameter.Info_Creator))
                details.Content.Add(new CBCRReportLine(Properties.Resources.REP_Creator, parameter.Info_Creator));
            if (!string.IsNullOrEmpty(editor))
                details.Content.Add(new CBCRReportLine(Properties.Resources.REP_Editor, editor));
            if (!string.IsNullOrEmpty(description))
                details.Content.Add(new CBCRReportLine(Properties.Resources.Description, description));

            // current and currentGroupe track the open sub category. A new one starts whenever
            // Groupe differs from the previous value, so values must arrive grouped: an order A,
            // B, A gives three sub categories, not two.
            CBCRReportSubCategory current = null;
            string currentGroupe = null;
            foreach (DC9307MeasValuesObject value in parameter.GetMeasValuesObjects())
            {
                // A null Groupe on the first value still opens a sub category because current is
                // null. Later null groups compare equal to the null currentGroupe and stay in it.
                if (current == null || value.Groupe != currentGroupe)
                {
                    currentGroupe = value.Groupe;
                    // An unnamed empty sub category is placed before each group, which leaves a
                    // gap before its title.
                    mainCategorie.SubCategories.Add("");
                    current = mainCategorie.SubCategories.Add(currentGroupe ?? "");
                }
                // Each value contributes exactly one line, built from its own GetReportingData.
                current.Content.Add(new CBCRReportLine(value.GetReportingData()));
            }
            return report;
        }

        #endregion

        #region Common

        private DC9307MeasParameter LoadParameter(string sSourceFileName)
        {
            // The persistence provider reads the file; a null result is passed back, and both
            // public callers return false on it.
            IBCPPersistenceProvider persistenceService = Context.GetService<IBCPPersistenceProvider>();
            var parameter = persistenceService.Load<DC9307MeasParameter>(sSourceFileName);
            // Units go into the column titles, so they are brought up to date first.
            if (parameter != null)
                parameter.UdapteAllUnits();
            return parameter;
        }

        /// <summary>
        /// Writes the report as XLS (0), XLSX (1) or CSV (other), to the chosen file or to the
        /// target name with the extension appended. Errors are shown only when the dialog was
        /// used; the return value tells whether the file was written.
        /// </summary>
        private bool WriteReport(CBCRReportObject report, string sTargetFileName, bool bSelectExcelFilename, int exportFileFormat, bool openFile, bool statistic)
        {
            CBCPReportOptions options = null;
            string sFileExtension;
            string sFactoryExportFormat;
            // The format number maps to the extension and the factory key: 0 gives XLS, 1 gives
            // XLSX, and any other number, including negative ones, gives CSV.
            if (exportFileFormat == 0)//XLS
            {
                sFileExtension = "xls";
                sFactoryExportFormat = "ExportExcel97";
            }
            else if (exportFileFormat == 1)//XLSX
            {
                sFileExtension = "xlsx";
                sFactoryExportFormat = "ExportExcelOpenXml";
            }
            else//CSV
            {
                sFileExtension = "csv";
                sFactoryExportFormat = "ExportCsv";
            }

            // Every occurrence of .meas9307 is removed. For example, C:\Data\run1.meas9307 becomes
            // C:\Data\run1, and the extension for the chosen format is appended later.
            string sITargetFileName = sTargetFileName.Replace(".meas9307", "");

            if (bSelectExcelFilename)
            {
                // Asterisks are dropped only on the dialog path, before the name seeds
                // InitialDirectory and FileName.
                sITargetFileName = sITargetFileName.Replace("*", "");
                var dlgSaveFile = new SaveFileDialog()
                {
                    Title = Properties.Resources.ExportMeasprotocol,
                    Filter = $"{Properties.Resources.ExcelFiles} (*.{sFileExtension})|*.{sFileExtension}",
                    DefaultExt = sFileExtension,
                    InitialDirectory = Path.GetDirectoryName(sITargetFileName),
                    // The statistic log is appended to, so an existing file is no reason to ask.
                    OverwritePrompt = !statistic,
                    FileName = Path.GetFileName(sITargetFileName)
                };

                // A cancelled dialog returns false without any message and without creating the
                // exporter.
                if (dlgSaveFile.ShowDialog() != DialogResult.OK)
                    return false;

                sITargetFileName = dlgSaveFile.FileName;
            }
            else
            {
                // Without the dialog the extension is simply appended; for example, run1 with
                // format 2 gives run1.csv.
                sITargetFileName += $".{sFileExtension}";
            }

            // The factory resolves the exporter by the key picked above, and options stays null
            // for both report shapes.
            IBCRExport exporter = Context.GetService<IBCRExport>(sFactoryExportFormat);
            exporter.InitializeReport(null, report, options);

            try
            {
                var fileDir = Path.GetDirectoryName(sITargetFileName);
                // A name without a directory part yields an empty string here, so no directory is
                // created and the relative name is written against the working directory.
                if (!string.IsNullOrEmpty(fileDir) && !Directory.Exists(fileDir))
                {
                    Directory.CreateDirectory(fileDir);
                }

                // The statistic log goes through ExportStatistic; the protocol goes through the
                // plain Export.
                if (statistic)
                    exporter.ExportStatistic(sITargetFileName);
                else
                    exporter.Export(sITargetFileName);
            }
            catch (Exception e)
            {
                // The message box appears only on the dialog path; on the automatic path a failure
                // shows up only as false.
                if (bSelectExcelFilename)
                {
                    MessageBox.Show($"{Properties.Resources.FileSaveError}\n\n{Properties.Resources.Description}: {e.Message}", Properties.Resources.Save, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }

            if (openFile)
            {
                // The file is opened only after a write that raised no exception.
                CBCUFileExecute.FileExecute(sITargetFileName, false);
            }
            return true;
        }

        #endregion
    }
}
