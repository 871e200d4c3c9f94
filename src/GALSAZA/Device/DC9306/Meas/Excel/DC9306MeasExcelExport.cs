/*
 * Turns a DC9306MeasParameter measurement protocol into a CBCRReportObject and writes it as an
 * xls, xlsx or csv file through an IBCRExport service fetched by name. There are two report
 * shapes: a compact statistic sheet and a full measurement protocol with details, numeric groups,
 * windows and curve values. Each shape has a public overload that loads the protocol from a file
 * and one that takes an already loaded protocol. The builders keep a current main category and
 * subcategory in fields and move them forward with every Add, so the next lines land in the newest
 * section. The builders also refill the values list that the curve lookup helpers search, so those
 * helpers only work after a build has run.
 */
using MeldaTra.Factory;
using MeldaTra.Factory.Services;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reflection.Implementation;
using MeldaTra.Reporting.Contracts;
using MeldaTra.Reporting.Contracts.Options;
using MeldaTra.Reporting.Objects;
using MeldaTra.Utilities.File;

using System.Collections.Generic;
using System;
using System.IO;
using System.Windows.Forms;
using GALSAZA.Device.DC9306.Meas.Parameter;
using GALSAZA.Device.DC9306.Parameter;

namespace GALSAZA.Device.DC9306.Meas.Excel
{
    /// <summary>
    /// Each report build overwrites the instance fields below, so one instance should not build two
    /// reports at the same time.
    /// </summary>
    public class DC9306MeasExcelExport : CBCFServiceBase
    {
        /// <summary>
        /// These two cursors point at the section that receives new lines. Every SubCategories.Add
        /// or MainCategories.Add result is stored here so that the following Content.Add calls go
        /// into that new section.
        /// </summary>
        CBCRReportMainCategory currentMainCategorie = null;
        CBCRReportSubCategory currentSubCategorie = null;
        /// <summary>
        /// Built again from the source protocol each time a report is created, and starts as null
        /// until then.
        /// </summary>
        CBCRModelReflectionTool rt = null;
        /// <summary>
        /// Filled from GetMeasValuesObjects by both report builders. Get_RangeTitle searches this
        /// list, so it is null until one of the builders has run.
        /// </summary>
        List<DC9306MeasValuesObject> values;

        /// <summary>
        /// Returns false with no dialog and no message when the persistence provider gives back
        /// null for the source file. Otherwise it returns whatever the protocol overload returns.
        /// </summary>
        public bool ExportStatisticMeasdata(string sSourceFileName, string sTargetFileName, bool bSelectExcelFilename, int exportFileFormat)
        {
            IBCPPersistenceProvider bpp = AppContext.GetService<IBCPPersistenceProvider>();
            DC9306MeasParameter tel = bpp.Load<DC9306MeasParameter>(sSourceFileName);

            if (tel == null)
            {
                return false;
            }
            
            // Called on the freshly loaded object before it is passed on. The protocol overload
            // does not make this call, so callers that hand in their own protocol are responsible
            // for this step.
            tel.UdapteAllFileData();
            
            return ExportStatisticMeasdata(tel, sTargetFileName, bSelectExcelFilename, exportFileFormat);
        }

        /// <summary>
        /// Returns true only after ExportStatistic has finished without throwing. It returns false
        /// when the protocol is not a DC9306MeasParameter, when the user cancels the dialog, or
        /// when the export throws. exportFileFormat 0 maps to xls, 1 maps to xlsx, and any other
        /// value, negative ones included, falls through to csv.
        /// </summary>
        public bool ExportStatisticMeasdata(IBCPMeasParameters sourceProtocol, string sTargetFileName, bool bSelectExcelFilename, int exportFileFormat)
        {
            bool bExportok = false;

            string sFilename_ext = "";
            string sServiceName;
            if (exportFileFormat == 0)
            {
                sFilename_ext = "xls";
                sServiceName = "ExportExcel97";
            }
            else if (exportFileFormat == 1)
            {
                sFilename_ext = "xlsx";
                sServiceName = "ExportExcelOpenXml";
            }
            else
            {
                sFilename_ext = "csv";
                sServiceName = "ExportCsv";
            }
            

            // The report is built before any dialog opens, so a protocol of the wrong type fails
            // at once and the user never sees a file prompt.
            var report = CreateStatisticReportObject(sourceProtocol);
            if (report == null)
            {
                return false;
            }

            // Replace removes every occurrence of ".txt", not only a trailing one. For example,
            // "C:\data\run.txt" becomes "C:\data\run", and the proper extension is added later.
            string sProtocol_Export = sTargetFileName.Replace(".txt", "");
            if (bSelectExcelFilename)
            {
                // Only the statistic path strips asterisks, so a wildcard pattern such as
                // "C:\out\*stat" reaches the dialog as "C:\out\stat".
                sProtocol_Export = sProtocol_Export.Replace("*", "");
                // Unlike the measurement export, this dialog does not ask before overwriting an
                // existing file. For xlsx the filter reads "<ExcelFiles text> (*.xlsx)|*.xlsx",
                // which offers one file type only.
                SaveFileDialog odf = new SaveFileDialog()
                {
                    Title = Properties.Resources.ExportMeasprotocol,
                    Filter = string.Format("{0} {1}", Properties.Resources.ExcelFiles, string.Format("(*.{0})|*.{0}", sFilename_ext)),
                    DefaultExt = sFilename_ext,
                    InitialDirectory = Path.GetDirectoryName(sProtocol_Export),
                    OverwritePrompt = false,
                    FileName = Path.GetFileName(sProtocol_Export)
                };
                // A cancelled dialog returns false at once, with no message and no file written.
                if (odf.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                // The dialog path already carries an extension, because SaveFileDialog appends
                // DefaultExt when the user types none. That is why the extension is added further
                // down only when no dialog was shown.
                sProtocol_Export = odf.FileName;
            }

            //Report
            IBCRExport excelService = GlobalFactory.CurrentAppContext.GetService<IBCRExport>(sServiceName);
            // The service needs the report handed to it before ExportStatistic is called. This has
            // to stay ahead of the export call below.
            excelService.InitializeReport(null, report, null);

            // In silent mode the extension chosen above is appended, so "C:\data\run" becomes
            // "C:\data\run.xls" for format 0.
            if (!bSelectExcelFilename) sProtocol_Export += string.Format(".{0}", sFilename_ext);

            try
            {
                // The target folder is created when it is missing, so a silent export into a new
                // folder does not fail for that reason alone.
                if (!Directory.Exists(Path.GetDirectoryName(sProtocol_Export)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(sProtocol_Export));
                }
                excelService.ExportStatistic(sProtocol_Export);
            }
            catch (Exception ex)
            {
                // Any exception from creating the folder or from the export is caught here. A
                // message box appears only in interactive mode; a silent caller only gets false
                // back.
                if (bSelectExcelFilename)
                {
                    System.Windows.Forms.MessageBox.Show(string.Format("{0}{1}{2}: {3}", 
                        Properties.Resources.FileSaveError,
                        "\n\n",
                        Properties.Resources.Description,
                        ex.Message), 
                        Properties.Resources.Save, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;

            }
            bExportok = true;
            return bExportok;
        }

        /// <summary>
        /// Returns null when the protocol is not a DC9306MeasParameter. Otherwise it builds one
        /// main category with two subcategories: a header of label/value lines, and a one-record
        /// table. The table is made of three parallel rows, c1, c2 and c3. The entries at the same
        /// index across the three lists form one column: c1 holds group titles, c2 holds captions
        /// and c3 holds values.
        /// </summary>
        CBCRReportObject CreateStatisticReportObject(IBCPMeasParameters sourceProtocol)
        {
            DC9306MeasParameter tel = sourceProtocol as DC9306MeasParameter;
            if (tel == null)
            {
                return null;
            }

            CBCRReportObject report = new CBCRReportObject();

            values = tel.GetMeasValuesObjects();

            rt = new CBCRModelReflectionTool(sourceProtocol);

            #region Messprotokoll
            //############### Main - Messprotokoll
            currentMainCategorie = report.MainCategories.Add(Properties.Resources.REP_MeasurementProtocol);
            currentSubCategorie = currentMainCategorie.SubCategories.Add(Properties.Resources.DigiControlExcelStatistic, true);

            currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Properties.Resources.CreatedWithDevice, tel.DeviceStationName }, true, CBCRReportLine.LineStyle.Numeric));
            currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Properties.Resources.DeviceSerial, tel.DeviceSerialNo }, true, CBCRReportLine.LineStyle.Numeric));
            currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Properties.Resources.Component, tel.DocuComponent }, true, CBCRReportLine.LineStyle.Numeric));
            currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Properties.Resources.MeasurementProgNo, tel.MeasProgNo }, true, CBCRReportLine.LineStyle.Numeric));
            // The batch line goes here only when ExcelStatisticBatchHeader is set. When it is not
            // set, the batch becomes a table column further down instead, so it appears in exactly
            // one of the two places.
            if(AppContext.ApplicationSettings.ExcelStatisticBatchHeader)
                currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Properties.Resources.Batch, tel.DocuBatch }, true, CBCRReportLine.LineStyle.Numeric));
            currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { string.Format("{0} X", Properties.Resources.Unit), tel.EinheitX }, true, CBCRReportLine.LineStyle.Numeric));
            currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { string.Format("{0} Y", Properties.Resources.Unit), tel.EinheitY }, true, CBCRReportLine.LineStyle.Numeric));
            // The remark and editor lines need both their setting and a non-empty text. The remark
            // has a table fallback when its setting is off, but the editor has none, so with its
            // setting off the editor does not appear in this report.
            if (AppContext.ApplicationSettings.ExcelStatisticRemarkHeader && !string.IsNullOrEmpty(tel.DocuRemark))
                currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Properties.Resources.Remark, tel.DocuRemark }, true, CBCRReportLine.LineStyle.Numeric));
            if (AppContext.ApplicationSettings.ExcelStatisticEditorHeader && !string.IsNullOrEmpty(tel.Info_Editor))
                currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Properties.Resources.Editor, tel.Info_Editor }, true, CBCRReportLine.LineStyle.Numeric));
            currentSubCategorie.Content.Add(new CBCRReportLine(new object[] { Properties.Resources.Worker, tel.Info_Creator }, true, CBCRReportLine.LineStyle.Numeric));


            // This second subcategory has an empty title and holds only the three table rows.
            currentSubCategorie = currentMainCategorie.SubCategories.Add("", true);
            var c1 = new List<object>();
            var c2 = new List<object>();
            var c3 = new List<object>();

            // Two columns are seeded here: the time column paired with Info_Date, and the total
            // result column with the text picked from GetIoNioDataList by the index tel.Result. c1
            // labels the first of them ValueTable and leaves the second blank.
            c1.AddRange(new object[] { Properties.Resources.ValueTable, ""});
            c2.AddRange(new object[] { Properties.Resources.Time, Properties.Resources.REP_TotalResult });
            c3.AddRange(new object[] { tel.Info_Date, DC9306ParameterUIPrintDataListFactory.GetIoNioDataList()[tel.Result].Text});

            // Every column appends exactly one entry to each of c1, c2 and c3. Adding to only one
            // list would shift every later caption out from under its value.
            c1.Add("");                          //c1
            c2.Add(Properties.Resources.PartNo);          //c2
            c3.Add(tel.DocuIndex);                //c3

            // This is the table fallback for the batch when the header setting is off. The remark
            // fallback below also needs a non-empty DocuRemark.
            if (!AppContext.ApplicationSettings.ExcelStatisticBatchHeader)
            {
                c1.Add("");                          //c1
                c2.Add(Properties.Resources.Batch);           //c2
                c3.Add(tel.DocuBatch);                //c3
            }
            if (!AppContext.ApplicationSettings.ExcelStatisticRemarkHeader && !string.IsNullOrEmpty(tel.DocuRemark))
            {
                c1.Add("");                          //c1
                c2.Add(Properties.Resources.Remark);          //c2
                c3.Add(tel.DocuRemark);               //c3
            }

            #region Num4
            // This scans slots 1 to 10 of numeric group 4. A slot counts only when its
            // NumericSetting4_P value is greater than zero, so zero or negative settings leave no
            // column. bNum4 marks whether the group header has already been written.
            bool bNum4 = false;
            for (int i = 1; i <= 10; i++)
            {
                var val = tel.GetValue<int>(string.Format("NumericSetting4_P{0}", i));
                if (val > 0)
                {
                    // The first active slot adds a blank spacer column in all three lists, then
                    // opens the group with a titled column. For example, if only slots 3 and 7 are
                    // set, c1 gains "", "Num4: <Value> 3" and "<Value> 7", while c2 and c3 gain a
                    // blank spacer followed by two entries each.
                    if (!bNum4)
                    {
                        bNum4 = true;
                        c1.Add("");
                        c2.Add("");
                        c3.Add("");
                        c1.Add(string.Format("Num4: {0} {1}", Properties.Resources.Value, i));
                    }
                    else
                        c1.Add(string.Format("{0} {1}", Properties.Resources.Value, i));
                    // The result is read by the same slot number from NumericResult4_P, so slot
                    // i's caption and value stay paired.
                    var valresult = tel.GetValue<float>(string.Format("NumericResult4_P{0}", i));

                    string einheit = "";
                    // The description call returns the caption text and passes back a unit
                    // template through einheit. Every X in the template is replaced by EinheitX,
                    // then every Y by EinheitY. For example, template "Y/X" with EinheitX "mm" and
                    // EinheitY "N" becomes "N/mm".
                    var sval = DC9306ParameterPrintDataListFactory.GetNumericSettingDescription(val, out einheit);
                    einheit = einheit.Replace("X", tel.EinheitX);
                    einheit = einheit.Replace("Y", tel.EinheitY);

                    // The caption takes the form "<description> [<unit>]", and the value column
                    // holds the float result as is, without formatting.
                    c2.Add(string.Format("{0} [{1}]", sval, einheit));
                    c3.Add(valresult);
                }
            }
            #endregion

            #region Num5
            // bNum4 is reset so that group 5 gets its own spacer column and its own "Num5:" title,
            // even when group 4 already wrote one.
            bNum4 = false;
            for (int i = 1; i <= 10; i++)
            {
                var val = tel.GetValue<int>(string.Format("NumericSetting5_P{0}", i));
                if (val > 0)
                {
                    if (!bNum4)
                    {
                        bNum4 = true;
                        c1.Add("");
                        c2.Add("");
                        c3.Add("");
                        c1.Add(string.Format("Num5: {0} {1}", Properties.Resources.Value, i));
                    }
                    else
                        c1.Add(string.Format("{0} {1}", Properties.Resources.Value, i));
                    var valresult = tel.GetValue<float>(string.Format("NumericResult5_P{0}", i));

                    string einheit = "";
                    var sval = DC9306ParameterPrintDataListFactory.GetNumericSettingDescription(val, out einheit);
                    einheit = einheit.Replace("X", tel.EinheitX);
                    einheit = einheit.Replace("Y", tel.EinheitY);

                    c2.Add(string.Format("{0} [{1}]", sval, einheit));
                    c3.Add(valresult);
                }
            }
            #endregion

            // The three rows are added in order: titles in bold, captions underlined, values
            // plain. The output therefore shows titles above captions above values.
            currentSubCategorie.Content.Add(new CBCRReportLine(c1.ToArray(), true, CBCRReportLine.LineStyle.Bold));
            currentSubCategorie.Content.Add(new CBCRReportLine(c2.ToArray(), true, CBCRReportLine.LineStyle.Underline));
            currentSubCategorie.Content.Add(new CBCRReportLine(c3.ToArray(), false, CBCRReportLine.LineStyle.Simple));
            #endregion

            return report;
        }

        /// <summary>
        /// Same load-then-delegate pattern as the statistic file overload. A null load returns
        /// false, and UdapteAllFileData runs before the protocol overload is called.
        /// </summary>
        public bool ExportMeasdata(string sSourceFileName, string sTargetFileName, bool bSelectExcelFilename, int exportFileFormat, bool openFileWithExcel, string editor, string description)
        {

            IBCPPersistenceProvider bpp = AppContext.GetService<IBCPPersistenceProvider>();
            DC9306MeasParameter tel = bpp.Load<DC9306MeasParameter>(sSourceFileName);

            if (tel == null)
            {
                return false;
            }

            tel.UdapteAllFileData();

            return ExportMeasdata(tel, sTargetFileName, bSelectExcelFilename, exportFileFormat, openFileWithExcel, editor, description);
        }

        /// <summary>
        /// Builds the full measurement report and writes it with Export rather than
        /// ExportStatistic. The extension and service mapping, the ".txt" removal and the error
        /// handling match the statistic export. It does not strip asterisks, and its dialog asks
        /// before overwriting.
        /// </summary>
        public bool ExportMeasdata(IBCPMeasParameters sourceProtocol, string sTargetFileName, bool bSelectExcelFilename, int exportFileFormat, bool openFileWithExcel, string editor, string description)
        {
            bool bExportok = false;

            string sFilename_ext = "";
            string sServiceName;
            if (exportFileFormat == 0)
            {
                sFilename_ext = "xls";
                sServiceName = "ExportExcel97";
            }
            else if (exportFileFormat == 1)
            {
                sFilename_ext = "xlsx";
                sServiceName = "ExportExcelOpenXml";
            }
            else
            {
                sFilename_ext = "csv";
                sServiceName = "ExportCsv";
            }


            // editor and description are passed through to the builder, where they take part in
            // the creator/editor/description lines.
            var report = CreateReportObject(sourceProtocol, editor, description);
            if (report == null)
            {
                return false;
            }

            string sProtocol_Export = sTargetFileName.Replace(".txt", "");
            if (bSelectExcelFilename)
            {
                SaveFileDialog odf = new SaveFileDialog()
                {
                    Title = Properties.Resources.ExportMeasprotocol,
                    Filter = string.Format("{0} {1}", Properties.Resources.ExcelFiles, string.Format("(*.{0})|*.{0}", sFilename_ext)),
                    DefaultExt = sFilename_ext,
                    InitialDirectory = Path.GetDirectoryName(sProtocol_Export),
                    OverwritePrompt = true,
                    FileName = Path.GetFileName(sProtocol_Export)
                };
                if (odf.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                sProtocol_Export = odf.FileName;
            }

            //Report
            IBCRExport excelService = GlobalFactory.CurrentAppContext.GetService<IBCRExport>(sServiceName);
            excelService.InitializeReport(null, report, null);

            // The extension is added only when no dialog chose the name. Example: target
            // "C:\p\m1.txt" with format 2 becomes "C:\p\m1.csv".
            if (!bSelectExcelFilename) sProtocol_Export += string.Format(".{0}", sFilename_ext);

            try
            {
                if (!Directory.Exists(Path.GetDirectoryName(sProtocol_Export)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(sProtocol_Export));
                }
                // Any exception from here ends in the catch below. A message box appears only when
                // the user chose the file, and the caller receives false either way.
                excelService.Export(sProtocol_Export);
            }
            catch (Exception ex)
            {
                if (bSelectExcelFilename)
                {
                    System.Windows.Forms.MessageBox.Show(string.Format("{0}{1}{2}: {3}", 
                        Properties.Resources.FileSaveError,
                        "\n\n",
                        Properties.Resources.Description,
                        ex.Message), 
                        Properties.Resources.Save, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;

            }

            // Opening the file happens only after a successful export, because a failed export has
            // already returned false above.
            if (openFileWithExcel)
            {
                CBCUFileExecute.FileExecute(sProtocol_Export, false);
            }
            bExportok = true;
            return bExportok;

        }

        /// <summary>
        /// A csv-only variant with a fixed ExportCsv service and a fixed csv extension. Its dialog
        /// filter is labeled with the measurement protocol text, not the Excel file text. It never
        /// opens the written file.
        /// </summary>
        public bool ExportMeasdata(IBCPMeasParameters sourceProtocol, string sTargetFileName, bool bSelectExcelFilename, string editor, string description)
        {
            bool bExportok = false;


            var report = CreateReportObject(sourceProtocol, editor, description);
            if (report == null)
            {
                return false;
            }

            string sProtocol_Export = sTargetFileName.Replace(".txt", "");
            if (bSelectExcelFilename)
            {
                SaveFileDialog odf = new SaveFileDialog
                {
                    Title = Properties.Resources.ExportMeasprotocol,
                    Filter = string.Format("{0} {1}", Properties.Resources.REP_MeasurementProtocol, "(*.csv)|*.csv"),
                    DefaultExt = "csv",
                    InitialDirectory = Path.GetDirectoryName(sProtocol_Export),
                    OverwritePrompt = true,
                    FileName = Path.GetFileName(sProtocol_Export)
                };
                if (odf.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                sProtocol_Export = odf.FileName;
            }

            //Report
            IBCRExport excelService = GlobalFactory.CurrentAppContext.GetService<IBCRExport>("ExportCsv");
            excelService.InitializeReport(null, report, null);

            // Silent mode always appends ".csv", so "C:\p\m1.txt" becomes "C:\p\m1.csv".
            if (!bSelectExcelFilename) sProtocol_Export += ".csv";

            try
            {
                if (!Directory.Exists(Path.GetDirectoryName(sProtocol_Export)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(sProtocol_Export));
                }
                excelService.Export(sProtocol_Export);
            }
            catch (Exception ex)
            {
                if (bSelectExcelFilename)
                {
                    System.Windows.Forms.MessageBox.Show(String.Format("{0}{1}{2}: {3}", 
                        Properties.Resources.FileSaveError,
                        "\n\n",
                        Properties.Resources.Description,
                        ex.Message), 
                        Properties.Resources.Save, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;

            }
            bExportok = true;
            return bExportok;

        }

        /// <summary>
        /// Returns null for a protocol that is not a DC9306MeasParameter. The first main category
        /// collects the protocol title, the measurement details, optional documentation, general
        /// curve data and the numeric groups 4 and 5. Each enabled window then gets its own main
        /// category, and a final one holds the curve values. Subcategories with an empty title
        /// serve as blank spacers between blocks.
        /// </summary>
        CBCRReportObject CreateReportObject(IBCPMeasParameters sourceProtocol, string editor, string description)
        {
            DC9306MeasParameter tel = sourceProtocol as DC9306MeasParameter;
            if (tel == null)
            {
                return null;
            }

            CBCRReportObject report = new CBCRReportObject();

            values = tel.GetMeasValuesObjects();

            rt = new CBCRModelReflectionTool(sourceProtocol);

            #region Messprotokoll
            //############### Main - Messprotokoll
            currentMainCategorie = report.MainCategories.Add(Properties.Resources.REP_MeasurementProtocol);
            // This titled subcategory gets no content, because the cursor moves on to a blank
            // spacer on the very next line.
            currentSubCategorie = currentMainCategorie.SubCategories.Add(Properties.Resources.REP_MeasurementProtocol);

            currentSubCategorie = currentMainCategorie.SubCategories.Add("");
            currentSubCategorie = currentMainCategorie.SubCategories.Add(Properties.Resources.REP_MeasurementDetails);
            // From here on lines use the two-part label/value constructor, unlike the array form
            // used in the statistic sheet.
            currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.File, tel.Filename));
            currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_CreationDate, tel.Info_Date.ToString()));
            currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_ProgramNo, tel.ProgramNo));
            currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_TotalResult, DC9306ParameterUIPrintDataListFactory.GetIoNioDataList()[tel.Result].Text));

            currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_MeasCount, tel.CurveParameterCount));


            // The creator appears only when Info_Creator is non-empty, and the editor comes only
            // from the argument. A non-empty description argument takes precedence over
            // tel.Info_Description; when both are empty, no description line is written.
            if (!string.IsNullOrEmpty(tel.Info_Creator)) currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_Creator, tel.Info_Creator));
            if (!string.IsNullOrEmpty(editor)) currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_Editor, editor));
            if (!string.IsNullOrEmpty(description)) currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_Description, description));
            else if (!string.IsNullOrEmpty(tel.Info_Description)) currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_Description, tel.Info_Description));

            currentSubCategorie = currentMainCategorie.SubCategories.Add("");
            // The documentation block appears only when DocuComponent is non-empty. Once it
            // appears, batch and part number are written even if they are empty, while the remark
            // still needs text. The block is closed by a spacer.
            if (!string.IsNullOrEmpty(tel.DocuComponent))
            {
                currentSubCategorie = currentMainCategorie.SubCategories.Add(Properties.Resources.Documentation);
                currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.Component, tel.DocuComponent));
                currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.Batch, tel.DocuBatch));
                currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.PartNo, tel.DocuIndex));
                if (!string.IsNullOrEmpty(tel.DocuRemark)) currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.Remark, tel.DocuRemark));
                currentSubCategorie = currentMainCategorie.SubCategories.Add("");
            }

            // The title always ends in "Y1". Each of the four lines that follow carries an X
            // value, EinheitX, a Y value and EinheitY, in that order.
            currentSubCategorie = currentMainCategorie.SubCategories.Add(String.Format("{0} Y{1}", Properties.Resources.REP_GeneralCurveData, 1));
            currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_Last, new object[] { tel.CurveResultLastX, tel.EinheitX, tel.CurveResultLastY, tel.EinheitY }));
            currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_XMax, new object[] { tel.CurveResultXMaxX, tel.EinheitX, tel.CurveResultXMaxY, tel.EinheitY }));
            currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_YMin, new object[] { tel.CurveResultYMinX, tel.EinheitX, tel.CurveResultYMinY, tel.EinheitY }));
            currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_YMax, new object[] { tel.CurveResultYMaxX, tel.EinheitX, tel.CurveResultYMaxY, tel.EinheitY }));

            currentSubCategorie = currentMainCategorie.SubCategories.Add("");
            #endregion

            #region Num4
            // The numeric group 4 subcategory is created only when the first slot with a setting
            // above zero is found, so a group with no active slot adds no section. Each line is
            // labeled with a two-digit slot number, for example "03) <description>", followed by
            // the float result and the unit after X/Y substitution.
            bool bNum4 = false;
            for (int i = 1; i <= 10; i++)
            {
                var val = tel.GetValue<int>(string.Format("NumericSetting4_P{0}", i));
                if (val > 0)
                {
                    if (!bNum4)
                    {
                        bNum4 = true;
                        currentSubCategorie = currentMainCategorie.SubCategories.Add(string.Format("{0} {1}", Properties.Resources.NumericValues, 4));
                    }
                    var valresult = tel.GetValue<float>(string.Format("NumericResult4_P{0}", i));

                    string einheit = "";
                    var sval = DC9306ParameterPrintDataListFactory.GetNumericSettingDescription(val, out einheit);
                    einheit = einheit.Replace("X", tel.EinheitX);
                    einheit = einheit.Replace("Y", tel.EinheitY);

                    currentSubCategorie.Content.Add(new CBCRReportLine(string.Format("{0}) {1}", i.ToString("00"), sval), valresult, einheit));
                }
            }
            // The closing spacer is added only when the group was opened, which avoids two spacers
            // in a row when the group is empty.
            if (bNum4) currentSubCategorie = currentMainCategorie.SubCategories.Add("");
            #endregion

            #region Num5
            // The flag is reset here, so numeric group 5 opens its own "<NumericValues> 5" section
            // independently of group 4.
            bNum4 = false;
            for (int i = 1; i <= 10; i++)
            {
                var val = tel.GetValue<int>(string.Format("NumericSetting5_P{0}", i));
                if (val > 0)
                {
                    if (!bNum4)
                    {
                        bNum4 = true;
                        currentSubCategorie = currentMainCategorie.SubCategories.Add(string.Format("{0} {1}", Properties.Resources.NumericValues, 5));
                    }
                    var valresult = tel.GetValue<float>(string.Format("NumericResult5_P{0}", i));

                    string einheit = "";
                    var sval = DC9306ParameterPrintDataListFactory.GetNumericSettingDescription(val, out einheit);
                    einheit = einheit.Replace("X", tel.EinheitX);
                    einheit = einheit.Replace("Y", tel.EinheitY);

                    currentSubCategorie.Content.Add(new CBCRReportLine(string.Format("{0}) {1}", i.ToString("00"), sval), valresult, einheit));
                }
            }
            if (bNum4) currentSubCategorie = currentMainCategorie.SubCategories.Add("");
            #endregion

            // Windows 01 to 10 are checked in order. The format-string overload of GetValue builds
            // keys such as "WindowSetting03_Enabled" and "WindowResult03_Type". The type is read
            // even for disabled windows, but it is used only when the window is enabled.
            for (int i = 1; i <= 10; i++)
            {
                string param = string.Format("WINDOW_{0}", i.ToString("00"));
                bool enabled = tel.GetValue<bool>("WindowSetting{0}_Enabled", i.ToString("00"));
                int ftype = tel.GetValue<int>("WindowResult{0}_Type", i.ToString("00"));

                if (enabled)
                {
                    // Each enabled window starts its own main category, with a subcategory of the
                    // same title, for example "<Windows> <Nr> 3 - <type text>". All of that
                    // window's setting and result lines go into this subcategory.
                    currentMainCategorie = report.MainCategories.Add(string.Format("{0} {1} {2} - {3}", Properties.Resources.REP_Windows, Properties.Resources.REP_Nr, i, DC9306ParameterPrintDataListFactory.GetWindowTypeDescription(ftype)));
                    currentSubCategorie = currentMainCategorie.SubCategories.Add(string.Format("{0} {1} {2} - {3}", Properties.Resources.REP_Windows, Properties.Resources.REP_Nr, i, DC9306ParameterPrintDataListFactory.GetWindowTypeDescription(ftype)));

                    float wx, wy;
                    // Type 2 writes the P3 setting as hysteresis in EinheitX, followed by P5 and
                    // P6 as the hysteresis minimum and maximum.
                    if (ftype == 2)
                    {
                        wx = tel.GetValue<float>("WindowSetting{0}_P3", i.ToString("00"));
                        currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_Hyst, wx, tel.EinheitX));

                        wx = tel.GetValue<float>("WindowSetting{0}_P5", i.ToString("00"));
                        wy = tel.GetValue<float>("WindowSetting{0}_P6", i.ToString("00"));
                        currentSubCategorie.Content.Add(new CBCRReportLine(string.Format("{0}, {1}", Properties.Resources.REP_HystMin, Properties.Resources.REP_HystMax), wx, tel.EinheitX, wy, tel.EinheitY));
                    }
                    else if (ftype == 3)
                    {
                        wx = tel.GetValue<float>("WindowSetting{0}_P3", i.ToString("00"));
                        wy = tel.GetValue<float>("WindowSetting{0}_P4", i.ToString("00"));
                        currentSubCategorie.Content.Add(new CBCRReportLine(string.Format("{0}, {1}", string.Format("{0} {1}:", "X", 1), string.Format("{0} {1}:", "X", 2)), wx, tel.EinheitX, wy, tel.EinheitX));

                        wx = tel.GetValue<float>("WindowSetting{0}_P5", i.ToString("00"));
                        wy = tel.GetValue<float>("WindowSetting{0}_P6", i.ToString("00"));
                        currentSubCategorie.Content.Add(new CBCRReportLine(string.Format("{0}, {1}", Properties.Resources.REP_GradMin, Properties.Resources.REP_GradMax), wx, tel.EinheitX, wy, tel.EinheitX));
                    }
                    else
                    {
                        wx = tel.GetValue<float>("WindowSetting{0}_P3", i.ToString("00"));
                        wy = tel.GetValue<float>("WindowSetting{0}_P5", i.ToString("00"));
                        currentSubCategorie.Content.Add(new CBCRReportLine(string.Format("{0}, {1}", Properties.Resources.REP_XMin, Properties.Resources.REP_YMin), wx, tel.EinheitX, wy, tel.EinheitY));
                        if (ftype == 1 || ftype == 3)
                        {
                            var dir = tel.GetValue<int>("WindowSetting{0}_P9", i.ToString("00"));
                            currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_Direction, new object[] { DC9306ParameterPrintDataListFactory.GetWindowDirectionDescription(dir) }));
                        }

                        wx = tel.GetValue<float>("WindowSetting{0}_P4", i.ToString("00"));
                        wy = tel.GetValue<float>("WindowSetting{0}_P6", i.ToString("00"));
                        currentSubCategorie.Content.Add(new CBCRReportLine(string.Format("{0}, {1}", Properties.Resources.REP_XMax, Properties.Resources.REP_YMax), wx, tel.EinheitX, wy, tel.EinheitY));

                        if (ftype == 1)
                        {
                            var entry = tel.GetValue<int>("WindowSetting{0}_P7", i.ToString("00"));
                            var exit = tel.GetValue<int>("WindowSetting{0}_P8", i.ToString("00"));
                            // The single " " element separates the entry text from the exit text
                            // inside one line.
                            currentSubCategorie.Content.Add(new CBCRReportLine(string.Format("{0}, {1}", Properties.Resources.REP_Entry, Properties.Resources.REP_Exit), new object[] { DC9306ParameterPrintDataListFactory.GetWindowEntryExitDescription(entry), " ", DC9306ParameterPrintDataListFactory.GetWindowEntryExitDescription(exit) }));
                        }
                        else if (ftype == 5)
                        {
                            var entry = tel.GetValue<int>("WindowSetting{0}_P7", i.ToString("00"));
                            currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_Entry, new object[] { DC9306ParameterPrintDataListFactory.GetWindowEntryExitDescription(entry) }));
                        }
                    }
                    // The evaluation line shows the text for tel.Result, which is the same lookup
                    // the measurement details use for the total result.
                    currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_EvalResult, new object[] { DC9306ParameterUIPrintDataListFactory.GetIoNioDataList()[tel.Result].Text }));


                    // The result points depend on the type. Types 1 and 4 show entry, exit,
                    // minimum and maximum; type 5 shows entry and block value; types 2 and 3 show
                    // entry and exit plus one derived value; type 7 shows entry only. Any other
                    // type adds no result points.
                    if (ftype == 1 || ftype == 4)
                    {
                        wx = tel.GetValue<float>("WindowResult{0}_EinX", i.ToString("00"));
                        wy = tel.GetValue<float>("WindowResult{0}_EinY", i.ToString("00"));
                        currentSubCategorie.Content.Add(new CBCRReportLine(string.Format("{0} {1}, {2}", Properties.Resources.REP_Entry, "X", "Y"), wx, tel.EinheitX, wy, tel.EinheitY));
                        wx = tel.GetValue<float>("WindowResult{0}_AusX", i.ToString("00"));
                        wy = tel.GetValue<float>("WindowResult{0}_AusY", i.ToString("00"));
                        currentSubCategorie.Content.Add(new CBCRReportLine(string.Format("{0} {1}, {2}", Properties.Resources.REP_Exit, "X", "Y"), wx, tel.EinheitX, wy, tel.EinheitY));
                        wx = tel.GetValue<float>("WindowResult{0}_MinX", i.ToString("00"));
                        wy = tel.GetValue<float>("WindowResult{0}_MinY", i.ToString("00"));
                        currentSubCategorie.Content.Add(new CBCRReportLine(string.Format("{0} {1}, {2}", Properties.Resources.REP_Minimum, "X", "Y"), wx, tel.EinheitX, wy, tel.EinheitY));
                        wx = tel.GetValue<float>("WindowResult{0}_MaxX", i.ToString("00"));
                        wy = tel.GetValue<float>("WindowResult{0}_MaxY", i.ToString("00"));
                        currentSubCategorie.Content.Add(new CBCRReportLine(string.Format("{0} {1}, {2}", Properties.Resources.REP_Maximum, "X", "Y"), wx, tel.EinheitX, wy, tel.EinheitY));
                    }
                    else if (ftype == 5)
                    {
                        wx = tel.GetValue<float>("WindowResult{0}_EinX", i.ToString("00"));
                        wy = tel.GetValue<float>("WindowResult{0}_EinY", i.ToString("00"));
                        currentSubCategorie.Content.Add(new CBCRReportLine(string.Format("{0} {1}, {2}", Properties.Resources.REP_Entry, "X", "Y"), wx, tel.EinheitX, wy, tel.EinheitY));
                        wx = tel.GetValue<float>("WindowResult{0}_AusX", i.ToString("00"));
                        wy = tel.GetValue<float>("WindowResult{0}_AusY", i.ToString("00"));
                        currentSubCategorie.Content.Add(new CBCRReportLine(string.Format("{0} {1}, {2}", Properties.Resources.REP_BlockValue, "X", "Y"), wx, tel.EinheitX, wy, tel.EinheitY));
                    }
                    else if (ftype == 2 || ftype == 3)
                    {
                        wx = tel.GetValue<float>("WindowResult{0}_EinX", i.ToString("00"));
                        wy = tel.GetValue<float>("WindowResult{0}_EinY", i.ToString("00"));
                        currentSubCategorie.Content.Add(new CBCRReportLine(string.Format("{0} {1}, {2}", Properties.Resources.REP_Entry, "X", "Y"), wx, tel.EinheitX, wy, tel.EinheitY));
                        wx = tel.GetValue<float>("WindowResult{0}_AusX", i.ToString("00"));
                        wy = tel.GetValue<float>("WindowResult{0}_AusY", i.ToString("00"));
                        currentSubCategorie.Content.Add(new CBCRReportLine(string.Format("{0} {1}, {2}", Properties.Resources.REP_Exit, "X", "Y"), wx, tel.EinheitX, wy, tel.EinheitY));
                        // Both types read WindowResult_Stg_DiffY. Type 2 shows it as a difference
                        // in EinheitY, and type 3 as a gradient whose unit is built as "EinheitY /
                        // EinheitX", for example "N / mm".
                        if (ftype == 2)
                        {
                            wx = tel.GetValue<float>("WindowResult{0}_Stg_DiffY", i.ToString("00"));
                            currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_Difference, wx, tel.EinheitY));
                        }
                        else
                        {
                            wx = tel.GetValue<float>("WindowResult{0}_Stg_DiffY", i.ToString("00"));
                            currentSubCategorie.Content.Add(new CBCRReportLine(Properties.Resources.REP_Gradient, wx, string.Format("{0} / {1}", tel.EinheitY, tel.EinheitX)));
                        }

                    }
                    else if (ftype == 7)
                    {
                        wx = tel.GetValue<float>("WindowResult{0}_EinX", i.ToString("00"));
                        wy = tel.GetValue<float>("WindowResult{0}_EinY", i.ToString("00"));
                        currentSubCategorie.Content.Add(new CBCRReportLine(string.Format("{0} {1}, {2}", Properties.Resources.REP_Entry, "X", "Y"), wx, tel.EinheitX, wy, tel.EinheitY));
                    }

                    // This closing spacer separates the window from the next window or from the
                    // curve section.
                    currentSubCategorie = currentMainCategorie.SubCategories.Add("");
                }
            }
            #region Curves
            // The curve section is added only when Curves is non-null. For each number i from 1 to
            // the count of Curves[0], the line whose Range is "CURVES" and whose Titel is i with
            // no padding ("1", "2", and so on) is taken from values. Numbers with no matching
            // entry are skipped without a gap line.
            if (tel.Curves != null)
            {
                currentMainCategorie = report.MainCategories.Add(string.Format("{0} {1}, {2}", Properties.Resources.REP_MeasCurveChannel, "X", "Y"));
                currentSubCategorie = currentMainCategorie.SubCategories.Add(string.Format("{0} {1}, {2}", Properties.Resources.REP_MeasCurveChannel, "X", "Y"));
                for (int i = 1; i <= tel.Curves[0].Count; i++)
                {
                    ReportSubCatContent("CURVES", i.ToString("0"));
                }
            }
            #endregion

            return report;
        }

        /// <summary>
        /// List.Find returns the first entry whose Titel and Range both match exactly (ordinal,
        /// case-sensitive), or null when none match. It reads values, so one of the report builders
        /// must have filled that list first.
        /// </summary>
        DC9306MeasValuesObject Get_RangeTitle(string range, string title)
        {
            DC9306MeasValuesObject t = this.values.Find(delegate (DC9306MeasValuesObject bk)
            {
                return (bk.Titel == title && bk.Range == range);
            });
            return t;
        }

        /// <summary>
        /// Appends the entry's GetReportingData as one line to whatever section currentSubCategorie
        /// points at. It returns false and adds nothing when no entry matches.
        /// </summary>
        bool ReportSubCatContent(string range, string title)
        {
            DC9306MeasValuesObject t = Get_RangeTitle(range, title);
            if (t == null) return false;

            currentSubCategorie.Content.Add(new CBCRReportLine(t.GetReportingData()));
            return true;
        }

        /// <summary>
        /// Reads a bool through rt, which starts as null and is set only by the report builders, so
        /// one of them must have run before this is called.
        /// </summary>
        bool IsSettingActiveBool(string param)
        {
            return rt.GetValue<bool>(param);
        }
    }
}
