/*
 * Both exports follow one path: the generic parameters are cast to DC2311MeasParameter, a report
 * object is built, and WriteReport writes it. WriteReport turns the format number into an
 * extension and an exporter name, optionally asks for the file name, creates the folder and writes
 * the file. A parameter of another type gives a null report, so the call returns false without a
 * dialog or file. The statistic path calls ExportStatistic and skips the overwrite prompt, and
 * only the protocol path can open the written file.
 */
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reporting.Contracts;
using MeldaTra.Reporting.Contracts.Options;
using MeldaTra.Reporting.Objects;
using MeldaTra.Utilities.File;
using GALSAZA.Device.DC2311.Meas.Parameter;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace GALSAZA.Device.DC2311.Meas.Excel
{
    /// <summary>
    /// Builds report objects for RESISTOMAT 2311 measurements (the measurement protocol and the
    /// one-line statistic log) and writes them through an exporter taken from the factory
    /// (ExportExcel97, ExportExcelOpenXml or ExportCsv).
    /// </summary>
    public class DC2311MeasExcelExport : CBCFServiceBase
    {
        /// <summary>
        /// Without the factory's context the global one is used.
        /// </summary>
        private IBCFAppContext Context
        {
            get { return AppContext ?? GlobalFactory.CurrentAppContext; }
        }

        #region Statistical Measurement Log

        /// <summary>
        /// Exportieren des Statistischen Messprotokolls (appended as one row to the target file)
        /// </summary>
        public bool ExportStatisticMeasdata(IBCPMeasParameters sourceProtocol, string sTargetFileName, bool bSelectExcelFilename, int exportFileFormat)
        {
            CBCRReportObject report = CreateStatisticReportObject(sourceProtocol as DC2311MeasParameter);
            if (report == null)
                return false;

            return WriteReport(report, sTargetFileName, bSelectExcelFilename, exportFileFormat, false, true);
        }

        /// <summary>
        /// A header block and one table row: time, result and every numeric value of the
        /// measurement as the explorer lists it.
        /// </summary>
        private CBCRReportObject CreateStatisticReportObject(DC2311MeasParameter parameter)
        {
            if (parameter == null)
                return null;

            parameter.UdapteAllUnits();
            var report = new CBCRReportObject();
            var mainCategorie = report.MainCategories.Add(Properties.Resources.REP_MeasurementProtocol);

            var header = mainCategorie.SubCategories.Add(Properties.Resources.DigiControlExcelStatistic, true);
            AddHeaderLine(header, Properties.Resources.CreatedWithDevice, parameter.Info_Ident);
            AddHeaderLine(header, Properties.Resources.DeviceSerial, parameter.DeviceSerialNo);
            AddHeaderLine(header, Properties.Resources.StationName, parameter.DeviceStationName);
            AddHeaderLine(header, Properties.Resources.MeasurementProgName, parameter.MeasProgName);
            AddHeaderLine(header, Properties.Resources.MeasurementProgNo, parameter.MeasProgNo);
            AddHeaderLine(header, Properties.Resources.Worker, parameter.Info_Creator);

            // The value table sits in its own sub category with an empty title, after the header
            // block.
            var table = mainCategorie.SubCategories.Add("", true);
            var headrow = new List<object> { Properties.Resources.Time, Properties.Resources.REP_TotalResult };
            var valuerow = new List<object> { parameter.Info_Date, parameter.MeasResult };
            // Part number and batch columns appear only when filled, so the number and order of
            // columns in a row depend on the measurement.
            if (!string.IsNullOrEmpty(parameter.DocuIndex))
            {
                headrow.Add(Properties.Resources.PartNo);
                valuerow.Add(parameter.DocuIndex);
            }
            if (!string.IsNullOrEmpty(parameter.DocuBatch))
            {
                headrow.Add(Properties.Resources.Batch);
                valuerow.Add(parameter.DocuBatch);
            }
            // Only float values become columns, and the unit is added in brackets when not blank:
            // title R1 with unit mOhm gives the column R1 [mOhm].
            foreach (DC2311MeasValuesObject value in parameter.GetMeasValuesObjects())
            {
                var floatValue = value as DC2311MeasValuesObjectFloat;
                if (floatValue == null)
                    continue;
                headrow.Add(string.IsNullOrWhiteSpace(floatValue.Unit) ? value.Titel : $"{value.Titel} [{floatValue.Unit}]");
                valuerow.Add(floatValue.Value);
            }

            // Three lines as the exporters append them: band caption, column titles, values (line 2).
            table.Content.Add(new CBCRReportLine(new object[] { Properties.Resources.ValueTable, "" }, true, CBCRReportLine.LineStyle.TableCategory));
            table.Content.Add(new CBCRReportLine(headrow.ToArray(), true, CBCRReportLine.LineStyle.TableHeader));
            table.Content.Add(new CBCRReportLine(valuerow.ToArray(), false, CBCRReportLine.LineStyle.TableValues));

            return report;
        }

        private static void AddHeaderLine(CBCRReportSubCategory subCategorie, string title, object value)
        {
            // Every header line is a title and value pair styled as table content.
            subCategorie.Content.Add(new CBCRReportLine(new object[] { title, value }, true, CBCRReportLine.LineStyle.TableContent));
        }

        #endregion

        #region Messprotokoll

        /// <summary>
        /// Exportieren des Messprotokolls
        /// </summary>
        public bool ExportMeasdata(IBCPMeasParameters sourceProtocol, string sTargetFileName, bool bSelectExcelFilename, int exportFileFormat, bool openFileWithExcel, string editor, string description)
        {
            CBCRReportObject report = CreateReportObject(sourceProtocol as DC2311MeasParameter, editor, description);
            if (report == null)
                return false;

            return WriteReport(report, sTargetFileName, bSelectExcelFilename, exportFileFormat, openFileWithExcel, false);
        }

        /// <summary>
        /// The measurement details, one sub category per group of the measurement values as the
        /// explorer shows them, then the points of the first curve.
        /// </summary>
        private CBCRReportObject CreateReportObject(DC2311MeasParameter parameter, string editor, string description)
        {
            if (parameter == null)
                return null;

            parameter.UdapteAllUnits();
            var report = new CBCRReportObject();
            var mainCategorie = report.MainCategories.Add(Properties.Resources.REP_MeasurementProtocol);
            var details = mainCategorie.SubCategories.Add(Properties.Resources.REP_MeasurementDetails);
            details.Content.Add(new CBCRReportLine(Properties.Resources.File, parameter.Filename));
            details.Content.Add(new CBCRReportLine(Properties.Resources.REP_CreationDate, parameter.Info_Date.ToString()));
            details.Content.Add(new CBCRReportLine(Properties.Resources.REP_ProgramNo, parameter.PRNR));
            details.Content.Add(new CBCRReportLine(Properties.Resources.REP_Programname, parameter.PNAM));
            // Creator, editor and description lines are added only when non-empty; file, date,
            // program number and program name always appear.
            if (!string.IsNullOrEmpty(parameter.Info_Creator))
                details.Content.Add(new CBCRReportLine(Properties.Resources.REP_Creator, parameter.Info_Creator));
            if (!string.IsNullOrEmpty(editor))
                details.Content.Add(new CBCRReportLine(Properties.Resources.REP_Editor, editor));
            if (!string.IsNullOrEmpty(description))
                details.Content.Add(new CBCRReportLine(Properties.Resources.Description, description));

            CBCRReportSubCategory current = null;
            string currentGroupe = null;
            foreach (DC2311MeasValuesObject value in parameter.GetMeasValuesObjects())
            {
                // Values are grouped in the order they come, not sorted: a new sub category starts
                // whenever Groupe changes, preceded by one with an empty title. Groups A, A, B, A
                // therefore give sub categories A, B, A. The current == null test starts the first
                // group even when its Groupe is null; otherwise that null would equal the initial
                // currentGroupe and leave current unset.
                if (current == null || value.Groupe != currentGroupe)
                {
                    currentGroupe = value.Groupe;
                    mainCategorie.SubCategories.Add("");
                    current = mainCategorie.SubCategories.Add(currentGroupe ?? "");
                }
                current.Content.Add(new CBCRReportLine(value.GetReportingData()));
            }

            if (parameter.Curves != null && parameter.Curves.Count > 0)
            {
                // The explicit cast throws InvalidCastException if the first curve is of another
                // type. Only X and Y1 are written, one row per point up to Curves[0].Count, under
                // columns titled with EinheitX and EinheitY.
                var curve = (CBCPCurveBaseDataXY1Y2)parameter.Curves[0];
                mainCategorie.SubCategories.Add("");
                var values = mainCategorie.SubCategories.Add(Properties.Resources.ValueTable, true);
                values.Content.Add(new CBCRReportLine(new object[] { $"X [{parameter.EinheitX}]", $"Y [{parameter.EinheitY}]" }, true, CBCRReportLine.LineStyle.TableHeader));
                for (int i = 0; i < parameter.Curves[0].Count; i++)
                {
                    values.Content.Add(new CBCRReportLine(new object[] { curve.X[i], curve.Y1[i] }, false, CBCRReportLine.LineStyle.TableValues));
                }
            }
            return report;
        }

        #endregion

        #region Common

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
            // The format names are the keys under which the exporter is looked up in the factory
            // below.
            if (exportFileFormat == 0)
            {
                sFileExtension = "xls";
                sFactoryExportFormat = "ExportExcel97";
            }
            else if (exportFileFormat == 1)
            {
                sFileExtension = "xlsx";
                sFactoryExportFormat = "ExportExcelOpenXml";
            }
            else
            {
                sFileExtension = "csv";
                sFactoryExportFormat = "ExportCsv";
            }

            // Removes .meas2311 wherever it occurs in the name, so run.meas2311 becomes run and
            // later run.xlsx.
            string sITargetFileName = sTargetFileName.Replace(".meas2311", "");

            if (bSelectExcelFilename)
            {
                // Asterisks are stripped only before the name is offered in the dialog; the direct
                // branch keeps the name as it is.
                sITargetFileName = sITargetFileName.Replace("*", "");
                // The dialog starts in the folder of the target name and proposes its file name,
                // and the filter lists only files with the chosen extension.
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

                // Cancelling returns false with nothing written.
                if (dlgSaveFile.ShowDialog() != DialogResult.OK)
                    return false;

                sITargetFileName = dlgSaveFile.FileName;
            }
            else
            {
                // The extension is appended, not replaced: run.txt with format 2 becomes
                // run.txt.csv.
                sITargetFileName += $".{sFileExtension}";
            }

            // The lookup and InitializeReport run outside the try, so a failure there reaches the
            // caller as an exception without any message box. options is always null here.
            IBCRExport exporter = Context.GetService<IBCRExport>(sFactoryExportFormat);
            exporter.InitializeReport(null, report, options);

            try
            {
                var fileDir = Path.GetDirectoryName(sITargetFileName);
                // Path.GetDirectoryName gives an empty string for a bare file name, so no folder
                // is created and the file is written relative to the current directory.
                if (!string.IsNullOrEmpty(fileDir) && !Directory.Exists(fileDir))
                {
                    Directory.CreateDirectory(fileDir);
                }

                // statistic selects ExportStatistic and the protocol path selects Export; both
                // receive the final name with its extension.
                if (statistic)
                    exporter.ExportStatistic(sITargetFileName);
                else
                    exporter.Export(sITargetFileName);
            }
            catch (Exception e)
            {
                if (bSelectExcelFilename)
                {
                    MessageBox.Show($"{Properties.Resources.FileSaveError}\n\n{Properties.Resources.Description}: {e.Message}", Properties.Resources.Save, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Any export exception ends as false, and the caller learns nothing about its
                // cause.
                return false;
            }

            if (openFile)
            {
                // Only reached after a successful export.
                CBCUFileExecute.FileExecute(sITargetFileName, false);
            }
            return true;
        }

        #endregion
    }
}
