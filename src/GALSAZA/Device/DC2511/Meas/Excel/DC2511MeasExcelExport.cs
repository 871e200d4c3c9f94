/*
 * Turns a DC2511 measurement protocol into a report object and hands it to an exporter picked by a
 * format index. It produces either a statistic table of one value row or a detailed protocol split
 * into sections. Each public entry point either loads the protocol from a file or takes one
 * already loaded, builds the report through its private builder, optionally lets the user choose a
 * target path in a save dialog, and then creates the target folder and writes the file. The
 * builders share four fields as a working cursor: the current main and sub category that lines go
 * into, the protocol's value objects and a reflection tool, which the lookup helpers at the end
 * read. A failed load, a protocol of the wrong type and a cancelled dialog all return false, and
 * exceptions from creating the folder or writing the file are caught and also return false.
 */
using System;
using System.Collections.Generic;

using GALSAZA.Device.DC2511.Properties;
using GALSAZA.Device.DC2511.Meas.Parameter;
using GALSAZA.Device.DC2511.Parameter;
using GALSAZA.Device.DC2511.Parameter.DataTyps;
using System.Windows.Forms;
using System.IO;
using MeldaTra.Reflection.Contracts;
using MeldaTra.Reflection.Implementation;
using MeldaTra.Reporting.Contracts;
using MeldaTra.Reporting.Contracts.Options;
using MeldaTra.Reporting.Objects;
using MeldaTra.Factory;
using MeldaTra.Logging.Contracts;
using MeldaTra.Factory.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Utilities.File;

namespace GALSAZA.Device.DC2511.Meas.Excel
{
    /// <summary>
    /// Uses the inherited AppContext for the persistence provider and the application settings,
    /// while the exporters come from GlobalFactory.CurrentAppContext.
    /// </summary>
    public class DC2511MeasExcelExport : CBCFServiceBase
    {
        // Objekte für die Statistik, 
        private CBCRReportMainCategory currentMainCategorie;
        /// <summary>
        /// Section that report lines are currently appended to; the builders reassign it each time
        /// they open a new section, so where a line lands depends on which Add ran last.
        /// </summary>
        private CBCRReportSubCategory currentSubCategorie;
        /// <summary>
        /// Reflection tool over the protocol last passed to a builder; only IsSettingActiveBool
        /// reads it, and it stays null until a builder has run on this instance.
        /// </summary>
        private CBCRModelReflectionTool rt;
        /// <summary>
        /// Value objects of the protocol built most recently, searched by Get_RangeTitle; each
        /// builder call replaces the whole list.
        /// </summary>
        private List<DC2511MeasValuesObject> values;

        /// <summary>
        /// Export statistik data
        /// </summary>
        public bool ExportStatisticMeasdata(string sSourceFileName, string sTargetFileName, bool bSelectExcelFilename, int exportFileFormat)
        {
            // Load source protocol
            DC2511MeasParameter dC2511MeasParameter;
            // A null from the persistence provider means the file could not be loaded, so the
            // export stops with false before any report is built.
            if ((dC2511MeasParameter = AppContext.GetService<IBCPPersistenceProvider>().Load<DC2511MeasParameter>(sSourceFileName)) == null)
            {
                // Measurement not loaded successfully
                return false;
            }

            // Units are brought up to date on the freshly loaded protocol before it goes to the
            // overload that builds and writes the report.
            dC2511MeasParameter.UdapteAllUnits();
            return ExportStatisticMeasdata(dC2511MeasParameter, sTargetFileName, bSelectExcelFilename, exportFileFormat);
        }

        /// <summary>
        /// Export statistik data
        /// </summary>
        public bool ExportStatisticMeasdata(IBCPMeasParameters sourceProtocol, string sTargetFileName, bool bSelectExcelFilename, int exportFileFormat)
        {
            // The format index maps to an extension and an exporter service key: 0 gives xls with
            // ExportExcel97, 1 gives xlsx with ExportExcelOpenXml, and any other value, e.g. 2 or
            // -1, falls through to csv with ExportCsv.
            string sTargetExt = "";
            string sExportAs = "";

            if (exportFileFormat == 0)
            {
                sTargetExt = "xls";
                sExportAs = "ExportExcel97";
            }
            else if (exportFileFormat == 1)
            {
                sTargetExt = "xlsx";
                sExportAs = "ExportExcelOpenXml";
            }
            else
            {
                sTargetExt = "csv";
                sExportAs = "ExportCsv";
            }

            // Create ReportObject
            CBCRReportObject cBCRReportObject;
            // A null report object means the protocol is not a DC2511MeasParameter; nothing is
            // written and no dialog is shown.
            if ((cBCRReportObject = CreateStatisticReportObject(sourceProtocol)) == null)
            {
                return false;
            }

            // Export measurement protocol
            string sExportFilename = sTargetFileName.Replace(".meas2511", "");

            // sExportFilename now holds the target with every ".meas2511" removed, e.g.
            // C:\data\run.meas2511 becomes C:\data\run. The extension is added later, and only
            // when no dialog is used.
            IBCRExport exporter;
            if (bSelectExcelFilename)
            {
                // Select path and filename
                sExportFilename = sExportFilename.Replace("*", "");
                // Asterisks are stripped from the suggested name before it seeds the dialog. This
                // dialog does not ask before overwriting an existing file, unlike the one in
                // ExportMeasdata.
                SaveFileDialog dialog = new SaveFileDialog
                {
                    Title = Resources.ExportMeasprotocol,
                    Filter = string.Format("{0} {1}", Resources.ExcelFiles, string.Format("(*.{0})|*.{1}", sTargetExt, sTargetExt)),
                    DefaultExt = sTargetExt,
                    InitialDirectory = Path.GetDirectoryName(sExportFilename),
                    OverwritePrompt = false,
                    FileName = Path.GetFileName(sExportFilename)
                };
                // Cancelling the dialog returns false; the report has been built by then, but
                // nothing is written.
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                // The name from the dialog already carries the extension through DefaultExt, which
                // is why the append below is skipped in this branch.
                sExportFilename = dialog.FileName;
            }
            // Prepare ExportTool and generate file
            exporter = GlobalFactory.CurrentAppContext.GetService<IBCRExport>(sExportAs);
            // Only the report object is handed to the exporter resolved by the service key chosen
            // above; both other InitializeReport arguments stay null.
            exporter.InitializeReport(null, cBCRReportObject, null);

            if (bSelectExcelFilename)
            {
                //Exportfile already created so don't create a new one, just export
            }
            else
            {
                // Without a dialog, the extension is appended to the stripped name, e.g.
                // C:\data\run with format 1 becomes C:\data\run.xlsx.
                sExportFilename += string.Format(".{0}", sTargetExt);
            }

            try
            {
                // A missing target folder is created first so that the exporter can write into a
                // new path.
                if (!Directory.Exists(Path.GetDirectoryName(sExportFilename)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(sExportFilename));
                }

                // The statistic export writes through ExportStatistic, whereas the detailed
                // protocol uses Export.
                exporter.ExportStatistic(sExportFilename);

            }
            catch (Exception e)
            {
                // The message box appears only in interactive dialog mode. In unattended mode the
                // failure is reported solely through the false return, and the exception message
                // is not kept.
                if (bSelectExcelFilename)
                {
                    MessageBox.Show(string.Format("{0}{1}{2}: {3}", Resources.FileSaveError, "\n\n", Resources.Description, e.Message),
                        Resources.Save, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Create statistik data
        /// </summary>
        private CBCRReportObject CreateStatisticReportObject(IBCPMeasParameters sourceProtocol)
        {

            //cast meassurement protocol
            DC2511MeasParameter dC2511Protocol = sourceProtocol as DC2511MeasParameter;
            // Any protocol that is not a DC2511MeasParameter, including null, yields null, which
            // the caller turns into a false return.
            if (dC2511Protocol == null)
            {
                return null;
            }

            //new ReportObject
            CBCRReportObject excelFileObject = new CBCRReportObject();

            //Statistik Werte
            values = dC2511Protocol.GetMeasValuesObjects();

            //ReflectionTool
            rt = new CBCRModelReflectionTool(sourceProtocol);

            // Main Head
            currentMainCategorie = excelFileObject.MainCategories.Add(Resources.REP_MeasurementProtocol);

            // Statistik Headings
            currentSubCategorie = currentMainCategorie.SubCategories.Add(Resources.DigiControlExcelStatistic, true);

            //Doesn't use the default header
            currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Resources.CreatedWithDevice, dC2511Protocol.Info_Ident }, true, CBCRReportLine.LineStyle.Header));
            currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Resources.DeviceSerial, dC2511Protocol.DeviceSerialNo }, true, CBCRReportLine.LineStyle.Header));
            currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Resources.StationName, dC2511Protocol.DeviceStationName }, true, CBCRReportLine.LineStyle.Header));

            // Lines in the header block are key/value pairs in the Header style. The component
            // line appears only when DocuComponent has text, while the device ident, serial number
            // and station lines are written even when their values are empty.
            if (!string.IsNullOrEmpty(dC2511Protocol.DocuComponent))
            {
                currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Resources.Component, dC2511Protocol.DocuComponent }, true, CBCRReportLine.LineStyle.Header));
            }

            // Batch, remark and editor each go into the header block only when their own setting
            // is on. When that setting is off, batch and remark move to columns of the value table
            // further down, while the editor then appears nowhere.
            if (AppContext.ApplicationSettings.ExcelStatisticBatchHeader)
            {
                if (!string.IsNullOrEmpty(dC2511Protocol.DocuBatch))
                {
                    currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Resources.Batch, dC2511Protocol.DocuBatch }, true, CBCRReportLine.LineStyle.Header));
                }
            }
            

            if (AppContext.ApplicationSettings.ExcelStatisticRemarkHeader)
            {
                if (!string.IsNullOrEmpty(dC2511Protocol.DocuRemark))
                {
                    currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Resources.Remark, dC2511Protocol.DocuRemark }, true, CBCRReportLine.LineStyle.Header));
                }
            }

            if (AppContext.ApplicationSettings.ExcelStatisticEditorHeader)
            {
                // Editor
                if (!string.IsNullOrEmpty(dC2511Protocol.Info_Editor))
                {
                    currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Resources.Editor, dC2511Protocol.Info_Editor }, true, CBCRReportLine.LineStyle.Header));
                }
            }

            // The worker line is always added, even when Info_Creator is empty, and closes the
            // header block before the limit lines.
            currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Resources.Worker, dC2511Protocol.Info_Creator }, true, CBCRReportLine.LineStyle.Header));

            // Becomes true once any limit line is written; it decides whether the value table gets
            // a section of its own.
            bool mtegrenze = false;
            // Evaluation limits for the channels
            for (int ch = 1; ch <= 5; ch++)
            {
                //check if the channel is activ
                if (dC2511Protocol.GetValue<bool>("KANL_0{0}",ch))
                {
                    // Each active channel adds up to three pairs of lower and upper limit lines,
                    // one pair per enabled evaluation. The key pattern and the channel number are
                    // passed together, so the loop bounds of 1 to 5 keep the "0{0}" style keys to
                    // one digit.
                    float tempMin;
                    float tempMax;
                    //Dynamic Resistance Rac
                    if (dC2511Protocol.GetValue<bool>("LENA_{0}_Rac",ch))
                    {
                        mtegrenze = true;
                        tempMin = dC2511Protocol.GetValue<float>("LIMT{0}_LowerLimitRac",ch);
                        tempMax = dC2511Protocol.GetValue<float>("LIMT{0}_UpperLimitRac",ch);

                        //Write the limits out in the excel format
                        currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { string.Format("{0} {1} {2}", string.Format(Resources.Channel_X, ch), Resources.LowerLimit, Resources.Rac), tempMin, Resources.LimitRacUnit }, true, CBCRReportLine.LineStyle.Header));
                        currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { string.Format("{0} {1} {2}", string.Format(Resources.Channel_X, ch), Resources.UpperLimit, Resources.Rac), tempMax, Resources.LimitRacUnit }, true, CBCRReportLine.LineStyle.Header));
                    }

                    // Static resistance Rdc (only BA 2+)
                    if (dC2511Protocol.BART_P2 < 3)
                    {
                        // Rdc limits are considered only while BART_P2 is below 3; for 3 or higher
                        // they are left out even when the Rdc evaluation is enabled.
                        if (dC2511Protocol.GetValue<bool>("LENA_{0}_Rdc", ch))
                        {
                            mtegrenze = true;
                            tempMin = dC2511Protocol.GetValue<float>("LIMT{0}_LowerLimitRdc", ch);
                            tempMax = dC2511Protocol.GetValue<float>("LIMT{0}_UpperLimitRdc", ch);

                            currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { string.Format("{0} {1} {2}", string.Format(Resources.Channel_X, ch), Resources.LowerLimit, Resources.Rdc), tempMin, Resources.LimitRdcUnit }, true, CBCRReportLine.LineStyle.Header));
                            currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { string.Format("{0} {1} {2}", string.Format(Resources.Channel_X, ch), Resources.UpperLimit, Resources.Rdc), tempMax, Resources.LimitRdcUnit }, true, CBCRReportLine.LineStyle.Header));
                        }
                    }
                    // Cell tension
                    if (dC2511Protocol.GetValue<bool>("LENA_{0}_Ucell", ch))
                    {
                        mtegrenze = true;
                        tempMin = dC2511Protocol.GetValue<float>("LIMT{0}_LowerLimitUcell", ch);
                        tempMax = dC2511Protocol.GetValue<float>("LIMT{0}_UpperLimitUcell", ch);

                        currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { string.Format("{0} {1} {2}", string.Format(Resources.Channel_X, ch), Resources.LowerLimit, Resources.Ucell), tempMin, Resources.LimitUcellUnit }, true, CBCRReportLine.LineStyle.Header));
                        currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { string.Format("{0} {1} {2}", string.Format(Resources.Channel_X, ch), Resources.UpperLimit, Resources.Ucell), tempMax, Resources.LimitUcellUnit }, true, CBCRReportLine.LineStyle.Header));
                    }
                }
            }

            // With at least one limit line, an untitled section is started so that the value table
            // sits apart from the header and limit lines; otherwise the table follows directly in
            // the same section.
            if (mtegrenze)
            {
                currentSubCategorie = currentMainCategorie.SubCategories.Add("", true);
            }
            // The three lists are parallel columns: every column adds exactly one entry to each
            // list, so the title row, the column titles and the values stay aligned. For example,
            // with channel 1 active, only the Rac evaluation enabled, BART_P2 = 3, temperature off
            // and no documentation or order sheet, the columns are time, total result, channel
            // result, Rac value, Rac evaluation, Ucell value and error, which makes seven.
            List<object> header = new List<object>();
            List<object> lineOne = new List<object>();
            List<object> lineTwo = new List<object>();
            // Only the first column of the top row carries the table title; all other columns get
            // an empty string as a placeholder.
            header.AddRange(new object[] { Resources.ValueTable, "" });
            lineOne.AddRange(new object[] { Resources.Time, Resources.REP_TotalResult });
            lineTwo.AddRange(new object[] { dC2511Protocol.Info_Date, dC2511Protocol.MeasResult });

            // Channel readings come from WERT_10, whose Wert1 to Wert5 are picked below for
            // channels 1 to 5.
            DC2511WERT10 measWert10 = dC2511Protocol.WERT_10;

            // Temperature
            if (dC2511Protocol.TEMP_MeasurementEnabled == 1)
            {
                // The temperature column is included only when TEMP_MeasurementEnabled is exactly
                // 1.
                header.Add("");
                lineOne.Add(string.Format("{0} [{1}]", Resources.Temperature, Resources.TemperatureUnit));
                lineTwo.Add(dC2511Protocol.TEMP_MeasuredTemperature);
            }

            for (int i = 1; i <= 5; i++)
            {
                //check if the channel is activ
                if (dC2511Protocol.GetValue<bool>("KANL_0{0}",i))
                {
                    DC2511WERT measWert;
                    //Load the correct channle
                    switch (i)
                    {
                        case 1: measWert = measWert10.Wert1; break;
                        case 2: measWert = measWert10.Wert2; break;
                        case 3: measWert = measWert10.Wert3; break;
                        case 4: measWert = measWert10.Wert4; break;
                        case 5: measWert = measWert10.Wert5; break;
                        // The loop keeps i within 1 to 5, so this fallback to channel 1 is never
                        // reached.
                        default: measWert = measWert10.Wert1; break;
                    }

                    //channel resutl
                    header.Add("");
                    lineOne.Add(string.Format(Resources.MeasResultChannelX, i));
                    // The channel result is written as the IO or NIO text, not as a boolean.
                    lineTwo.Add(dC2511Protocol.GetValue<bool>("MeasResultChannel0{0}",i) ? Resources.UI_IO : Resources.UI_NIO);

                    //value result (Rac)
                    header.Add("");
                    lineOne.Add(string.Format("{0} [{1}] {2}", Resources.MeasValueRac, Resources.LimitRacUnit, string.Format(Resources.Channel_X, i)));
                    // A reading equal to 909090 is written as NaN instead of the raw number. The
                    // Rdc and Ucell columns below apply the same comparison.
                    lineTwo.Add(measWert.ValueRac == 909090f ? float.NaN : measWert.ValueRac);

                    //Evaluation Rac
                    if (dC2511Protocol.GetValue<bool>("LENA_{0}_Rac", i))
                    {
                        // An evaluation column exists only when that evaluation is enabled for the
                        // channel, so the number of columns varies by channel and by protocol.
                        header.Add("");
                        lineOne.Add(string.Format(Resources.EvaluationXChannelY, Resources.Rac, i));
                        lineTwo.Add(dC2511Protocol.GetValue<string>("MeasResultCharChannel0{0}Rac", i));
                    }
                    
                    // Static Resistance Rdc(Only BA2+)
                    if (dC2511Protocol.BART_P2 < 3)
                    {
                        //Value Rdc
                        header.Add("");
                        // Under the same rule of BART_P2 below 3 as the limits, the Rdc value
                        // column is added, and its evaluation column follows only when that
                        // evaluation is enabled.
                        lineOne.Add(string.Format("{0} [{1}] {2}", Resources.MeasValueRdc, Resources.LimitRdcUnit, string.Format(Resources.Channel_X, i)));
                        lineTwo.Add(measWert.ValueRdc == 909090f ? float.NaN : measWert.ValueRdc);

                        //Evaluation Rdc
                        if (dC2511Protocol.GetValue<bool>("LENA_{0}_Rdc", i))
                        {
                            header.Add("");
                            lineOne.Add(string.Format(Resources.EvaluationXChannelY, Resources.Rdc, i));
                            lineTwo.Add(dC2511Protocol.GetValue<string>("MeasResultCharChannel0{0}Rdc", i));
                        }
                    }

                    //CEll tension Ucell
                    header.Add("");
                    // The Ucell value column is always present for an active channel, unlike the
                    // Rdc column.
                    lineOne.Add(string.Format("{0} [{1}] {2}", Resources.MeasValueUcell, Resources.LimitUcellUnit, string.Format(Resources.Channel_X, i)));
                    lineTwo.Add(measWert.ValueVoltage == 909090f ? float.NaN : measWert.ValueVoltage);

                    //Evaluation Ucell
                    if (dC2511Protocol.GetValue<bool>("LENA_{0}_Ucell",i))
                    {
                        header.Add("");
                        lineOne.Add(string.Format(Resources.EvaluationXChannelY, Resources.Ucell, i));
                        lineTwo.Add(dC2511Protocol.GetValue<string>("MeasResultCharChannel0{0}Ucell", i));
                    }

                    // The error column is always present: its cell stays empty when ErrorCode is 0
                    // and otherwise holds the text looked up for that code.
                    header.Add("");
                    lineOne.Add(Resources.MeasError);
                    if (measWert.ErrorCode != 0)
                    {
                        lineTwo.Add(dC2511Protocol.GetMeasErrorCodeText(measWert.ErrorCode));
                    }
                    else
                    {
                        lineTwo.Add("");
                    }
                }
            }

            //if activ print the document element
            if (!string.IsNullOrEmpty(dC2511Protocol.DocuIndex))
            {
                // The part number has no place in the header block, so it becomes a column
                // whenever DocuIndex has text.
                header.Add("");
                lineOne.Add(Resources.PartNo);
                lineTwo.Add(dC2511Protocol.DocuIndex);
            }

            //if activ print the document element
            if (!string.IsNullOrEmpty(dC2511Protocol.DocuBatch) &&  !AppContext.ApplicationSettings.ExcelStatisticBatchHeader)
            {
                // Batch becomes a column only when the header block did not already take it, so it
                // appears at most once in the export.
                header.Add("");
                lineOne.Add(Resources.Batch);
                lineTwo.Add(dC2511Protocol.DocuBatch);
            }

            //if activ print the document element
            if (!AppContext.ApplicationSettings.ExcelStatisticRemarkHeader && !string.IsNullOrEmpty(dC2511Protocol.DocuRemark))
            {
                // Remark follows the same rule as batch, with ExcelStatisticRemarkHeader deciding
                // between the header block and a column.
                header.Add("");
                lineOne.Add(Resources.Remark);
                lineTwo.Add(dC2511Protocol.DocuRemark);
            }

            //Excelexport or order sheet
            if (AppContext.ApplicationSettings.ExcelStatisticExportOrderSheet)
            {
                // The order sheet adds an empty spacer column followed by six columns. Its title
                // sits in the top row above the first of them, the worker column.
                header.Add("");
                lineOne.Add("");
                lineTwo.Add("");
                header.Add(Resources.UI_UctrlParamOrderSheet);
                lineOne.Add(Resources.Worker);
                lineTwo.Add(dC2511Protocol.AUWE);
                header.Add("");
                lineOne.Add(Resources.UI_UctrlSchichtAunr);
                lineTwo.Add(dC2511Protocol.AUNR);
                header.Add("");
                lineOne.Add(Resources.Batch);
                lineTwo.Add(dC2511Protocol.AUCH);
                header.Add("");
                lineOne.Add(Resources.Component);
                lineTwo.Add(dC2511Protocol.AUBA);
                header.Add("");
                lineOne.Add(Resources.SN1);
                lineTwo.Add(dC2511Protocol.AUS1_1);
                header.Add("");
                lineOne.Add(Resources.SN2);
                lineTwo.Add(dC2511Protocol.AUS2_1);
            }

            // Add report lines
            currentSubCategorie.Content.Add(new CBCRReportLine(header.ToArray(), true, CBCRReportLine.LineStyle.Standard));
            // The title row, the column-title row and the value row are appended in that order to
            // the current section; only the value row is created with false as its second
            // argument.
            currentSubCategorie.Content.Add(new CBCRReportLine(lineOne.ToArray(), true, CBCRReportLine.LineStyle.ColumnHeader));
            currentSubCategorie.Content.Add(new CBCRReportLine(lineTwo.ToArray(), false, CBCRReportLine.LineStyle.Values));
            return excelFileObject;
        }

        #region Measurement protocol

        /// <summary>
        /// Export measurement protocol
        /// </summary>
        public bool ExportMeasdata(string sSourceFileName, string sTargetFileName, bool bSelectExcelFilename, int exportFileFormat, bool openFileWithExcel, string editor, string description)
        {
            // Load source protocol
            DC2511MeasParameter dC2511MeasParameter;
            // This is the same load step as in the statistic export: a failed load returns false,
            // and otherwise the units are updated and the protocol goes to the overload below.
            if ((dC2511MeasParameter = AppContext.GetService<IBCPPersistenceProvider>().Load<DC2511MeasParameter>(sSourceFileName)) == null)
            {
                // Measurement not loaded successfully
                return false;
            }

            dC2511MeasParameter.UdapteAllUnits();
            return ExportMeasdata(dC2511MeasParameter, sTargetFileName, bSelectExcelFilename, exportFileFormat, openFileWithExcel, editor, description);
        }

        /// <summary>
        /// Export measurement protocol
        /// </summary>
        public bool ExportMeasdata(IBCPMeasParameters sourceProtocol, string sTargetFileName, bool bSelectExcelFilename, int exportFileFormat, bool openFileWithExcel, string editor, string description)
        {
            // This is the same format mapping as in the statistic export, so any index other than
            // 0 or 1 produces csv.
            string sTargetExt = "";
            string sExportAs = "";

            if (exportFileFormat == 0)
            {
                sTargetExt = "xls";
                sExportAs = "ExportExcel97";
            }
            else if(exportFileFormat == 1)
            {
                sTargetExt = "xlsx";
                sExportAs = "ExportExcelOpenXml";
            }
            else
            {
                sTargetExt = "csv";
                sExportAs = "ExportCsv";
            }

            // Create ReportObject
            CBCRReportObject cBCRReportObject;
            // The editor and description strings only feed optional lines in the details section;
            // when they are null or empty, those lines are left out.
            if ((cBCRReportObject = CreateReportObject(sourceProtocol, editor, description)) == null)
            {
                return false;
            }

            // Export measurement protocol
            string sExportFilename = sTargetFileName.Replace(".meas2511", "");

            IBCRExport exporter;
            // Unlike in the statistic export, the suggested name keeps any asterisks, and the
            // dialog asks before overwriting an existing file.
            if (bSelectExcelFilename)
            {
                // Select path and filename
                SaveFileDialog dialog = new SaveFileDialog
                {
                    Title = Resources.ExportMeasprotocol,
                    Filter = string.Format("{0} {1}", Resources.ExcelFiles, string.Format("(*.{0})|*.{1}",sTargetExt,sTargetExt)),
                    DefaultExt = sTargetExt,
                    InitialDirectory = Path.GetDirectoryName(sExportFilename),
                    OverwritePrompt = true,
                    FileName = Path.GetFileName(sExportFilename)
                };
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                sExportFilename = dialog.FileName;
            }
            // Prepare ExportTool and generate file
            exporter = GlobalFactory.CurrentAppContext.GetService<IBCRExport>(sExportAs);
            exporter.InitializeReport(null, cBCRReportObject, null);

            if (bSelectExcelFilename)
            {
                //Exportfile already created so don't create a new one, just export
            }else{ 
                // The extension is appended only when no dialog supplied the name, as in the
                // statistic export.
                sExportFilename += string.Format(".{0}",sTargetExt);
            }

            try
            {
                if (!Directory.Exists(Path.GetDirectoryName(sExportFilename)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(sExportFilename));
                }

                exporter.Export(sExportFilename);

            }
            catch (Exception e)
            {
                // The message box appears only in dialog mode; otherwise the false return is the
                // only sign of failure.
                if (bSelectExcelFilename)
                {
                    MessageBox.Show(string.Format("{0}{1}{2}: {3}", Resources.FileSaveError, "\n\n", Resources.Description, e.Message),
                        Resources.Save, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                return false;
            }

            // The written file is opened only after a successful export, because any failure above
            // has already returned false.
            if (openFileWithExcel)
            {
                CBCUFileExecute.FileExecute(sExportFilename, false);
            }

            return true;
        }

        /// <summary>
        /// Create ReportObject from MeasurementProtocol-data
        /// </summary>
        private CBCRReportObject CreateReportObject(IBCPMeasParameters sourceProtocol, string editor, string description)
        {

            // A protocol of any other type, or null, yields null, and the caller then returns
            // false.
            DC2511MeasParameter dC2511Protocol = sourceProtocol as DC2511MeasParameter;
            if (dC2511Protocol == null)
            {
                return null;
            }

            CBCRReportObject excelFileObject = new CBCRReportObject();

            // Each builder refills the shared fields, so the helpers at the end see the protocol
            // built most recently.
            values = dC2511Protocol.GetMeasValuesObjects();

            //ReflectionTool
            rt = new CBCRModelReflectionTool(sourceProtocol);

            // MeasurementProtocol
            currentMainCategorie = excelFileObject.MainCategories.Add(Resources.REP_MeasurementProtocol);
            // This titled section stays in the report as a heading with no lines, because the
            // cursor moves straight on to a new untitled section.
            currentSubCategorie = currentMainCategorie.SubCategories.Add(Resources.REP_MeasurementProtocol);

            #region Head

            // Untitled sections serve throughout as blank separators between blocks.
            currentSubCategorie = currentMainCategorie.SubCategories.Add("");

            // MeasurementDetails
            currentSubCategorie = currentMainCategorie.SubCategories.Add(Resources.REP_MeasurementDetails);
            // The details are label/value pairs. Creation date, device, remark, serial and station
            // lines are always written, whereas creator, editor and description appear only when
            // they have text.
            currentSubCategorie.Content.Add(new CBCRReportLine(Resources.REP_CreationDate, dC2511Protocol.Info_Date.ToString()));
            currentSubCategorie.Content.Add(new CBCRReportLine(Resources.CreatedWithDevice, Resources.BatteryMeasModule2511));
            currentSubCategorie.Content.Add(new CBCRReportLine(Resources.DeviceCaption, dC2511Protocol.GBEZ));
            currentSubCategorie.Content.Add(new CBCRReportLine(Resources.DeviceRemark, dC2511Protocol.GBEM));
            currentSubCategorie.Content.Add(new CBCRReportLine(Resources.DeviceSerial, dC2511Protocol.DeviceSerialNo));
            currentSubCategorie.Content.Add(new CBCRReportLine(Resources.StationName, dC2511Protocol.DeviceStationName));
            if (!string.IsNullOrEmpty(dC2511Protocol.Info_Creator))
            {
                currentSubCategorie.Content.Add(new CBCRReportLine(Resources.REP_Creator, dC2511Protocol.Info_Creator));
            }
            if (!string.IsNullOrEmpty(editor))
            {
                currentSubCategorie.Content.Add(new CBCRReportLine(Resources.REP_Editor, editor));
            }
            if (!string.IsNullOrEmpty(description))
            {
                currentSubCategorie.Content.Add(new CBCRReportLine(Resources.REP_Description, description));
            }

            
            #endregion

            #region OrderSheet
            // This separator is added whether or not the order sheet follows.
            currentSubCategorie = currentMainCategorie.SubCategories.Add("");
            // The order sheet is skipped for measlogger data and whenever the print/export setting
            // hides it. When it is shown, it gets a separator of its own after it.
            if (!dC2511Protocol.MeasloggerData && AppContext.ApplicationSettings.PrintExportShowOrdersheet)
            {
            // OrderSheet
            currentSubCategorie = currentMainCategorie.SubCategories.Add(Resources.UI_UctrlParamOrderSheet);
            currentSubCategorie.Content.Add(new CBCRReportLine(Resources.UI_UctrlSchichtAuwe, dC2511Protocol.AUWE));
            currentSubCategorie.Content.Add(new CBCRReportLine(Resources.UI_UctrlSchichtAunr, dC2511Protocol.AUNR));
            currentSubCategorie.Content.Add(new CBCRReportLine(Resources.UI_UctrlSchichtAuch, dC2511Protocol.AUCH));
            currentSubCategorie.Content.Add(new CBCRReportLine(Resources.UI_UctrlSchichtAuba, dC2511Protocol.AUBA));
            currentSubCategorie = currentMainCategorie.SubCategories.Add("");
            }

            #endregion

            #region Documentation

            // Documentation
            if (!string.IsNullOrEmpty(dC2511Protocol.DocuComponent))
            {
                // The documentation block depends only on DocuComponent. Once it is shown, the
                // batch and part number lines are written even if they are empty, while remark and
                // group caption are added only when they have text.
                currentSubCategorie = currentMainCategorie.SubCategories.Add(Resources.Documentation);
                currentSubCategorie.Content.Add(new CBCRReportLine(Resources.Component, dC2511Protocol.DocuComponent));
                currentSubCategorie.Content.Add(new CBCRReportLine(Resources.Batch, dC2511Protocol.DocuBatch));
                currentSubCategorie.Content.Add(new CBCRReportLine(Resources.PartNo, dC2511Protocol.DocuIndex));
                if (!string.IsNullOrEmpty(dC2511Protocol.DocuRemark))
                {
                    currentSubCategorie.Content.Add(new CBCRReportLine(Resources.Remark, dC2511Protocol.DocuRemark));
                }
                if (!string.IsNullOrEmpty(dC2511Protocol.DocuGroupCaption))
                {
                    currentSubCategorie.Content.Add(new CBCRReportLine(Resources.NameInTheGroup, dC2511Protocol.DocuGroupCaption));
                }
                currentSubCategorie = currentMainCategorie.SubCategories.Add("");
            }
            #endregion

            #region result
            // result
            currentSubCategorie = currentMainCategorie.SubCategories.Add(string.Format("{0} {1}", Resources.MeasResult, Resources.AllChannels));
            // The overall verdict comes from Result, a different property from the MeasResult used
            // in the statistic table.
            currentSubCategorie.Content.Add(new CBCRReportLine(Resources.REP_EvalResult, dC2511Protocol.Result ? Resources.UI_IO : Resources.UI_NIO));
            if (dC2511Protocol.TEMP_MeasurementEnabled == 1)
            {
                // Temperature is shown in °C unless it equals 909090, in which case the
                // invalid-value text is written instead.
                currentSubCategorie.Content.Add(new CBCRReportLine(Resources.Temperature, dC2511Protocol.WERT_10.Temperature != 909090 ? string.Format("{0} °C", dC2511Protocol.WERT_10.Temperature) : Resources.InvalidValue));
            }

            for (int i = 1; i <= 5; i++)
            {
                // A fresh DC2511WERT is created on each pass. Because i stays within 1 to 5, every
                // active channel replaces it with its own WERT_10 entry.
                DC2511WERT measWert = new DC2511WERT();
                if (dC2511Protocol.GetValue<bool>("KANL_0{0}",i))
                {
                    switch (i)
                    {
                        case 1:
                            measWert = dC2511Protocol.WERT_10.Wert1;
                            break;
                        case 2:
                            measWert = dC2511Protocol.WERT_10.Wert2;
                            break;
                        case 3:
                            measWert = dC2511Protocol.WERT_10.Wert3;
                            break;
                        case 4:
                            measWert = dC2511Protocol.WERT_10.Wert4;
                            break;
                        case 5:
                            measWert = dC2511Protocol.WERT_10.Wert5;
                            break;
                        default:
                            break;
                    }
                    // Each active channel gets a separator followed by a titled section of its
                    // own, while inactive channels add nothing.
                    currentSubCategorie = currentMainCategorie.SubCategories.Add("");

                    bool measResult = dC2511Protocol.GetValue<bool>("MeasResultChannel0{0}", i);
                    currentSubCategorie = currentMainCategorie.SubCategories.Add(string.Format("{0} {1} {2}", Resources.MeasResult, Resources.MeasChannel, i));
                    currentSubCategorie.Content.Add(new CBCRReportLine(Resources.REP_EvalResult, measResult ? Resources.UI_IO : Resources.UI_NIO));

                    string errorText = dC2511Protocol.GetValue<string>("MeasResultErrorTextChannel0{0}",i);
                    // There is at most one error line per channel: a nonzero ErrorCode takes
                    // precedence, and the stored error text is used only when the code is 0 and
                    // the text is not empty.
                    if (measWert.ErrorCode != 0)
                    {
                        currentSubCategorie.Content.Add(new CBCRReportLine(Resources.MeasError, dC2511Protocol.GetMeasErrorCodeText(measWert.ErrorCode)));
                    }
                    else if (errorText != null && errorText.Length > 0)
                    {
                        currentSubCategorie.Content.Add(new CBCRReportLine(Resources.ErrorEvent, errorText));
                    }
                    
                    // Each value line is written only when the reading differs from 909090, so
                    // here such a reading shows up as a missing line rather than as NaN.
                    if (measWert.ValueRac != 909090f)
                    {
                        currentSubCategorie.Content.Add(new CBCRReportLine(string.Format("{0} {1}", Resources.MeasValueRac, Resources.FrequencyF1Khz), string.Format("{0} {1}", measWert.ValueRac, Resources.LimitRacUnit)));
                    }

                    // The Rdc line also needs ErrorCode 0 and, unlike the statistic table, does
                    // not depend on BART_P2 being below 3. Its frequency label follows BART_P2: 0
                    // gives FrequencyF1Hz, 1 gives FrequencyF10Hz, 2 gives FrequencyF100Hz, and
                    // any other value gives an empty string, which leaves the Rdc label followed
                    // by a trailing space.
                    if (measWert.ErrorCode == 0 && measWert.ValueRdc != 909090f)
                    {
                        string frequency = "";
                        switch (dC2511Protocol.BART_P2)
                        {
                            case 0:
                                frequency = Resources.FrequencyF1Hz;
                                break;
                            case 1:
                                frequency = Resources.FrequencyF10Hz;
                                break;
                            case 2:
                                frequency = Resources.FrequencyF100Hz;
                                break;
                            default:
                                break;
                        }



                        currentSubCategorie.Content.Add(new CBCRReportLine(string.Format("{0} {1}", Resources.MeasValueRdc, frequency), string.Format("{0} {1}", measWert.ValueRdc, Resources.LimitRdcUnit)));
                    }
                    if (measWert.ValueVoltage != 909090f)
                    {
                        currentSubCategorie.Content.Add(new CBCRReportLine(Resources.MeasValueUcell, string.Format("{0} {1}", measWert.ValueVoltage, Resources.LimitUcellUnit)));
                    }

                    // The SIST and ANIO integers are read per channel by channel number and are
                    // always written for active channels.
                    currentSubCategorie.Content.Add(new CBCRReportLine(Resources.UI_UctrlSchichtSistTable, dC2511Protocol.GetValue<int>("SIST_{0}",i)));
                    currentSubCategorie.Content.Add(new CBCRReportLine(Resources.UI_UctrlSchichtAnioTable, dC2511Protocol.GetValue<int>("ANIO_{0}", i)));

                }
            }
            #endregion

            return excelFileObject;
        }

        /// <summary>
        /// Get reporting data by range and title
        /// </summary>
        /// <param name="range">range</param>
        /// <param name="title">data title</param>
        /// <returns>the matching values object or null</returns>
        private DC2511MeasValuesObject Get_RangeTitle(string range, string title)
        {
            // Find returns the first object whose Titel and Range both match, or null if none
            // does. The non-short-circuit & evaluates both comparisons but gives the same result
            // as &&. A builder must have filled values first, otherwise the call throws a
            // NullReferenceException.
            return values.Find(bk => (bk.Titel == title) & (bk.Range == range));
        }

        /// <summary>
        /// reporting subCategory items
        /// </summary>
        /// <param name="range">data range</param>
        /// <param name="title">title</param>
        /// <returns></returns>
        private bool ReportSubCatContent(string range, string title)
        {
            // When nothing matches, no line is added and false is returned. Otherwise the object's
            // reporting data becomes one line in whichever section currentSubCategorie points to
            // at that moment.
            DC2511MeasValuesObject temp = Get_RangeTitle(range, title);
            if (temp == null)
            {
                return false;
            }

            currentSubCategorie.Content.Add(new CBCRReportLine(temp.GetReportingData()));

            return true;


        }

        //Get the bool value of a setting
        private bool IsSettingActiveBool(string param)
        {
            // Reads the named boolean through the reflection tool built over the protocol last
            // passed to a builder; before any build, rt is null.
            return rt.GetValue<bool>(param);
        }

        #endregion
    }
}
