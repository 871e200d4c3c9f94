/*
 * Builds two kinds of DC9311 measurement reports and writes them as XLS, XLSX or CSV through an
 * exporter service that the factory resolves by key. Each export has two overloads. The one taking
 * a file name loads the parameters through the persistence provider and passes them on. The one
 * taking a parameter object picks the format, builds a CBCRReportObject, optionally asks for the
 * target path in a SaveFileDialog, creates the folder and exports. The Create methods set the
 * instance fields values, rt, currentMainCategorie and currentSubCategorie, and the private
 * helpers read them. So the helpers only work after a Create method has set those fields, and two
 * exports running at once on one instance would mix them.
 */
using MeldaTra.Factory.Services;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Implementation;
using MeldaTra.Reporting.Contracts;
using MeldaTra.Reporting.Contracts.Options;
using MeldaTra.Reporting.Objects;
using MeldaTra.UI.Controls.ComboBoxes;
using MeldaTra.Utilities.File;
using GALSAZA.Device.DC9311.Meas.Parameter;
using GALSAZA.Device.DC9311.Parameter;
using GALSAZA.Device.DC9311.Parameter.DataTyps;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9311.Meas.Excel
{
    /// <summary>
    /// Exports a statistical log, which is a header block plus a three-row table, and a special
    /// measurement log, which is label/value sections; AppContext supplies the services and
    /// application settings both read.
    /// </summary>
    public class DC9311MeasExcelExport : CBCFServiceBase
    {
        /// <summary>
        /// Cursor into the report tree; each new evaluation section reassigns it, so later sub
        /// categories land under the newest main category.
        /// </summary>
        CBCRReportMainCategory currentMainCategorie = null;
        /// <summary>
        /// Target of every line that ReportSubCatContent appends; reassigning it redirects all
        /// later lines, which is why each section sets it before filling.
        /// </summary>
        CBCRReportSubCategory currentSubCategorie = null;

        /// <summary>
        /// Reads parameter members by name, either as a full name or as a pattern plus argument,
        /// e.g. "TTYP_{0}" with "1".
        /// </summary>
        CBCRModelReflectionTool rt = null;

        /// <summary>
        /// Measurement value objects searched by range and title in Get_RangeTitle; null until a
        /// Create method has filled it.
        /// </summary>
        List<DC9311MeasValuesObject> values = null;

        #region Statistical Measurement Log

        /// <summary>
        /// Export Statistical Measurement Log
        /// </summary>
        public bool ExportStatisticMeasdata(string sSourceFileName, string sTargetFileName, bool bSelectExcelFilename, int exportFileFormat)
        {
            // Load Parameter
            IBCPPersistenceProvider persistenceService = AppContext.GetService<IBCPPersistenceProvider>();
            // A failed load gives null, which the caller sees as false.
            var parameter = persistenceService.Load<DC9311MeasParameter>(sSourceFileName);

            if(parameter == null)
                return false;

            // UdapteAllUnits runs on the loaded parameter before delegating; the object overload
            // does not call it itself.
            parameter.UdapteAllUnits();
            return ExportStatisticMeasdata(parameter, sTargetFileName, bSelectExcelFilename, exportFileFormat);
        }

        /// <summary>
        /// Exportieren des Statistischen Messprotokolls
        /// </summary>
        /// <param name="sourceProtocol"></param>
        public bool ExportStatisticMeasdata(MeldaTra.Parameters.Contracts.IBCPMeasParameters sourceProtocol, string sTargetFileName, bool bSelectExcelFilename, int exportFileFormat)
        {
            // Stays false unless the export inside the try finishes.
            bool result = false;

            // Steuerparameter für den Report
            MeldaTra.Reporting.Contracts.Options.CBCPReportOptions options = null;
            MeldaTra.Reporting.Contracts.IBCRExport exporter = null;

            string sFileExtension = "";
            string sFactoryExportFormat = "";

            // 0 maps to xls with key "ExportExcel97", 1 to xlsx with "ExportExcelOpenXml", and any
            // other value, negatives included, to csv with "ExportCsv"; the key chooses the
            // exporter service.
            if (exportFileFormat == 0)//XLS
            {
                sFileExtension = "xls";
                sFactoryExportFormat = "ExportExcel97";
            }else if(exportFileFormat == 1)//XLSX
            {
                sFileExtension = "xlsx";
                sFactoryExportFormat = "ExportExcelOpenXml";
            }else//CSV
            {
                sFileExtension = "csv";
                sFactoryExportFormat = "ExportCsv";
            }

            // Messmoduldaten aufnehmen
            MeldaTra.Reporting.Objects.CBCRReportObject report = CreateStatisticReportObject(sourceProtocol);

            // Null means sourceProtocol is not a DC9311MeasParameter, so nothing is written.
            if (report == null)
                return false;

            // Removes every ".meas9311" in the string, e.g. "C:\data\part.meas9311" becomes
            // "C:\data\part"; the extension is added later only when no dialog is used.
            string sITargetFileName = sTargetFileName.Replace(".meas9311", "");

            //Handle the SaveFileDialog
            if (bSelectExcelFilename)
            {
                // Speicherort mit SaveFileDialog auswählen
                sITargetFileName = sITargetFileName.Replace("*", "");

                // The filter holds one entry, the ExcelFiles text followed by "(*.ext)|*.ext", so
                // only the chosen format is offered; overwriting is not prompted here, unlike the
                // special log.
                var dlgSaveFile = new SaveFileDialog()
                {
                    Title = Properties.Resources.ExportMeasprotocol,
                    Filter = $"{Properties.Resources.ExcelFiles} {$"(*.{sFileExtension})|*.{sFileExtension}"}",
                    DefaultExt = sFileExtension,
                    InitialDirectory = Path.GetDirectoryName(sITargetFileName),
                    OverwritePrompt = false,
                    FileName = Path.GetFileName(sITargetFileName)
                };

                // Cancelling returns false before any exporter is created or file written.
                if (dlgSaveFile.ShowDialog() != DialogResult.OK)
                    return false;

                // The user's path is used as chosen; DefaultExt lets the dialog supply the
                // extension, so none is appended below in this mode.
                sITargetFileName = dlgSaveFile.FileName;
            }

            // The exporter is fetched by the format key and bound to the finished report before
            // the target name gets its extension.
            exporter = MeldaTra.Factory.GlobalFactory.CurrentAppContext.GetService<MeldaTra.Reporting.Contracts.IBCRExport>(sFactoryExportFormat);
            exporter.InitializeReport(null, report, options);

            // Without the dialog the extension is appended, e.g. "C:\data\part" becomes
            // "C:\data\part.xlsx".
            if (!bSelectExcelFilename)
                sITargetFileName += $".{sFileExtension}";

            try
            {
                // Create File Directory (If not exists)
                var fileDir = Path.GetDirectoryName(sITargetFileName);
                // Directory.CreateDirectory creates every missing level of the target folder.
                if (!Directory.Exists(fileDir))
                {
                    Directory.CreateDirectory(fileDir);
                }

                #region Benchmark
                Stopwatch stopWatch = new Stopwatch();
                stopWatch.Start();
                for (int i = 0; i < 1; i++)
                {
                    // Uses ExportStatistic, whereas the special log writes with Export.
                    exporter.ExportStatistic(sITargetFileName);
                }
                stopWatch.Stop();

                long ticks = stopWatch.ElapsedMilliseconds;
                long iaverage = ticks / 1;
                #endregion

                result = true;
            }
            catch (Exception e)
            {
                // Only interactive callers see the error text; with no dialog the failure is
                // reported by the false return alone.
                if (bSelectExcelFilename)
                {
                    MessageBox.Show($"{Properties.Resources.FileSaveError}{"\n\n"}{Properties.Resources.Description}: {e.Message}", Properties.Resources.Save, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Any exception while creating the folder or writing the file ends the export with
                // false.
                return false;
            }
            return result;
        }

        /// <summary>
        /// Erzeugen der Reportgruppe Statistical Measurement Log
        /// </summary>
        /// <param name="sourceProtocol"></param>
        /// <returns></returns>
        private CBCRReportObject CreateStatisticReportObject(MeldaTra.Parameters.Contracts.IBCPMeasParameters sourceProtocol)
        {
            // Define Return
            DC9311MeasParameter parameter = sourceProtocol as DC9311MeasParameter;

            // Check is Parameter available
            if (parameter == null)
                return null;

            // Allgemeine Dinge im Ausdruck
            // 1.1 Linearitätsauswertung
            MeldaTra.Reporting.Objects.CBCRReportObject report = new MeldaTra.Reporting.Objects.CBCRReportObject();

            // Refreshes the shared fields so they describe this parameter object.
            values = parameter.GetMeasValuesObjects();

            // Reflection Tool
            rt = new CBCRModelReflectionTool(sourceProtocol);

            // 1.1.1 Stammdaten (Rot)
            currentMainCategorie = report.MainCategories.Add(Properties.Resources.REP_MeasurementProtocol);


            #region Com Daten
            // First sub category: a header block with one label/value pair per line in
            // TableContent style.
            currentSubCategorie = currentMainCategorie.SubCategories.Add(Properties.Resources.DigiControlExcelStatistic, true);
            // Device ident, serial and station name are written even when empty, unlike the
            // component line below.
            currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Properties.Resources.CreatedWithDevice, parameter.Info_Ident }, true, CBCRReportLine.LineStyle.TableContent));
            currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Properties.Resources.DeviceSerial, parameter.DeviceSerialNo }, true, CBCRReportLine.LineStyle.TableContent));
            currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Properties.Resources.StationName, parameter.DeviceStationName }, true, CBCRReportLine.LineStyle.TableContent));
            // The component line appears only when DocuComponent has text.
            if (!string.IsNullOrEmpty(parameter.DocuComponent))
                currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Properties.Resources.Component, parameter.DocuComponent }, true, CBCRReportLine.LineStyle.TableContent));
            currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Properties.Resources.MeasurementProgName, parameter.MeasProgName }, true, CBCRReportLine.LineStyle.TableContent));
            currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Properties.Resources.MeasurementProgNo, parameter.MeasProgNo }, true, CBCRReportLine.LineStyle.TableContent));
            // Batch goes into the header only when ExcelStatisticBatchHeader is on and DocuBatch
            // has text; with the setting off it becomes a table column instead, so it never
            // appears in both places.
            if (AppContext.ApplicationSettings.ExcelStatisticBatchHeader && !string.IsNullOrEmpty(parameter.DocuBatch))
                currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Properties.Resources.Batch, parameter.DocuBatch }, true, CBCRReportLine.LineStyle.TableContent));
            currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { $"{Properties.Resources.Unit} X", parameter.KRVA_UnitX }, true, CBCRReportLine.LineStyle.TableContent));
            // Y's unit comes from KRVA_UnitY1, the table below uses EinheitX and EinheitY.
            currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { $"{Properties.Resources.Unit} Y", parameter.KRVA_UnitY1 }, true, CBCRReportLine.LineStyle.TableContent));
            // Remark follows the same header-or-column rule as batch, under
            // ExcelStatisticRemarkHeader; the editor appears only in the header, with no column
            // alternative.
            if (AppContext.ApplicationSettings.ExcelStatisticRemarkHeader && !string.IsNullOrEmpty(parameter.DocuRemark))
                currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Properties.Resources.Remark, parameter.DocuRemark }, true, CBCRReportLine.LineStyle.TableContent));
            if (AppContext.ApplicationSettings.ExcelStatisticEditorHeader && !string.IsNullOrEmpty(parameter.Info_Editor))
                currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Properties.Resources.Editor, parameter.Info_Editor }, true, CBCRReportLine.LineStyle.TableContent));
            currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Properties.Resources.Worker, parameter.Info_Creator }, true, CBCRReportLine.LineStyle.TableContent));
            #endregion

            // An unnamed second sub category holds the value table.
            currentSubCategorie = currentMainCategorie.SubCategories.Add("", true);

            // Werte für Tabelle sammeln
            var headrow1 = new List<object>();
            // The three lists are parallel: every column adds exactly one element to each, so
            // index i is the same column in all rows; headrow1 holds a group caption at a group's
            // first column and "" elsewhere.
            var headrow2 = new List<object>();
            var valuerow1 = new List<object>();

            // The first group is the value table: time and total result.
            headrow1.AddRange(new object[] { Properties.Resources.ValueTable, "" });
            headrow2.AddRange(new object[] { Properties.Resources.Time, Properties.Resources.REP_TotalResult });
            // KRVA_Result true gives UI_IO, false gives UI_NIO.
            valuerow1.AddRange(new object[] { parameter.Info_Date, parameter.KRVA_Result ? Properties.Resources.UI_IO : Properties.Resources.UI_NIO });

            // A part number column is added only when DocuIndex has text, so later columns shift
            // by one.
            if (!string.IsNullOrEmpty(parameter.DocuIndex))
            {
                headrow1.Add("");
                headrow2.Add(Properties.Resources.PartNo);
                valuerow1.Add(parameter.DocuIndex);
            }
            // Batch becomes a column only when it is not already in the header (see the header
            // rule above).
            if (!string.IsNullOrEmpty(parameter.DocuBatch) && !AppContext.ApplicationSettings.ExcelStatisticBatchHeader)
            {
                headrow1.Add("");
                headrow2.Add(Properties.Resources.Batch);
                valuerow1.Add(parameter.DocuBatch);
            }
            if (!AppContext.ApplicationSettings.ExcelStatisticRemarkHeader && !string.IsNullOrEmpty(parameter.DocuRemark))
            {
                headrow1.Add("");
                headrow2.Add(Properties.Resources.Remark);
                valuerow1.Add(parameter.DocuRemark);
            }

            // An empty column in all three rows separates groups.
            headrow1.Add("");
            headrow2.Add("");
            valuerow1.Add("");

            // Ten curve data columns follow: X and Y for Xmin, Xmax, Ymin, Ymax, Start and End,
            // each header holding the unit in brackets, e.g. "Xmin X [unit]"; Return, shown in the
            // special log, is not included.
            headrow1.Add(Properties.Resources.REP_GeneralCurveData);
            headrow2.Add($"{Properties.Resources.REP_Xmin} {"X"} [{parameter.EinheitX}]");
            valuerow1.Add(parameter.ALKU_Xmin_X);
            headrow1.Add("");
            headrow2.Add($"{Properties.Resources.REP_Xmin} {"Y"} [{parameter.EinheitY}]");
            valuerow1.Add(parameter.ALKU_Xmin_Y);
            headrow1.Add("");
            headrow2.Add($"{Properties.Resources.REP_Xmax} {"X"} [{parameter.EinheitX}]");
            valuerow1.Add(parameter.ALKU_Xmax_X);
            headrow1.Add("");
            headrow2.Add($"{Properties.Resources.REP_Xmax} {"Y"} [{parameter.EinheitY}]");
            valuerow1.Add(parameter.ALKU_Xmax_Y);
            headrow1.Add("");
            headrow2.Add($"{Properties.Resources.REP_Ymin} {"X"} [{parameter.EinheitX}]");
            valuerow1.Add(parameter.ALKU_Ymin_X);
            headrow1.Add("");
            headrow2.Add($"{Properties.Resources.REP_Ymin} {"Y"} [{parameter.EinheitY}]");
            valuerow1.Add(parameter.ALKU_Ymin_Y);
            headrow1.Add("");
            headrow2.Add($"{Properties.Resources.REP_Ymax} {"X"} [{parameter.EinheitX}]");
            valuerow1.Add(parameter.ALKU_Ymax_X);
            headrow1.Add("");
            headrow2.Add($"{Properties.Resources.REP_Ymax} {"Y"} [{parameter.EinheitY}]");
            valuerow1.Add(parameter.ALKU_Ymax_Y);
            headrow1.Add("");
            headrow2.Add($"{Properties.Resources.REP_Start} {"X"} [{parameter.EinheitX}]");
            valuerow1.Add(parameter.ALKU_Start_X);
            headrow1.Add("");
            headrow2.Add($"{Properties.Resources.REP_Start} {"Y"} [{parameter.EinheitY}]");
            valuerow1.Add(parameter.ALKU_Start_Y);
            headrow1.Add("");
            headrow2.Add($"{Properties.Resources.REP_End} {"X"} [{parameter.EinheitX}]");
            valuerow1.Add(parameter.ALKU_End_X);
            headrow1.Add("");
            headrow2.Add($"{Properties.Resources.REP_End} {"Y"} [{parameter.EinheitY}]");
            valuerow1.Add(parameter.ALKU_End_Y);

            // Marks whether the user-defined value group has been opened yet.
            bool set = false;

            // Checks FRER_01 to FRER_20 in order.
            for (int i = 1; i <= 20; i++)
            {
                // "00" pads the index, e.g. i = 7 gives "FRER_07"; the value is read from
                // parameter, not through rt.
                DC9311FrerValues val = parameter.GetValue<DC9311FrerValues>(string.Format("FRER_{0}", i.ToString("00")));
                // Only entries with Caption above zero become columns; the caption text comes from
                // GetOperandText.
                if (val.Caption > 0)
                {
                    string caption = DC9311ParameterUIPrintDataListFactory.GetOperandText(val.Caption, parameter);

                    // The first included value opens the group with a spacer and an "M5: "
                    // caption; later ones get plain captions. With only FRER_03 and FRER_08 set,
                    // row one reads spacer, "M5: Value 3", "Value 8".
                    if (!set)
                    {
                        set = true;
                        headrow1.Add("");
                        headrow2.Add("");
                        valuerow1.Add("");
                        headrow1.Add($"M5: {Properties.Resources.Value} {i}");
                    }
                    else
                        headrow1.Add($"{Properties.Resources.Value} {i}");

                    // A blank or whitespace unit leaves the header bare; otherwise it becomes
                    // "caption [unit]".
                    if (string.IsNullOrWhiteSpace(val.Unit))
                        headrow2.Add(caption);
                    else
                        headrow2.Add($"{caption} [{val.Unit}]");

                    valuerow1.Add(val.Value);
                }
            }

            // The order sheet group is added only when ExcelStatisticExportOrderSheet is on: a
            // spacer plus six columns AUWE, AUNR, AUCH, AUBA, AUS1 and AUS2.
            if(AppContext.ApplicationSettings.ExcelStatisticExportOrderSheet)
            {
                // Prüfprogrammdaten
                headrow1.Add("");
                headrow2.Add("");
                valuerow1.Add("");

                headrow1.Add(Properties.Resources.UI_UctrlParamOrderSheet);
                // The AUWE column is headed with the Worker text.
                headrow2.Add(Properties.Resources.Worker);
                valuerow1.Add(parameter.AUWE);

                headrow1.Add("");
                headrow2.Add(Properties.Resources.UI_UctrlSchichtAunr);
                valuerow1.Add(parameter.AUNR);

                headrow1.Add("");
                headrow2.Add(Properties.Resources.Batch);
                valuerow1.Add(parameter.AUCH);

                headrow1.Add("");
                headrow2.Add(Properties.Resources.Component);
                valuerow1.Add(parameter.AUBA);

                headrow1.Add("");
                headrow2.Add(Properties.Resources.SN1);
                valuerow1.Add(parameter.AUS1);

                headrow1.Add("");
                headrow2.Add(Properties.Resources.SN2);
                valuerow1.Add(parameter.AUS2);
            }


            // Rows are appended as category, header, values with their own line styles; the value
            // row passes false where the header rows pass true.
            currentSubCategorie.Content.Add(new CBCRReportLine(headrow1.ToArray(), true, CBCRReportLine.LineStyle.TableCategory));
            currentSubCategorie.Content.Add(new CBCRReportLine(headrow2.ToArray(), true, CBCRReportLine.LineStyle.TableHeader));
            currentSubCategorie.Content.Add(new CBCRReportLine(valuerow1.ToArray(), false, CBCRReportLine.LineStyle.TableValues));

            return report;
        }
        #endregion

        #region Besonderer Messbericht

        /// <summary>
        /// Besonderes Messprotokoll
        /// </summary>
        public bool ExportMeasdata(string sSourceFileName, string sTargetFileName, bool bSelectExcelFilename, int exportFileFormat, bool openFileWithExcel, string editor, string description)
        {
            // Load Parameter
            IBCPPersistenceProvider persistenceService = AppContext.GetService<IBCPPersistenceProvider>();
            // A failed load gives null, which the caller sees as false.
            var parameter = persistenceService.Load<DC9311MeasParameter>(sSourceFileName);

            if (parameter == null)
                return false;

            // UdapteAllUnits runs on the loaded parameter before delegating, as in the statistical
            // path.
            parameter.UdapteAllUnits();
            return ExportMeasdata(parameter, sTargetFileName, bSelectExcelFilename, exportFileFormat, openFileWithExcel, editor, description);
        }

        /// <summary>
        /// Exportieren des Messprotokolls
        /// </summary>
        /// <param name="sourceProtocol"></param>
        public bool ExportMeasdata(MeldaTra.Parameters.Contracts.IBCPMeasParameters sourceProtocol, string sTargetFileName, bool bSelectExcelFilename, int exportFileFormat, bool openFileWithExcel, string editor, string description)
        {
            // Set true only after the export and the optional open step.
            bool result = false;

            // Steuerparameter für den Report
            MeldaTra.Reporting.Contracts.Options.CBCPReportOptions options = null;
            MeldaTra.Reporting.Contracts.IBCRExport exporter = null;

            string sFileExtension = "";
            string sFactoryExportFormat = "";
            
            // Same mapping as the statistical export: 0 xls, 1 xlsx, anything else csv.
            if (exportFileFormat == 0)//XLS
            {
                sFileExtension = "xls";
                sFactoryExportFormat = "ExportExcel97";
            }else if(exportFileFormat == 1)//XLSX
            {
                sFileExtension = "xlsx";
                sFactoryExportFormat = "ExportExcelOpenXml";
            }else//CSV
            {
                sFileExtension = "csv";
                sFactoryExportFormat = "ExportCsv";
            }

            // Messmoduldaten aufnehmen
            MeldaTra.Reporting.Objects.CBCRReportObject report = CreateReportObject(sourceProtocol, editor, description);

            if (report == null)
                return false;

            // Strips ".meas9311"; unlike the statistical path, '*' is not removed and the dialog
            // prompts before overwriting.
            string sITargetFileName = sTargetFileName.Replace(".meas9311","");

            //Handle the SaveFileDialog
            if (bSelectExcelFilename)
            {
                // Speicherort mit SaveFileDialog auswählen
                var dlgSaveFile = new SaveFileDialog()
                {
                    Title = Properties.Resources.ExportMeasprotocol,
                    Filter = $"{Properties.Resources.ExcelFiles} {$"(*.{sFileExtension})|*.{sFileExtension}"}",
                    DefaultExt = sFileExtension,
                    InitialDirectory = Path.GetDirectoryName(sITargetFileName),
                    OverwritePrompt = true,
                    FileName = Path.GetFileName(sITargetFileName)
                };

                // Cancelling returns false before any file is written.
                if (dlgSaveFile.ShowDialog() != DialogResult.OK)
                    return false;

                sITargetFileName = dlgSaveFile.FileName;
            }

            // The exporter is resolved by format key and bound to the report.
            exporter = MeldaTra.Factory.GlobalFactory.CurrentAppContext.GetService<MeldaTra.Reporting.Contracts.IBCRExport>(sFactoryExportFormat);
            exporter.InitializeReport(null, report, options);

            // Without the dialog the extension is appended to the stripped name.
            if (!bSelectExcelFilename)
                sITargetFileName += $".{sFileExtension}";

            try
            {
                // Create File Directory (If not exists)
                var fileDir = Path.GetDirectoryName(sITargetFileName);
                // Creates the whole missing folder chain before writing.
                if (!Directory.Exists(fileDir))
                {
                    Directory.CreateDirectory(fileDir);
                }

                // Export, not ExportStatistic, writes this layout.
                exporter.Export(sITargetFileName);
            }
            catch (Exception e)
            {
                // The message box appears only in interactive mode; otherwise only false is
                // returned.
                if (bSelectExcelFilename)
                {
                    MessageBox.Show($"{Properties.Resources.FileSaveError}{"\n\n"}{Properties.Resources.Description}: {e.Message}", Properties.Resources.Save, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                return false;
            }

            // The written file is handed to CBCUFileExecute.FileExecute only after a successful
            // export and only when requested.
            if (openFileWithExcel)
            {
                CBCUFileExecute.FileExecute(sITargetFileName, false);
            }

            // Reached only when no exception occurred.
            result = true;
            return result;
        }

        /// <summary>
        /// Erzeugen des Reportbereichs besonderes Messprotokoll
        /// </summary>
        /// <param name="sourceProtocol"></param>
        /// <returns></returns>
        private CBCRReportObject CreateReportObject(MeldaTra.Parameters.Contracts.IBCPMeasParameters sourceProtocol, string editor, string description)
        {
            // Define Return
            DC9311MeasParameter parameter = sourceProtocol as DC9311MeasParameter;

            // Check is Parameter available
            if (parameter == null)
                return null;

            // Allgemeine Dinge im Ausdruck
            // 1.1 Linearitätsauswertung
            MeldaTra.Reporting.Objects.CBCRReportObject report = new MeldaTra.Reporting.Objects.CBCRReportObject();

            // values and rt must be set here because ReportSubCatContent and the rt.GetValue calls
            // below read them.
            values = parameter.GetMeasValuesObjects();

            // Reflection Tool
            rt = new CBCRModelReflectionTool(sourceProtocol);

            // 1.1.1 Stammdaten (Rot)
            currentMainCategorie = report.MainCategories.Add(Properties.Resources.REP_MeasurementProtocol);
            // Three sub categories are added in a row; only the last gets content, so the first
            // serves as a title and the empty one as a spacer, a pattern used throughout with
            // Add("").
            currentSubCategorie = currentMainCategorie.SubCategories.Add(Properties.Resources.REP_MeasurementProtocol);
            currentSubCategorie = currentMainCategorie.SubCategories.Add("");
            currentSubCategorie = currentMainCategorie.SubCategories.Add(Properties.Resources.REP_MeasurementDetails);
            // The two-argument line form writes a label and a value.
            currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.File, parameter.Filename));
            currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_CreationDate, parameter.Info_Date.ToString()));
            currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.CreatedWithDevice, parameter.Info_Ident));
            currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.DeviceSerial, parameter.DeviceSerialNo));
            currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.StationName, parameter.DeviceStationName));

            currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_ProgramNo, parameter.PRNR));
            currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_Programname, parameter.PNAM));

     
            // Logger data takes its result and count from DADA; other data uses the KRVA fields.
            if (parameter.MeasloggerData)
            {
                // GetIoNioDataList is indexed 1 for a true result and 0 for false.
                currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_TotalResult, DC9311ParameterUIPrintDataListFactory.GetIoNioDataList()[parameter.DADA.Result ? 1 : 0].Text));
                currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.DataSource, Properties.Resources.DigiforceLogBuffer));
                currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.DatasetNo, parameter.DADA_Channel.ToString()));

                // "Consistent" is Yes only when EIGE, cast to ulong, equals DADA.ChangeCount.
                bool consistency = (ulong)parameter.EIGE == parameter.DADA.ChangeCount;
                currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.ProgramConsistent, consistency ? Properties.Resources.REP_Yes : Properties.Resources.REP_No));

                // IndexLast is zero-based, so IndexLast 99 reports 100 measurements.
                currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_MeasCount, parameter.DADA.IndexLast + 1));
            }
            else
            {
                currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_TotalResult, DC9311ParameterUIPrintDataListFactory.GetIoNioDataList()[parameter.KRVA_Result ? 1 : 0].Text));
                if (parameter.KRVA_Overload)
                    currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.MeasurementChannelOverdriven, Properties.Resources.REP_Yes));

                // The overflow line appears when the point count reaches 5000, i.e.
                // KRVA_LastPointIndex of 4999 or more.
                if(parameter.KRVA_LastPointIndex + 1 >= 5000)
                    currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.OverflowCountOfMeasurements, Properties.Resources.REP_Yes));

                // Tolerance band lines appear only for nonzero bands and carry label, value and
                // unit.
                bool tbX = parameter.TOBA_X != 0;
                if (tbX)
                    currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_TolerancebandX, parameter.TOBA_X, parameter.EinheitX));

                bool tbY = parameter.TOBA_Y != 0;
                if (tbY)
                    currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_TolerancebandY1, parameter.TOBA_Y, parameter.EinheitY));

                // Point count is the zero-based last index plus one.
                currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_MeasCount, parameter.KRVA_LastPointIndex + 1));
                currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.PieceCounter, parameter.KRVA_Count));
                // NOK quota is Nio / Count * 100 with one decimal, e.g. Nio 3 and Count 40 give "3
                // / 7.5 %"; Count 0 prints "0 %" instead of dividing; the decimal separator
                // follows the current culture.
                currentSubCategorie.Content.Add(new CBCRReportLine($"{Properties.Resources.UI_NIO} / {Properties.Resources.REP_NokQuota}", $"{parameter.KRVA_Nio} / {(parameter.KRVA_Count != 0 ? $"{((float)parameter.KRVA_Nio / (float)parameter.KRVA_Count * 100).ToString("0.0")} %" : "0 %")}"));

            }

            // Creator, editor and description follow in either branch, each only when non-empty.
            if (!string.IsNullOrEmpty(parameter.Info_Creator))
                currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_Creator, parameter.Info_Creator));

            if (!string.IsNullOrEmpty(editor))
                currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_Editor, editor));

            if (!string.IsNullOrEmpty(description))
                currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_Description, description));

            // Prüfprogrammdaten
            currentSubCategorie = currentMainCategorie.SubCategories.Add("");
    
            // The order sheet section appears only for non-logger data with
            // PrintExportShowOrdersheet on.
            if (!parameter.MeasloggerData && AppContext.ApplicationSettings.PrintExportShowOrdersheet)
            {
                currentSubCategorie = currentMainCategorie.SubCategories.Add(Properties.Resources.UI_UctrlParamOrderSheet);
                currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.UI_UctrlSchichtAuwe, parameter.AUWE));
                currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.UI_UctrlSchichtAunr, parameter.AUNR));
                currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.UI_UctrlSchichtAuch, parameter.AUCH));
                currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.UI_UctrlSchichtAuba, parameter.AUBA));
                currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.UI_UctrlSchichtAus1, parameter.AUS1));
                currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.UI_UctrlSchichtAus2, parameter.AUS2));

                currentSubCategorie = currentMainCategorie.SubCategories.Add("");
            }

            // The documentation section is keyed on DocuComponent; once shown, batch and part
            // number are written even when empty, remark and group caption only when set.
            if (!string.IsNullOrEmpty(parameter.DocuComponent))
            {
                currentSubCategorie = currentMainCategorie.SubCategories.Add(Properties.Resources.Documentation);
                currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.Component, parameter.DocuComponent));
                currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.Batch, parameter.DocuBatch));
                currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.PartNo, parameter.DocuIndex));
                if (!string.IsNullOrEmpty(parameter.DocuRemark))
                    currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.Remark, parameter.DocuRemark));

                if (!string.IsNullOrEmpty(parameter.DocuGroupCaption))
                    currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.NameInTheGroup, parameter.DocuGroupCaption));

                currentSubCategorie = currentMainCategorie.SubCategories.Add("");
            }

            // Curve data lines use the five-argument form: label, X value, X unit, Y value, Y
            // unit; Return is included here.
            if (!parameter.MeasloggerData)
            {
                // Allgemeine Kurvendaten
                currentSubCategorie = currentMainCategorie.SubCategories.Add(string.Format("{0} Y{1}", Properties.Resources.REP_GeneralCurveData, 1));
                currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_Xmin, parameter.ALKU_Xmin_X, parameter.EinheitX, parameter.ALKU_Xmin_Y, parameter.EinheitY));
                currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_Xmax, parameter.ALKU_Xmax_X, parameter.EinheitX, parameter.ALKU_Xmax_Y, parameter.EinheitY));
                currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_Ymin, parameter.ALKU_Ymin_X, parameter.EinheitX, parameter.ALKU_Ymin_Y, parameter.EinheitY));
                currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_Ymax, parameter.ALKU_Ymax_X, parameter.EinheitX, parameter.ALKU_Ymax_Y, parameter.EinheitY));
                currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_Start, parameter.ALKU_Start_X, parameter.EinheitX, parameter.ALKU_Start_Y, parameter.EinheitY));
                currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_End, parameter.ALKU_End_X, parameter.EinheitX, parameter.ALKU_End_Y, parameter.EinheitY));
                currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_Return, parameter.ALKU_Return_X, parameter.EinheitX, parameter.ALKU_Return_Y, parameter.EinheitY));
                currentSubCategorie = currentMainCategorie.SubCategories.Add("");
            }

            // The user-defined values are read through rt by name pattern, only for non-logger
            // data.
            if (!parameter.MeasloggerData)
            {
                bool frerset = false;
                // Messgrößen 20x
                for (int i = 1; i <= 20; i++)
                {
                    // Inside this loop values names the local entry, not the field list; the new
                    // instance is replaced by the rt result on the next line.
                    DC9311FrerValues values = new DC9311FrerValues();

                    values = rt.GetValue<DC9311FrerValues>("FRER_{0}", i.ToString("00"));
                    // Only entries with Caption above zero are listed.
                    if (values.Caption > 0)
                    {
                        if (!frerset)
                        {
                            frerset = true;
                            // The sub category is created at the first included value, so no empty
                            // heading appears when none is set.
                            currentSubCategorie = currentMainCategorie.SubCategories.Add(Properties.Resources.REP_UserDefinableValues);
                        }
                        // Lines read like "07) caption" with value and unit.
                        currentSubCategorie.Content.Add(new CBCRReportLine($"{i.ToString("00")}) {values.CaptionString}", values.Value, values.Unit));
                    }
                }
                // The trailing spacer is added only if the section was created.
                if (frerset) currentSubCategorie = currentMainCategorie.SubCategories.Add("");
            }
            // Auswertungen
            #region Windows
            // Up to three windows
            for (int _fenin = 1; _fenin <= 3; _fenin++)
            {
                // Window names use two digits, "FEST_01" to "FEST_03", while trapezoid, threshold
                // and envelope names below use one digit, e.g. "TRST_1".
                string tmpFEST = string.Format("FEST_{0}", _fenin.ToString("00"));
                // A true flag marks the window as active; each active window gets its own main
                // category.
                bool fest = rt.GetValue<bool>(tmpFEST);

                #region Fenster Linearitätsauswertung / Windows
                if (fest)
                {
                    currentMainCategorie = report.MainCategories.Add(string.Format("{0} {1} {2} {3}", Properties.Resources.REP_Evaluation, Properties.Resources.REP_Windows, Properties.Resources.REP_Nr, _fenin));
                    currentSubCategorie = currentMainCategorie.SubCategories.Add(string.Format("{0} {1} {2} {3}", Properties.Resources.REP_Evaluation, Properties.Resources.REP_Windows, Properties.Resources.REP_Nr, _fenin));

                    // Each row is looked up in values by range, e.g. "FEST_01", and by the exact
                    // title string; labels come from resources, so the values' titles must match
                    // that text, joined with ", " where two labels are combined. A title with no
                    // match is skipped silently.
                    ReportSubCatContent(tmpFEST, $"{Properties.Resources.REP_Xmin}, {Properties.Resources.REP_Xmax}");
                    ReportSubCatContent(tmpFEST, $"{Properties.Resources.REP_Ymin}, {Properties.Resources.REP_Ymax}");
                    ReportSubCatContent(tmpFEST, $"{Properties.Resources.REP_Entries}");
                    ReportSubCatContent(tmpFEST, $"{Properties.Resources.REP_Exits}");
                    ReportSubCatContent(tmpFEST, $"{Properties.Resources.REP_CurveSegment}");
                    ReportSubCatContent(tmpFEST, $"{Properties.Resources.REP_EvalResult}");
                    ReportSubCatContent(tmpFEST, $"{Properties.Resources.REP_Entry}");
                    ReportSubCatContent(tmpFEST, $"{Properties.Resources.REP_Exit}");
                    ReportSubCatContent(tmpFEST, $"{Properties.Resources.REP_BlockValue}");
                    ReportSubCatContent(tmpFEST, $"{Properties.Resources.REP_AbsoluteMaximum}");
                    ReportSubCatContent(tmpFEST, $"{Properties.Resources.REP_AbsoluteMinimum}");
                    // NOK quota rows are pulled only for non-logger data.
                    if (!parameter.MeasloggerData)
                        ReportSubCatContent(tmpFEST, $"{Properties.Resources.REP_NokQuota}");

                    // Add new empty lines between data
                    currentSubCategorie = currentMainCategorie.SubCategories.Add("");
                }
                #endregion
            }
            #endregion

            #region Trapez
            // Up to two trapezoid windows
            for (int z = 1; z <= 2; z++)
            {
                string tmpTFEN = string.Format("TRST_{0}", z.ToString("0"));
                // TRST_1 and TRST_2 switch the two trapezoid windows on.
                bool trst = rt.GetValue<bool>(tmpTFEN);

                // TTYP 0 selects X labels; any other value selects Y.
                int ttyp = rt.GetValue<int>("TTYP_{0}", z.ToString("0"));

                #region Linearitätsauswertung Trapezfenster
                if (trst)
                {
                    currentMainCategorie = report.MainCategories.Add(string.Format("{0} {1} {2} {3} {4}", Properties.Resources.REP_Evaluation, Properties.Resources.REP_TrapezWindow, (ttyp == 0 ? "X" : "Y"), Properties.Resources.REP_Nr, z));
                    currentSubCategorie = currentMainCategorie.SubCategories.Add(string.Format("{0} {1} {2} {3} {4}", Properties.Resources.REP_Evaluation, Properties.Resources.REP_TrapezWindow, (ttyp == 0 ? "X" : "Y"), Properties.Resources.REP_Nr, z));

                    ReportSubCatContent(tmpTFEN, $"{(ttyp == 0 ? Properties.Resources.REP_Xmin : Properties.Resources.REP_Ymin)}, {(ttyp == 0 ? Properties.Resources.REP_Xmax : Properties.Resources.REP_Ymax)}");
                    // Edge labels swap with the type: left/right Y limits for X windows,
                    // lower/upper X limits for Y windows.
                    ReportSubCatContent(tmpTFEN, $"{(ttyp == 0 ? Properties.Resources.REP_YminLe : Properties.Resources.REP_XminLo)}, {(ttyp == 0 ? Properties.Resources.REP_YminRi : Properties.Resources.REP_XminUp)}");
                    ReportSubCatContent(tmpTFEN, $"{(ttyp == 0 ? Properties.Resources.REP_YmaxLe : Properties.Resources.REP_XmaxLo)}, {(ttyp == 0 ? Properties.Resources.REP_YmaxRi : Properties.Resources.REP_XmaxUp)}");
                    ReportSubCatContent(tmpTFEN, $"{Properties.Resources.REP_Entries}");
                    ReportSubCatContent(tmpTFEN, $"{Properties.Resources.REP_Exits}");
                    ReportSubCatContent(tmpTFEN, $"{Properties.Resources.REP_CurveSegment}");
                    ReportSubCatContent(tmpTFEN, $"{Properties.Resources.REP_EvalResult}");
                    ReportSubCatContent(tmpTFEN, $"{Properties.Resources.REP_Entry}");
                    ReportSubCatContent(tmpTFEN, $"{Properties.Resources.REP_Exit}");
                    ReportSubCatContent(tmpTFEN, $"{Properties.Resources.REP_BlockValue}");
                    if (!parameter.MeasloggerData)
                        ReportSubCatContent(tmpTFEN, $"{Properties.Resources.REP_NokQuota}");

                    // Add new empty lines between data
                    currentSubCategorie = currentMainCategorie.SubCategories.Add("");
                }
                #endregion
            }
            #endregion

            #region Thresholds
            // Up to two thresholds
            for (int s = 1; s <= 2; s++)
            {
                string tmpSENS = string.Format("SWST_{0}", s.ToString("0"));
                // SWST_1 and SWST_2 switch the two thresholds on; their rows come from ranges
                // "SWST_1" and "SWST_2".
                bool swst = rt.GetValue<bool>(tmpSENS);

                int styp = rt.GetValue<int>("STYP_{0}", s.ToString("0"));
                string unit1 = rt.GetValue<string>("Threshold{0}_UnitA", s.ToString("0"));
                string unit2 = rt.GetValue<string>("Threshold{0}_UnitB", s.ToString("0"));

                #region Linearitätsauswertung Schwellenwert

                if (swst) {
                    currentMainCategorie = report.MainCategories.Add(string.Format("{0} {1} {2} {3}", Properties.Resources.REP_Evaluation, Properties.Resources.REP_Threshold, Properties.Resources.REP_Nr, s));
                    currentSubCategorie = currentMainCategorie.SubCategories.Add(string.Format("{0} {1} {2} {3}", Properties.Resources.REP_Evaluation, Properties.Resources.REP_Threshold, Properties.Resources.REP_Nr, s));

                    // Thresholds report type, value, limits, direction, segment, result and
                    // passage, plus NOK quota for non-logger data.
                    ReportSubCatContent(tmpSENS, $"{ Properties.Resources.REP_ThresholdType}");
                    ReportSubCatContent(tmpSENS, $"{ Properties.Resources.REP_Value}");
                    ReportSubCatContent(tmpSENS, $"{ Properties.Resources.REP_Min}, { Properties.Resources.REP_Max}");
                    ReportSubCatContent(tmpSENS, $"{ Properties.Resources.REP_PassageDirection}");
                    ReportSubCatContent(tmpSENS, $"{ Properties.Resources.REP_CurveSegment}");
                    ReportSubCatContent(tmpSENS, $"{ Properties.Resources.REP_EvalResult}");
                    ReportSubCatContent(tmpSENS, $"{ Properties.Resources.REP_Passage}");
                    if (!parameter.MeasloggerData)
                        ReportSubCatContent(tmpSENS, $"{ Properties.Resources.REP_NokQuota}");

                    // Add new empty lines between data
                    currentSubCategorie = currentMainCategorie.SubCategories.Add("");
                }
                #endregion
            }
            #endregion

            #region Envelopes
            // One envelope
            for (int _hkbb = 1; _hkbb <= 1; _hkbb++)
            {
                string tmpHKBB = string.Format("HKST_{0}", _hkbb.ToString("0"));
                // HKST_1 switches the single envelope on.
                bool hkst = rt.GetValue<bool>(tmpHKBB);

                // HKES of 1 or less labels start and end with X and the deltas with Y; larger
                // values swap the axes.
                int hkes = rt.GetValue<int>("HKES_{0}", _hkbb.ToString("0"));

                #region Linearitätsauswertung Hüllkurvenbandwert
                if (hkst)
                {
                    currentMainCategorie = report.MainCategories.Add(string.Format("{0} {1} {2} {3}", Properties.Resources.REP_Evaluation, Properties.Resources.REP_Envelope, Properties.Resources.REP_Nr, _hkbb));
                    currentSubCategorie = currentMainCategorie.SubCategories.Add(string.Format("{0} {1} {2} {3}", Properties.Resources.REP_Evaluation, Properties.Resources.REP_Envelope, Properties.Resources.REP_Nr, _hkbb));

                    // REP_Zstart and REP_Zend are format strings that take the axis letter as {0}.
                    ReportSubCatContent(tmpHKBB, $"{string.Format(Properties.Resources.REP_Zstart, (hkes <= 1 ? "X" : "Y"))}, {string.Format(Properties.Resources.REP_Zend, (hkes <= 1 ? "X" : "Y"))}");
                    ReportSubCatContent(tmpHKBB, $"{string.Format(Properties.Resources.REP_DeltaZmin, (hkes <= 1 ? "Y" : "X"))}, {string.Format(Properties.Resources.REP_DeltaZmax, (hkes <= 1 ? "Y" : "X"))}");
                    ReportSubCatContent(tmpHKBB, $"{Properties.Resources.REP_Entry}");
                    ReportSubCatContent(tmpHKBB, $"{Properties.Resources.REP_CurveSegment}");
                    ReportSubCatContent(tmpHKBB, $"{Properties.Resources.REP_EvalResult}");
                    ReportSubCatContent(tmpHKBB, $"{Properties.Resources.REP_CurveEntry}");
                    ReportSubCatContent(tmpHKBB, $"{Properties.Resources.REP_CurveExit}");
                    if (!parameter.MeasloggerData)
                        ReportSubCatContent(tmpHKBB, $"{Properties.Resources.REP_NokQuota}");

                    // Add new empty lines between data
                    currentSubCategorie = currentMainCategorie.SubCategories.Add("");
                }
                #endregion
            }
            #endregion

            #region Curves
            // Draw Curves
            currentMainCategorie = report.MainCategories.Add($"{Properties.Resources.REP_MeasCurveChannel} {"X"}, {"Y"}{""}");
            currentSubCategorie = currentMainCategorie.SubCategories.Add($"{Properties.Resources.REP_MeasCurveChannel} {"X"}, {"Y"}{""}");

            // With Curves null or empty, the section keeps only its heading.
            if (parameter.Curves != null && parameter.Curves.Count > 0)
            {

                // Curve lines are looked up under Range "CURVES" with titles 1..n, where n is the
                // point count of Curves[0].
                for (int i = 1; i <= parameter.Curves[0].Count; i++)
                {
                    // Each point found adds one row; titles with no matching value object are
                    // skipped.
                    ReportSubCatContent("CURVES", i.ToString("0"));
                }
            }
            #endregion
            return report;
        }

        /// <summary>
        /// Returns the first object whose Titel and Range both match exactly, or null; values must
        /// have been filled by a Create method first.
        /// </summary>
        private DC9311MeasValuesObject Get_RangeTitle(string range, string title)
        {
            var value = values.Find(bk => bk.Titel == title && bk.Range == range);
            return value;
        }

        /// <summary>
        /// Appends one line built from the object's GetReportingData to whatever
        /// currentSubCategorie is at call time; returns false and adds nothing when no match
        /// exists.
        /// </summary>
        private bool ReportSubCatContent(string range, string title)
        {
            var value = Get_RangeTitle(range, title);

            if(value == null)
                return false;

            currentSubCategorie.Content.Add(new CBCRReportLine(value.GetReportingData()));
            return true;
        }

        private bool IsSettingActiveBool(string param)
        {
            return rt.GetValue<bool>(param);
        }
        #endregion


    }
}
