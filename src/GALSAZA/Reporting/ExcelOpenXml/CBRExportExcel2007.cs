/*
 * Writes a report object into an Excel 2007 OpenXML workbook through SpreadsheetGear, either as a
 * new workbook or by adding one row to an existing workbook whose header matches. Export always
 * builds a new file. ExportStatistic first probes numbered file names and appends to the first one
 * whose header text matches. Rows are written through AppendValuesToCells, SetCellValue and
 * SetCellFormat, which share a row index passed by ref, so each call continues directly below the
 * rows the previous call wrote.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;

using MeldaTra.Reporting.Contracts;
using MeldaTra.Reporting.Objects;

using SpreadsheetGear;

namespace GALSAZA.Reporting.ExcelOpenXml
{
    public class CBRExportExcel2007 : CBCRExportBase
    {
        #region override methods
        protected override void InitializeInternal()
        {
            base.InitializeInternal();
        }

        /// <summary>
        /// Delegates to CreatenNewDocument. The result is true whenever that call returns, and any
        /// failure while building or saving surfaces as an exception.
        /// </summary>
        public override bool Export(string fileName)
        {
            bool documentSaved = false;

            documentSaved = CreatenNewDocument(fileName, ReportObject);

            return documentSaved;
        }

        /// <summary>
        /// Zwischereport
        /// </summary>
        public override bool ExportStatistic(string fileName)
        {
            // The "*" in fileName marks where a counter goes. For "stat*.xlsx" the candidates are
            // "stat.xlsx", "stat#1.xlsx", "stat#2.xlsx" and so on. The first candidate with a
            // matching header gets the new row, and the first missing name gets a new workbook.
            string usedName = fileName.Replace("*", "");
            int ix = -1;
            bool docExist = false;

            while (true)
            {
                // The pre-increment makes the first pass use ix 0 and the name without a counter.
                // Later passes start at #1.
                if (++ix > 0)
                    usedName = fileName.Replace("*", string.Format("#{0}", ix));
                else
                    usedName = fileName.Replace("*", "");

                if (!File.Exists(usedName))
                    break;

                // An existing file whose header differs is left untouched, and the loop moves on
                // to the next number.
                docExist = IsEqualsExcelFileHeaderContent(usedName, ReportObject);

                if (docExist)
                    return true;
            }

            // Reached only when usedName does not exist yet, so the new workbook never overwrites
            // a file.
            return CreatenNewDocument(usedName, ReportObject);
        }
            
        #endregion override methods

        #region private methods

        /// <summary>
        /// Builds the expected header from the subcategory names and line texts flagged
        /// CheckIsEqual and joins them with "|". It reads the same number of non-empty cells from
        /// the top of Sheet1 and compares the two lists. On a match it appends one rate line below
        /// the used range and saves the file in place.
        /// </summary>
        private bool IsEqualsExcelFileHeaderContent(string fileName, CBCRReportObject reportObject)
        {
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            StringBuilder line      = new StringBuilder();
            StringBuilder sbExceltLine    = new StringBuilder();
            int headerCellCount = 0;

            foreach (CBCRReportMainCategory mainCategory in reportObject.MainCategories)
            {
                foreach (CBCRReportSubCategory subCategory in mainCategory.SubCategories)
                {
					if (subCategory.CheckIsEqual)
					{
						if (!string.IsNullOrEmpty(subCategory.Name))
							line.Append(subCategory.Name + "|");

						headerCellCount++;

						foreach (CBCRReportLine lineContent in subCategory.Content)
						{
							if (lineContent.CheckIsEqual)
							{
								foreach (CBCRReportText val in lineContent)
								{
									if (val.Text != null && val.Text.ToString() != "")
										line.Append(val.Text + "|");

									headerCellCount++;
								}
							}							
						}
					}
                }
            }
            // Each entry ends with "|", so the split yields one trailing empty element. For "A|B|"
            // the result is ["A","B",""], length 3, and the sheet string is built the same way so
            // the two arrays line up.
            string[] xlCompare = line.ToString().Split('|');

            IWorkbook originalWorkbook = SpreadsheetGear.Factory.GetWorkbook(fileName);
            IWorksheet originalWorksheet = originalWorkbook.Worksheets["Sheet1"];
            object cellObjectContentVal = originalWorksheet.Cells[0, 0].Value;
            bool headerComplete = false;

            // Scans at most 50 rows by 50 columns. Rows are read left to right until enough header
            // texts are collected.
            for (int ir = 0; ir < 50 && !headerComplete; ir++)
            {
                for (int ic = 0; ic < 50; ic++)
                {
                    Stopwatch stopWatchX = new Stopwatch();
                    stopWatchX.Start();
                    cellObjectContentVal = originalWorksheet.Cells[ir, ic].Value;

                    // An empty, uncoloured cell ends the current row, but only from the third
                    // column on. The first two columns may be empty without cutting the row short.
                    if (cellObjectContentVal == null && ic >= 2 &&
                        originalWorksheet.Cells[ir, ic].Interior.Color == Colors.Transparent)
                    {
                        break;
                    }
                    else
                    {
                        if (cellObjectContentVal != null)
                        {
                            Type cellObjectContentValType = cellObjectContentVal.GetType();

                            if (cellObjectContentValType != null)
                            {
                                if (cellObjectContentVal.ToString() != "")
                                    sbExceltLine.Append(cellObjectContentVal + "|");
                            }

                            // With the trailing empty element, "A|B|" from the sheet counts as 3
                            // and equals the length of ["A","B",""]. The scan therefore stops as
                            // soon as as many texts have been read as the report expects.
                            if (sbExceltLine.ToString().Split('|').ToList().Count >= xlCompare.Length)
                            {
                                headerComplete = true;
                                break;
                            }
                        }
                    }
                }
            }
            string[] xlOriginalLine = sbExceltLine.ToString().Split('|');

            // Order and text must match exactly. A sheet whose used range is close to the Excel
            // limit of 1,048,576 rows is also rejected, so the append cannot run past the last
            // row.
            if (!xlOriginalLine.SequenceEqual(xlCompare))
                return false;
            else if (originalWorksheet.UsedRange.RowCount > 1048570)
                return false;
            else
            {
                CBCRReportSubCategory[] catForRates = new CBCRReportSubCategory[1];
                // The appended data is fixed by position: the second subcategory of the first main
                // category and the third line of its content. The casts require these collections
                // to be List instances with at least that many elements.
                catForRates[0] = ((List<CBCRReportSubCategory>)((List<CBCRReportMainCategory>)reportObject.MainCategories)[0].SubCategories)[1];

                CBCRReportLine lineRate = ((List<CBCRReportLine>)catForRates[0].Content)[2];
                // UsedRange.RowCount serves as a zero-based row index, so the new row lands right
                // below the used rows when they start at row 1.
                int exceltLine = originalWorksheet.UsedRange.RowCount;

                IRange lstAllCells = originalWorksheet.Cells;

                // Padding reaches lineRate.Count columns, and no first-cell highlight is applied.
                AppendValuesToCells(ref lstAllCells, ref exceltLine, lineRate.Count, false, new object[] { lineRate });

                originalWorkbook.Save();

                return true;
            }
        }

        /// <summary>
        /// Writes each value as its own row starting at column 0 and advances zeileIndex past it.
        /// Cells after the last written one, up to maxColumn, get formatting only. For example,
        /// with maxColumn 4, a line with two texts at row 5 fills columns 0 and 1, formats columns
        /// 2 and 3, and leaves zeileIndex at 6.
        /// </summary>
        private void AppendValuesToCells(ref IRange lstSubCells, ref int zeileIndex, int maxColumn, bool firstCellGreen, params object[] values)
        {
            int spalteIndex = 0;
            eExcel2007Styles style = eExcel2007Styles.GrayDefault;

            foreach (object val in values)
            {
                // A named subcategory writes only its name as a dark green header cell. A
                // subcategory with a null or empty name adds one empty row and stops processing
                // the remaining values.
                if (val.GetType() == typeof(CBCRReportSubCategory))
                {
                    CBCRReportSubCategory subCat = (CBCRReportSubCategory)val;

                    if (subCat.Name != null && subCat.Name != "")
                    {
						style = eExcel2007Styles.GreenDarkBold;
                        SetCellValue(ref lstSubCells, ref zeileIndex, ref spalteIndex, eExcel2007Styles.GreenDarkBold, subCat.Name);
						spalteIndex++;
					}
                    else
                    {
                        zeileIndex = zeileIndex + 1;
                        break;
                    }
                }
                else if (val.GetType() == typeof(CBCRReportLine))
                {
                    CBCRReportLine line = (CBCRReportLine)val;

                    foreach (CBCRReportText text in line)
                    {
                        if (text != null && text.Text != null)
                        {
                            // When firstCellGreen is set, the first column is light green and the
                            // other cells use the line's own style. Null texts are skipped without
                            // leaving a gap, so later texts shift left.
                            if (firstCellGreen && spalteIndex == 0)
                                style = GetStyle(CBCRReportLine.LineStyle.Green_Light);
                            else
                                style = GetStyle(line.LineStyleFormat);

                            SetCellValue(ref lstSubCells, ref zeileIndex, ref spalteIndex, style, text.Text);

                            spalteIndex++;
                        }
                    }
                }

                // style still holds the last style set, possibly from an earlier value. A line
                // without texts therefore pads with that earlier style, or with GrayDefault on the
                // first value.
                if (spalteIndex < maxColumn)
                {
                    for (int i = spalteIndex; i < maxColumn; i++)
                        SetCellFormat(ref lstSubCells, zeileIndex, i, style);
                }

                zeileIndex = zeileIndex + 1;
                spalteIndex = 0;
            }
        }

        /// <summary>
        /// Normal and AlternativeGray both map to GrayDefault. Any other value yields None, which
        /// SetCellFormat renders as the gray default.
        /// </summary>
        private eExcel2007Styles GetStyle(CBCRReportLine.LineStyle styleFormat)
        {
            eExcel2007Styles style = eExcel2007Styles.None;

            switch (styleFormat)
            {
                case MeldaTra.Reporting.Objects.CBCRReportLine.LineStyle.Normal:
                    style = eExcel2007Styles.GrayDefault;
                    break;
                case MeldaTra.Reporting.Objects.CBCRReportLine.LineStyle.Green_Dark:
                    style = eExcel2007Styles.GreenDarkBold;
                    break;
                case MeldaTra.Reporting.Objects.CBCRReportLine.LineStyle.Green_Light:
                    style = eExcel2007Styles.GreenLightBold;
                    break;
                case MeldaTra.Reporting.Objects.CBCRReportLine.LineStyle.AlternativeGray:
                    style = eExcel2007Styles.GrayDefault;
                    break;
            }

            return style;
        }

        private void SetCellValue(ref IRange lstSubCells, ref int zeileIndex, ref int spalteIndex, eExcel2007Styles style, object text)
        {
            string tmpText = null;
            // text must not be null because GetType would throw. The callers check for null before
            // calling.
            Type type = text.GetType();
            TypeConverter converter = TypeDescriptor.GetConverter(type);

            switch (type.Name)
            {
                case "Single":
                    Single floatValue = (Single)text;

                    if (!float.IsNaN(floatValue))
                    {
                        // The invariant converter always writes a decimal point, so 1.5f becomes
                        // "1.5" whatever the thread culture. The cell then shows five decimals.
                        tmpText = converter.ConvertToInvariantString(floatValue);
                        lstSubCells[zeileIndex, spalteIndex].Value = tmpText;
                        lstSubCells[zeileIndex, spalteIndex].NumberFormat = "0.00000";
                    }
                    else
                    {
                        tmpText = text.ToString();
                        lstSubCells[zeileIndex, spalteIndex].Value = tmpText;
                    }
                    break;
                case "String":
                    tmpText = text.ToString();
                    lstSubCells[zeileIndex, spalteIndex].Value = tmpText;
                    break;
                default:
                    tmpText = text.ToString();
                    lstSubCells[zeileIndex, spalteIndex].Value = tmpText;
                    break;
            }

            // Formatting runs after the value is set, so the alignment check in SetCellFormat sees
            // the written value.
            SetCellFormat(ref lstSubCells, zeileIndex, spalteIndex, style);
        }

        /// <summary>
        /// Fills the default "Sheet1" of a new in-memory workbook and saves it as .xlsx, replacing
        /// any file already at that path.
        /// </summary>
        private bool CreatenNewDocument(string usedFilename, CBCRReportObject reportObject)
        {
            IWorkbook workbook = SpreadsheetGear.Factory.GetWorkbook();
            IWorksheet worksheet = workbook.Worksheets["Sheet1"];

            ExportDataToNewSheet(worksheet, reportObject);

            SetUpdatePackageProperties(workbook, true);
            workbook.SaveAs(usedFilename, FileFormat.OpenXMLWorkbook);

            return true;
        }

        private void SetUpdatePackageProperties(IWorkbook workbook, bool isCreate)
        {
        }

        /// <summary>
        /// Font, column width, alignment and fill are applied per cell. ColumnWidth and RowHeight
        /// change the whole column or row. Only column 0 sets the row height, so each row is sized
        /// once.
        /// </summary>
        internal void SetCellFormat(ref IRange cells, int zeileIndex, int spalteIndex, eExcel2007Styles index)
        {
            //Fonteinstellungen
            cells[zeileIndex, spalteIndex].Font.Name = "Tahoma";
            cells[zeileIndex, spalteIndex].Font.Size = 8;

            cells[zeileIndex, spalteIndex].ColumnWidth = 24;
            if (spalteIndex == 0)
                cells[zeileIndex, spalteIndex].RowHeight = 12.75; // Reihen in der 1. Spalte schmäler formatieren: nahe beisammen-siehe Satzbaulogik
            
            // Numbers are right aligned. Text and empty padding cells are left aligned.
            if(cells[zeileIndex, spalteIndex].ValueType == SpreadsheetGear.ValueType.Number)
                cells[zeileIndex, spalteIndex].HorizontalAlignment = HAlign.Right;
            else
                cells[zeileIndex, spalteIndex].HorizontalAlignment = HAlign.Left;

            switch (index)
            {
                case eExcel2007Styles.GrayDefault:
                    cells[zeileIndex, spalteIndex].Interior.Color = SpreadsheetGear.Color.FromArgb(238, 238, 238);
                    break;
                case eExcel2007Styles.GrayBold:
                    cells[zeileIndex, spalteIndex].Font.Bold = true;
                    cells[zeileIndex, spalteIndex].Interior.Color = SpreadsheetGear.Color.FromArgb(238, 238, 238);
                    break;
                case eExcel2007Styles.GreenLightBold:
                    cells[zeileIndex, spalteIndex].Font.Bold = true;
                    cells[zeileIndex, spalteIndex].Interior.Color = SpreadsheetGear.Color.FromArgb(189, 239, 189);
                    break;
                case eExcel2007Styles.GreenDarkBold:
                    cells[zeileIndex, spalteIndex].Font.Bold = true;
                    cells[zeileIndex, spalteIndex].Interior.Color = SpreadsheetGear.Color.FromArgb(20, 192, 139);
                    break;

                default:
                    cells[zeileIndex, spalteIndex].Interior.Color = SpreadsheetGear.Color.FromArgb(238, 238, 238);
                    break;
            }
        }

        private void ExportDataToNewSheet(IWorksheet worksheet, CBCRReportObject exportObject)
        {
            int zeileIndex = 0;
            IRange lstSubCells = null;

            lstSubCells = worksheet.Cells;

            // The range is anchored at A1, so the row and column indexes passed later are counted
            // from the sheet's first cell.
            lstSubCells = worksheet.Cells[0, 0];

            List<object> subCats = new List<object>();

            int maxColLength = 0;
            foreach (CBCRReportMainCategory category in exportObject.MainCategories)
            {
                foreach (CBCRReportSubCategory subCategory in category.SubCategories)
                {
                    if (subCategory.Content.Count > 0)
                    {
                        for (int j = 0; j < subCategory.Content.Count; j++)
                            if (maxColLength < subCategory.Content[j].Count)
                                maxColLength = subCategory.Content[j].Count;
                    }
                }
                
                foreach (CBCRReportSubCategory subCategory in category.SubCategories)
                {
                    // A named subcategory gets a header row, and a null name becomes a blank row.
                    // An empty name adds a blank row only when the subcategory has no lines or
                    // exactly three lines.
                    if (subCategory.Name != "")
                        AppendValuesToCells(ref lstSubCells, ref zeileIndex, maxColLength, subCategory.Name != "", new object[] { subCategory });
                    else if (subCategory.Content.Count == 0 || subCategory.Content.Count == 3)
                        AppendValuesToCells(ref lstSubCells, ref zeileIndex, maxColLength, subCategory.Name != "", new object[] { subCategory });

                    // Every content line becomes its own row below the header. The first cell is
                    // light green only under a named subcategory.
                    if(subCategory.Content.Count > 0)
                        AppendValuesToCells(ref lstSubCells, ref zeileIndex, maxColLength, subCategory.Name != "",
                            subCategory.Content.ToArray());
                }
            }
        }
        #endregion private methods

    }

    /// <summary>
    /// None marks a line style with no mapping, and SetCellFormat falls back to the gray fill for
    /// it.
    /// </summary>
    internal enum eExcel2007Styles
    {
        None = -1,
        GrayDefault = 0,
        GrayBold = 1,
        GreenLightBold = 2,
        GreenDarkBold = 3
    }
}
