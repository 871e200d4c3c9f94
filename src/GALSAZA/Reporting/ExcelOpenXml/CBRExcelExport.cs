/*
 * Exports measurement protocol data to .xlsx workbooks using the Open XML SDK's streaming
 * OpenXmlWriter. ExportFiles writes one workbook per measurement file. ExportSumFile writes a
 * single workbook with an overview sheet followed by one sheet per channel of a sum file. Both
 * paths reset the shared fields (WorkbookPart, Sheets, OpenXmlExportHelper, Id, IMeasCount,
 * _MeasFiles) before calling CreateSheet, which reads them. A file with more than MAX_COLUMNS
 * values is split over continuation sheets. The stylesheet is saved before any sheet is written,
 * and CreateShareStringPart runs only after every sheet has been written with the same helper
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Bu.DigiVision.Bases.Ini;
using Bu.DigiVision.Contracts.DataTyps;
using Bu.DigiVision.Measurement.File;
using Bu.DigiVision.Measurement.Logger;
using Bu.DigiVision.Resources.Properties;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using System.IO;
using System.Runtime.InteropServices;

namespace GALSAZA.Reporting.ExcelOpenXml
{
    public class CBRExcelExport
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        static extern uint GetShortPathName(
        [MarshalAs(UnmanagedType.LPTStr)] string path,
        [MarshalAs(UnmanagedType.LPTStr)] StringBuilder shortPath,
        uint shortPathLength);

        /// <summary>
        /// Target folder for the output. It is assigned only by the overloads that take a path, so
        /// the parameterless overloads reuse whatever value an earlier call left on this instance.
        /// If it is null or empty, the workbook is written next to its source file.
        /// </summary>
        private string _destinationPath;
        /// <summary>
        /// Files being exported, indexed by fileCount in CreateSheet. The sum export replaces this
        /// list with the channel files it loads.
        /// </summary>
        private List<CFAMeasArchivMeasFile> _MeasFiles;
        private CFAMeasArchivSumFile _SumMeasFile;
        /// <summary>
        /// The workbook part, the writer helper, the workbook and the sheet list belong to the
        /// workbook currently being built and are replaced each time a new document is created.
        /// </summary>
        private WorkbookPart WorkbookPart;
        private OpenXmlWriterHelper OpenXmlExportHelper;
        private Workbook Workbook;
        private Sheets Sheets;
        /// <summary>
        /// Sheet id counter. It is reset to 0 for each workbook and incremented before each sheet
        /// is added, so the first sheet gets id 1.
        /// </summary>
        private UInt32Value Id = 0;
        /// <summary>
        /// Index of the next measured value to write for the current file. CreateSheet keeps it
        /// across continuation sheets, so callers must reset it to 0 before each file.
        /// </summary>
        private int IMeasCount;
        private SpreadsheetDocument SpreadSheet;
        private string FileName;
        private string FileExcelName;
        /// <summary>
        /// Decimal separator of the current culture, captured when the object is created. Numbers
        /// formatted with the current culture have it replaced by "." before they go into float
        /// cells.
        /// </summary>
        private string DecimalChar = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        /// <summary>
        /// Despite its name, this is the maximum number of data rows per sheet. For example,
        /// 2,500,000 values become sheets holding 1,000,000, 1,000,000 and 500,000 data rows.
        /// </summary>
        private const int MAX_COLUMNS = 1000000;

        /// <summary>
        /// Exports each file to its own workbook in destinationPath and returns the number of files
        /// processed.
        /// </summary>
        public int ExportFiles(List<CFAMeasArchivMeasFile> MeasFiles, string destinationPath)
        {
            _MeasFiles = MeasFiles;
            _destinationPath = destinationPath;
            return ExportMeasFiles();
        }

        /// <summary>
        /// Leaves _destinationPath unchanged, so output goes to the last folder set on this
        /// instance, or next to each source file if none was set.
        /// </summary>
        public int ExportFiles(List<CFAMeasArchivMeasFile> MeasFiles)
        {
            _MeasFiles = MeasFiles;
            return ExportMeasFiles();
        }

        /// <summary>
        /// Exports a sum file and all of its channels into one workbook in destinationPath and
        /// returns the channel count.
        /// </summary>
        public int ExportSumFile(CFAMeasArchivSumFile MeasFile, string destinationPath)
        {
            _SumMeasFile = MeasFile;
            _destinationPath = destinationPath;
            return ExportSumMeasFile();
        }

        /// <summary>
        /// Uses the previously set _destinationPath, if any.
        /// </summary>
        public int ExportSumFile(CFAMeasArchivSumFile MeasFile)
        {
            _SumMeasFile = MeasFile;
            return ExportSumMeasFile();
        }

        /// <summary>
        /// Returns a path that does not exist yet. If _destinationPath is set, only the file name
        /// is kept and moved into that folder. If the name is taken, "~1", "~2" and so on are
        /// inserted before the extension until a free name is found. The loop has no upper bound.
        /// </summary>
        private string GetExcelFilename(string fileExcelName)
        {
            if (!string.IsNullOrEmpty(_destinationPath))
            {
                fileExcelName = _destinationPath + @"\" + Path.GetFileName(fileExcelName);
            }

            if (System.IO.File.Exists(fileExcelName))
            {
                int i = 1;
                while (true)
                {
                    // Example: "D:\out\run.dat.xlsx" exists, so this tries
                    // "D:\out\run.dat~1.xlsx", then "D:\out\run.dat~2.xlsx". Only ".xlsx" counts
                    // as the extension here.
                    string tmpFile = Path.GetDirectoryName(fileExcelName) + @"\" + Path.GetFileNameWithoutExtension(fileExcelName) + "~" + i + Path.GetExtension(fileExcelName);
                    if (!System.IO.File.Exists(tmpFile)) return tmpFile;
                    i++;
                }
            }
            else return fileExcelName;
        }

        /// <summary>
        /// Writes the sheets for _MeasFiles[fileCount], reading values from IMeasCount onward. The
        /// do-while adds another sheet each time the data loop stops at a MAX_COLUMNS boundary with
        /// values left over. Every continuation sheet repeats the full header block.
        /// </summary>
        private void CreateSheet(int fileCount)
        {
            bool nextSheet;
            do
            {
                nextSheet = false;
                // Continues the workbook-wide numbering, so a continuation sheet gets the next
                // free id.
                Id = Id + 1;
                
                WorksheetPart SheetPart = WorkbookPart.AddNewPart<WorksheetPart>();
                // Sheet name is the 1-based file number, a ".k" suffix where k is IMeasCount /
                // MAX_COLUMNS, device type, serial without "SN_", and the optional channel.
                // Example: the second sheet of file 3 starts at IMeasCount 1,000,000 and gets
                // "3.1) ...". The first sheet has no suffix. Logger must be a CFAMeasDataLogger
                // here and below; any other type throws InvalidCastException.
                Sheet sheet = new Sheet()
                {
                    Id = WorkbookPart.GetIdOfPart(SheetPart),
                    SheetId = Id,
                    Name = (fileCount + 1) + (IMeasCount >= MAX_COLUMNS ? "." + (IMeasCount/MAX_COLUMNS) : "") + ") " + _MeasFiles[fileCount].Devicetyp + "-" + ((CFAMeasDataLogger)_MeasFiles[fileCount].Logger).DokuDeviceSeriennummer.Replace("SN_", "") + (!string.IsNullOrEmpty(_MeasFiles[fileCount].KanalNr) ? "-" + _MeasFiles[fileCount].KanalNr : "")
                };
                Sheets.Append(sheet);

                // The writer streams XML, so each WriteStartElement needs a matching
                // WriteEndElement, in the order worksheet, columns, sheetData.
                using (OpenXmlWriter writer = OpenXmlWriter.Create(SheetPart))
                {
                    Worksheet worksheet = new Worksheet();
                    SheetData sheetData = new SheetData();
                    writer.WriteStartElement(worksheet);

                    //Spaltenbreiten definieren
                    writer.WriteStartElement(new Columns());
                    //Spaltenbreite 1
                    List<OpenXmlAttribute> oxa = new List<OpenXmlAttribute>();
                    Column column = new Column();
                    oxa.Add(new OpenXmlAttribute("min", null, "1"));
                    oxa.Add(new OpenXmlAttribute("max", null, "1"));
                    oxa.Add(new OpenXmlAttribute("width", null, "20"));
                    writer.WriteStartElement(column, oxa);
                    writer.WriteEndElement();
                    //Spaltenbreite 2
                    oxa = new List<OpenXmlAttribute>();
                    column = new Column();
                    oxa.Add(new OpenXmlAttribute("min", null, "2"));
                    oxa.Add(new OpenXmlAttribute("max", null, "2"));
                    oxa.Add(new OpenXmlAttribute("width", null, "35"));
                    writer.WriteStartElement(column, oxa);
                    writer.WriteEndElement();
                    //Spaltenbreite 3
                    oxa = new List<OpenXmlAttribute>();
                    column = new Column();
                    oxa.Add(new OpenXmlAttribute("min", null, "3"));
                    oxa.Add(new OpenXmlAttribute("max", null, "3"));
                    oxa.Add(new OpenXmlAttribute("width", null, "35"));
                    writer.WriteStartElement(column, oxa);
                    writer.WriteEndElement();
                    writer.WriteEndElement();

                    writer.WriteStartElement(sheetData);

                    // Header block of label/value rows. The third cell of each row is written
                    // empty with a style so that every row fills all three columns.
                    CBRExcelParts.WriteExcelRow(writer, OpenXmlExportHelper, new List<ReportCell>()
                    {
                        new ReportCell().CreateCell(Resources.SeldetecExcelMeasurementValues, eExcelCellType.SharedStringDarkGreenBold),
                        new ReportCell().CreateCell(null, eExcelCellType.IntegerDarkGreenBold),
                        new ReportCell().CreateCell("", eExcelCellType.SharedStringDarkGreenBold)
                    });
                    CBRExcelParts.WriteExcelRow(writer, OpenXmlExportHelper, new List<ReportCell>()
                    {
                        new ReportCell().CreateCell(Resources.MeasurementProtocolFile, eExcelCellType.SharedStringLightGreenBold),
                        new ReportCell().CreateCell(_MeasFiles[fileCount].PathFileName, eExcelCellType.SharedStringGrey),
                        new ReportCell().CreateCell(null, eExcelCellType.IntegerGrey)
                    });
                    // The start time is written as an OLE Automation date number formatted with
                    // the invariant culture, so it always uses "." as the decimal mark regardless
                    // of the current culture.
                    CBRExcelParts.WriteExcelRow(writer, OpenXmlExportHelper, new List<ReportCell>()
                    {
                        new ReportCell().CreateCell(Resources.StartTime, eExcelCellType.SharedStringLightGreenBold),
                        new ReportCell().CreateCell(_MeasFiles[fileCount].Date.ToOADate().ToString(CultureInfo.InvariantCulture), eExcelCellType.DateGrey),
                        new ReportCell().CreateCell("", eExcelCellType.SharedStringGrey)
                    });
                    CBRExcelParts.WriteExcelRow(writer, OpenXmlExportHelper, new List<ReportCell>()
                    {
                        new ReportCell().CreateCell(Resources.Company, eExcelCellType.SharedStringLightGreenBold),
                        new ReportCell().CreateCell(Bu.DigiVision.Bases.AppGlobal.AppProgSettings.Company, eExcelCellType.SharedStringGrey),
                        new ReportCell().CreateCell("", eExcelCellType.SharedStringGrey)
                    });
                    CBRExcelParts.WriteExcelRow(writer, OpenXmlExportHelper, new List<ReportCell>()
                    {
                        new ReportCell().CreateCell(Resources.Tester, eExcelCellType.SharedStringLightGreenBold),
                        new ReportCell().CreateCell(Bu.DigiVision.Bases.AppGlobal.AppProgSettings.UserCurrent.Username, eExcelCellType.SharedStringGrey),
                        new ReportCell().CreateCell("", eExcelCellType.SharedStringGrey)
                    });
                    // For device type "ML", the station and serial rows become a math-logic row
                    // and a formula row, and the formula is taken from Logger.Formel instead of
                    // the serial number.
                    CBRExcelParts.WriteExcelRow(writer, OpenXmlExportHelper, new List<ReportCell>()
                    {
                        new ReportCell().CreateCell(_MeasFiles[fileCount].Devicetyp == "ML" ? Resources.RIGHTS_chkRightsMathLogic : Resources.StationName, eExcelCellType.SharedStringLightGreenBold),
                        new ReportCell().CreateCell(_MeasFiles[fileCount].StationName, eExcelCellType.SharedStringGrey),
                        new ReportCell().CreateCell("", eExcelCellType.SharedStringGrey)
                    });
                    CBRExcelParts.WriteExcelRow(writer, OpenXmlExportHelper, new List<ReportCell>()
                    {
                        new ReportCell().CreateCell(_MeasFiles[fileCount].Devicetyp == "ML" ? Resources.MATH_Editor_gbFormel : Resources.DeviceSn, eExcelCellType.SharedStringLightGreenBold),
                        new ReportCell().CreateCell(_MeasFiles[fileCount].Devicetyp == "ML" ? _MeasFiles[fileCount].Logger.Formel : ((CFAMeasDataLogger)_MeasFiles[fileCount].Logger).DokuDeviceSeriennummer, eExcelCellType.SharedStringGrey),
                        new ReportCell().CreateCell("", eExcelCellType.SharedStringGrey)
                    });
                    CBRExcelParts.WriteExcelRow(writer, OpenXmlExportHelper, new List<ReportCell>()
                    {
                        new ReportCell().CreateCell(Resources.Component, eExcelCellType.SharedStringLightGreenBold),
                        new ReportCell().CreateCell(_MeasFiles[fileCount].Bauteil, eExcelCellType.SharedStringGrey),
                        new ReportCell().CreateCell("", eExcelCellType.SharedStringGrey)
                    });
                    CBRExcelParts.WriteExcelRow(writer, OpenXmlExportHelper, new List<ReportCell>()
                    {
                        new ReportCell().CreateCell(Resources.Batch, eExcelCellType.SharedStringLightGreenBold),
                        new ReportCell().CreateCell(_MeasFiles[fileCount].Charge, eExcelCellType.SharedStringGrey),
                        new ReportCell().CreateCell("", eExcelCellType.SharedStringGrey)
                    });
                    CBRExcelParts.WriteExcelRow(writer, OpenXmlExportHelper, new List<ReportCell>()
                    {
                        new ReportCell().CreateCell(Resources.PartsSn, eExcelCellType.SharedStringLightGreenBold),
                        new ReportCell().CreateCell(_MeasFiles[fileCount].SerialNr, eExcelCellType.SharedStringGrey),
                        new ReportCell().CreateCell("", eExcelCellType.SharedStringGrey)
                    });
                    // The channel row appears only when KanalNr is set, so the header block is one
                    // row shorter without it.
                    if (!string.IsNullOrEmpty(_MeasFiles[fileCount].KanalNr))
                    {
                        CBRExcelParts.WriteExcelRow(writer, OpenXmlExportHelper, new List<ReportCell>()
                        {
                            new ReportCell().CreateCell(Resources.Channel, eExcelCellType.SharedStringLightGreenBold),
                            new ReportCell().CreateCell(_MeasFiles[fileCount].KanalNr, eExcelCellType.SharedStringGrey),
                            new ReportCell().CreateCell("", eExcelCellType.SharedStringGrey)
                        });
                    }
                    // A null remark is written as an empty string.
                    CBRExcelParts.WriteExcelRow(writer, OpenXmlExportHelper, new List<ReportCell>()
                    {
                        new ReportCell().CreateCell(Resources.Remark, eExcelCellType.SharedStringLightGreenBold),
                        new ReportCell().CreateCell(((CFAMeasDataLogger)_MeasFiles[fileCount].Logger).DokuRemark == null ? "" : ((CFAMeasDataLogger)_MeasFiles[fileCount].Logger).DokuRemark, eExcelCellType.SharedStringGrey),
                        new ReportCell().CreateCell("", eExcelCellType.SharedStringGrey)
                    });
                    CBRExcelParts.WriteExcelRow(writer, OpenXmlExportHelper, new List<ReportCell>()
                    {
                        new ReportCell().CreateCell(Resources.Unit, eExcelCellType.SharedStringLightGreenBold),
                        new ReportCell().CreateCell(_MeasFiles[fileCount].Logger.Unit, eExcelCellType.SharedStringGrey),
                        new ReportCell().CreateCell("", eExcelCellType.SharedStringGrey)
                    });
                    CBRExcelParts.WriteExcelRow(writer, OpenXmlExportHelper, new List<ReportCell>() { 
                        new ReportCell().CreateCell(Resources.MeasuredValues, eExcelCellType.SharedStringLightGreenBold), 
                        new ReportCell().CreateCell(((CFAMeasDataLogger)_MeasFiles[fileCount].Logger).Count.ToString(), eExcelCellType.IntegerGrey),
                        new ReportCell().CreateCell("", eExcelCellType.SharedStringGrey)
                    });
                    // ToString uses the current culture, so in a comma culture "3,75" becomes
                    // "3.75" before it is stored as a float cell.
                    CBRExcelParts.WriteExcelRow(writer, OpenXmlExportHelper, new List<ReportCell>() { 
                        new ReportCell().CreateCell(Resources.Minimum, eExcelCellType.SharedStringLightGreenBold), 
                        new ReportCell().CreateCell( ((CFAMeasDataLogger)_MeasFiles[fileCount].Logger).ValueMin.ToString().Replace(DecimalChar,"."), eExcelCellType.FloatGrey),
                        new ReportCell().CreateCell("", eExcelCellType.SharedStringGrey)
                    });
                    CBRExcelParts.WriteExcelRow(writer, OpenXmlExportHelper, new List<ReportCell>() { 
                        new ReportCell().CreateCell(Resources.Maximum, eExcelCellType.SharedStringLightGreenBold),
                        new ReportCell().CreateCell(((CFAMeasDataLogger)_MeasFiles[fileCount].Logger).ValueMax.ToString().Replace(DecimalChar,"."), eExcelCellType.FloatGrey),
                        new ReportCell().CreateCell("", eExcelCellType.SharedStringGrey)
                    });
                    // Empty spacer row between the header block and the data series.
                    CBRExcelParts.WriteExcelRow(writer, OpenXmlExportHelper, new List<ReportCell>() { 
                        new ReportCell().CreateCell("", eExcelCellType.SharedStringWhite), 
                        new ReportCell().CreateCell("", eExcelCellType.SharedStringWhite),
                        new ReportCell().CreateCell("", eExcelCellType.SharedStringWhite)
                    });
                    CBRExcelParts.WriteExcelRow(writer, OpenXmlExportHelper, new List<ReportCell>() { 
                        new ReportCell().CreateCell(Resources.MeasurementSeries, eExcelCellType.SharedStringDarkGreenBold), 
                        new ReportCell().CreateCell("", eExcelCellType.SharedStringDarkGreenBold),
                        new ReportCell().CreateCell("", eExcelCellType.SharedStringDarkGreenBold)
                    });
                    CBRExcelParts.WriteExcelRow(writer, OpenXmlExportHelper, new List<ReportCell>() { 
                        new ReportCell().CreateCell(Resources.Counter, eExcelCellType.SharedStringLightGreenBold), 
                        new ReportCell().CreateCell(Resources.Time_s, eExcelCellType.SharedStringLightGreenBold),
                        new ReportCell().CreateCell(Resources.MeasuredValue, eExcelCellType.SharedStringLightGreenBold)
                    });

                    // The counter column is IMeasCount + 1, a 1-based index over the whole file.
                    // The first row of a continuation sheet therefore reads 1,000,001, not 1. Time
                    // and value use the same separator replacement as the min/max rows.
                    while (IMeasCount< _MeasFiles[fileCount].Logger.MessDaten.Count)
                    {
                        CBRExcelParts.WriteExcelRow(writer, OpenXmlExportHelper, new List<ReportCell>() { 
                            new ReportCell().CreateCell((IMeasCount + 1).ToString(), eExcelCellType.IntegerGrey), 
                            new ReportCell().CreateCell(_MeasFiles[fileCount].Logger.MessDaten[IMeasCount].Sec.ToString().Replace(DecimalChar,"."), eExcelCellType.FloatGrey),
                            new ReportCell().CreateCell(_MeasFiles[fileCount].Logger.MessDaten[IMeasCount].Value.ToString().Replace(DecimalChar,"."), eExcelCellType.FloatGrey)
                        });
                        IMeasCount++;
                        // Splits only when values remain. With exactly 2,000,000 values, the check
                        // at IMeasCount 2,000,000 fails the second test, so the loop ends normally
                        // and no empty third sheet is created.
                        if (IMeasCount % MAX_COLUMNS == 0 && IMeasCount < _MeasFiles[fileCount].Logger.MessDaten.Count)
                        {
                            nextSheet = true;
                            break;
                        }
                    }

                    // Closes sheetData and then worksheet, in reverse order of opening, before the
                    // writer is closed and the do-while decides whether to open another sheet.
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.Close();
                }
            } while (nextSheet);
        }

        /// <summary>
        /// Erstellt eine XLSX Datei aus einer Summendatei
        /// </summary>
        private int ExportSumMeasFile()
        {
            // After the channel loops, fileCount equals Kanalanzahl and is returned as the number
            // of exported channels.
            int fileCount = 0;

            // FileName is shown in the overview sheet. The workbook is named after the sum file
            // with ".xlsx" appended and then passed through GetExcelFilename.
            FileName = _SumMeasFile.PathFileName;
            FileExcelName = _SumMeasFile.PathFileName + ".xlsx";
            FileExcelName = GetExcelFilename(FileExcelName);

            // Disposing the document at the end of the using block saves the package, so every
            // part must be added inside it.
            using (SpreadSheet = SpreadsheetDocument.Create(FileExcelName, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart = SpreadSheet.AddWorkbookPart();

                OpenXmlExportHelper = new OpenXmlWriterHelper();
                // The custom stylesheet is saved before any row is written, using the same helper
                // that every WriteExcelRow call in this workbook receives.
                OpenXmlExportHelper.SaveCustomStylesheet(WorkbookPart);

                Workbook = WorkbookPart.Workbook = new Workbook();
                Sheets = Workbook.AppendChild(new Sheets());

                Id = 0;
                // Starts an empty list for the channel files. The overview loop below fills it,
                // and it must run first because CreateSheet indexes _MeasFiles by the same
                // fileCount.
                _MeasFiles = new List<CFAMeasArchivMeasFile>(_SumMeasFile.Kanalanzahl);

                // The overview sheet takes id 1, so the channel sheets added later continue from
                // 2.
                Id = Id + 1;
                WorksheetPart summarySheetPart = WorkbookPart.AddNewPart<WorksheetPart>();
                Sheet summarySheet = new Sheet()
                {
                    Id = WorkbookPart.GetIdOfPart(summarySheetPart),
                    SheetId = Id,
                    Name = Resources.Overview
                };
                Sheets.Append(summarySheet);

                using (OpenXmlWriter writer = OpenXmlWriter.Create(summarySheetPart))
                {
                    Worksheet worksheet = new Worksheet();
                    SheetData sheetData = new SheetData();
                    writer.WriteStartElement(worksheet);

                    //Spaltenbreiten definieren
                    writer.WriteStartElement(new Columns());
                    //Spaltenbreite 1
                    List<OpenXmlAttribute> oxa = new List<OpenXmlAttribute>();
                    Column column = new Column();
                    oxa.Add(new OpenXmlAttribute("min", null, "1"));
                    oxa.Add(new OpenXmlAttribute("max", null, "1"));
                    oxa.Add(new OpenXmlAttribute("width", null, "20"));
                    writer.WriteStartElement(column, oxa);
                    writer.WriteEndElement();
                    //Spaltenbreite 2
                    oxa = new List<OpenXmlAttribute>();
                    column = new Column();
                    oxa.Add(new OpenXmlAttribute("min", null, "2"));
                    oxa.Add(new OpenXmlAttribute("max", null, "2"));
                    oxa.Add(new OpenXmlAttribute("width", null, "20"));
                    writer.WriteStartElement(column, oxa);
                    writer.WriteEndElement();
                    //Spaltenbreite 3
                    oxa = new List<OpenXmlAttribute>();
                    column = new Column();
                    oxa.Add(new OpenXmlAttribute("min", null, "3"));
                    oxa.Add(new OpenXmlAttribute("max", null, "3"));
                    // Column 3 is wide because it holds the full protocol file paths.
                    oxa.Add(new OpenXmlAttribute("width", null, "150"));
                    writer.WriteStartElement(column, oxa);
                    writer.WriteEndElement();
                    writer.WriteEndElement();

                    writer.WriteStartElement(sheetData);

                    CBRExcelParts.WriteExcelRow(writer, OpenXmlExportHelper, new List<ReportCell>()
                    {
                        new ReportCell().CreateCell(Resources.Overview, eExcelCellType.SharedStringDarkGreenBold),
                        new ReportCell().CreateCell("", eExcelCellType.SharedStringDarkGreenBold),
                        new ReportCell().CreateCell("", eExcelCellType.SharedStringDarkGreenBold)
                    });
                    CBRExcelParts.WriteExcelRow(writer, OpenXmlExportHelper, new List<ReportCell>()
                    {
                        new ReportCell().CreateCell(Resources.SumProtocolFile, eExcelCellType.SharedStringLightGreenBold),
                        new ReportCell().CreateCell(FileName, eExcelCellType.SharedStringGrey),
                        new ReportCell().CreateCell(null, eExcelCellType.IntegerGrey)
                    });

                    CBRExcelParts.WriteExcelRow(writer, OpenXmlExportHelper, new List<ReportCell>()
                    {
                        new ReportCell().CreateCell("", eExcelCellType.SharedStringWhite),
                        new ReportCell().CreateCell("", eExcelCellType.SharedStringWhite),
                        new ReportCell().CreateCell("", eExcelCellType.SharedStringWhite)
                    });

                    // Column headings for the channel table: sheet name, value count and file
                    // path.
                    CBRExcelParts.WriteExcelRow(writer, OpenXmlExportHelper, new List<ReportCell>()
                    {
                        new ReportCell().CreateCell(Resources.SpreadSheet, eExcelCellType.SharedStringDarkGreenBold),
                        new ReportCell().CreateCell(Resources.MeasuredValues, eExcelCellType.SharedStringDarkGreenBold),
                        new ReportCell().CreateCell(Resources.ProtocolFilePath, eExcelCellType.SharedStringDarkGreenBold)
                    });

                    // ProtocolFiles must hold at least Kanalanzahl entries. For each channel, the
                    // values are loaded now because CreateSheet reads them later. The file is
                    // appended to _MeasFiles at index fileCount. The value count comes from the
                    // MEAS/COUNT key of the protocol file read as an ini file, with "0" as the
                    // default, not from the loaded data.
                    for (fileCount = 0; fileCount < _SumMeasFile.Kanalanzahl; fileCount++)
                    {
                        _SumMeasFile.ProtocolFiles[fileCount].ReadLoggerValuesFromFile();
                        _MeasFiles.Add(_SumMeasFile.ProtocolFiles[fileCount]);
                        CFAIni ini = new CFAIni(_SumMeasFile.ProtocolFiles[fileCount].PathFileName, null);
                        string value = "";
                        ini.ReadValue("MEAS", "COUNT", "0", out value);

                        // The first cell repeats the sheet name pattern of CreateSheet without the
                        // number prefix, so overview rows can be matched to their sheets.
                        CBRExcelParts.WriteExcelRow(writer, OpenXmlExportHelper, new List<ReportCell>()
                        {
                            new ReportCell().CreateCell(_MeasFiles[fileCount].Devicetyp + "-" + ((CFAMeasDataLogger)_MeasFiles[fileCount].Logger).DokuDeviceSeriennummer.Replace("SN_", "") + (string.IsNullOrEmpty(_MeasFiles[fileCount].KanalNr) ? "" : "-" + _MeasFiles[fileCount].KanalNr), eExcelCellType.SharedStringGrey),
                            new ReportCell().CreateCell(value, eExcelCellType.IntegerGrey),
                            new ReportCell().CreateCell(_SumMeasFile.ProtocolFiles[fileCount].PathFileName, eExcelCellType.SharedStringGrey)
                        });
                    }

                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.Close();
                }

                // One sheet group per channel. IMeasCount is reset so each channel starts at its
                // first value and its first sheet has no continuation suffix.
                for (fileCount = 0; fileCount < _SumMeasFile.Kanalanzahl; fileCount++)
                {
                    IMeasCount = 0;
                    CreateSheet(fileCount);
                }

                // Runs after all sheets are written, with the helper that was passed to every row.
                OpenXmlExportHelper.CreateShareStringPart(WorkbookPart);
            }

            // Returns Kanalanzahl, or 0 if the sum file has no channels.
            return fileCount;
        }

        /// <summary>
        /// Builds one workbook per entry in _MeasFiles. Everything tied to a workbook is recreated
        /// on each pass: the document, parts, helper, Id and IMeasCount. An exception ends the
        /// export at the current file, and workbooks already saved stay on disk.
        /// </summary>
        private int ExportMeasFiles()
        {
            int fileCount = 0;

            for (fileCount = 0; fileCount < _MeasFiles.Count; fileCount++)
            {
                FileName = _MeasFiles[fileCount].PathFileName;
                FileExcelName = _MeasFiles[fileCount].PathFileName + ".xlsx";
                FileExcelName = GetExcelFilename(FileExcelName);

                using (SpreadSheet = SpreadsheetDocument.Create(FileExcelName, SpreadsheetDocumentType.Workbook))
                {
                    WorkbookPart = SpreadSheet.AddWorkbookPart();
                    
                    OpenXmlExportHelper = new OpenXmlWriterHelper();
                    OpenXmlExportHelper.SaveCustomStylesheet(WorkbookPart);

                    Workbook = WorkbookPart.Workbook = new Workbook();
                    Sheets = Workbook.AppendChild(new Sheets());

                    IMeasCount = 0;
                    // Values must be loaded before CreateSheet reads Logger.MessDaten.
                    _MeasFiles[fileCount].ReadLoggerValuesFromFile();

                    // Each workbook numbers its sheets from 1, including any continuation sheets
                    // of a long file.
                    Id = 0;
                    CreateSheet(fileCount);

                    // Called after CreateSheet, so every row of every sheet has already gone
                    // through this helper.
                    OpenXmlExportHelper.CreateShareStringPart(WorkbookPart);
                }
            }

            // Returns _MeasFiles.Count, the loop's end value.
            return fileCount;
        }
    }
}
