/*
 * Writes the report's categories into the first worksheet of an Excel 97 workbook through
 * SpreadsheetGear. Export builds a fresh file, and ExportStatistic appends to an existing one;
 * both call ExportInternal. ExportInternal walks main categories, subcategories, lines and texts
 * in order, moving a row and column cursor, choosing each cell's number format from the text's
 * runtime type and shading cells by the line's style. When appending, a '*' in the file name marks
 * where a counter goes. If the existing file is too long, or its key cells differ from the new
 * report, the method restarts with the next numbered file.
 */
using System;
using MeldaTra.Reporting.Contracts;
using MeldaTra.Reporting.Objects;

namespace GALSAZA.Reporting.Excel97
{
	public class CBRExportExcel97 : CBCRExportBase 
	{

		/// <summary>
		/// Limit on the used row count of the first worksheet. A file with more used rows than this
		/// is not written into.
		/// </summary>
		private const int MAX_EXCEL_CELLS = 65000;

		public override bool Export(string fileName)
		{
            return ExportInternal(fileName, false);
		}
        public override bool ExportStatistic(string fileName)
        {
            return ExportInternal(fileName, true);
        }

        /// <summary>
        /// Returns false only when the sheet is over the row limit and the name has no '*' to
        /// number. Otherwise it saves and returns true.
        /// </summary>
        private bool ExportInternal(string fileName, bool appendData)
        {
            // Starts at -1 so the first increment gives 0, which selects the unnumbered name.
            int iCounter = -1;

            string absoluteFileName = fileName.Replace("*", "");
            // True means no comparison with existing cell content is made. It turns false only
            // when an existing file was loaded for appending.
            bool checkEquality = true;

            SpreadsheetGear.IWorkbook objWorkBook = SpreadsheetGear.Factory.GetWorkbook();

        // Each restart discards the workbook built so far and begins again from row 0 with a new
        // file name.
        Start:
            checkEquality = true;
            objWorkBook = SpreadsheetGear.Factory.GetWorkbook();
            objWorkBook.PrecisionAsDisplayed = true;

            if (appendData)
            {
                // With fileName "stats*.xls", the first pass uses "stats.xls", the second
                // "stats#1.xls", the third "stats#2.xls".
                if ((++iCounter) > 0) absoluteFileName = fileName.Replace("*", string.Format("#{0}", iCounter));
                else absoluteFileName = fileName.Replace("*", "");

                if (System.IO.File.Exists(absoluteFileName))
                {
                    // The loaded content is kept, and the new report is written over and below it.
                    objWorkBook = SpreadsheetGear.Factory.GetWorkbook(absoluteFileName);
                    checkEquality = false;
                }

            }

            //Color:Header
            
            objWorkBook.Colors[0] = System.Drawing.Color.FromArgb(255, 20, 192, 139);
            //Color:Filtered Content Green
            
            objWorkBook.Colors[1] = System.Drawing.Color.FromArgb(255, 189, 233, 189);
            //Color:Normal Content Grey
            
            objWorkBook.Colors[2] = System.Drawing.Color.FromArgb(255, 238, 238, 238);

            // The ColorIndex values 0, 1 and 2 used below refer to the three palette entries set
            // just above: header, green and grey.
            SpreadsheetGear.IWorksheet objWorkSheet = objWorkBook.Worksheets[0];
            // For a loaded file this is its existing row count. A new workbook has no content.
            int reportRows = objWorkSheet.UsedRange.RowCount;
            SpreadsheetGear.IRange objCells = objWorkSheet.Cells;

            if (reportRows > MAX_EXCEL_CELLS)
            {
                // Without a '*' there is no other file name to try, so the export fails instead of
                // looping.
                if (!fileName.Contains("*")) return false;
                goto Start;
            }

            objCells.ColumnWidth = 24;
            objCells.Font.Name = "Tahoma";

            // colCounter is 0 whenever a subcategory heading is written, because it is reset after
            // every line.
            int rowCounter = 0, colCounter = 0; Type textType;

            foreach (CBCRReportMainCategory objMainCategory in ReportObject.MainCategories)
            {
                foreach (CBCRReportSubCategory objSubCategory in objMainCategory.SubCategories)
                {

                    // Only when appending into an existing numbered file: a non-empty heading cell
                    // that differs from this subcategory name means the file holds a different
                    // report layout, so the next numbered file is tried.
                    if (!checkEquality && objSubCategory.CheckIsEqual && fileName.Contains("*"))
                        if (!string.IsNullOrEmpty(objCells[rowCounter, colCounter].Entry) && !objCells[rowCounter, colCounter].Entry.Equals(objSubCategory.Name))
                            goto Start;


                    objCells[rowCounter, colCounter].Value = objSubCategory.Name;
                    objCells[rowCounter, colCounter].Font.Bold = true;
                    objCells[rowCounter, colCounter].Font.Size = 8;

                    // A heading with an empty name gets no header shading across the row.
                    if (objSubCategory.Name.Length > 0)
                    {
                        for (int colNullOut = colCounter; colNullOut < ReportObjectMaxCols; colNullOut++)
                        {
                            objCells[rowCounter, colNullOut].Interior.ColorIndex = 0;
                        }
                    }
                    colCounter = 0;
                    rowCounter++;
                    foreach (CBCRReportLine objReportLine in objSubCategory.Content)
                    {
                        foreach (CBCRReportText objText in objReportLine)
                        {
                            // Statistic lines that are not key lines go below the existing data.
                            // The cursor moves down to the first row whose cell in the current
                            // column is empty.
                            if (appendData && !objReportLine.CheckIsEqual)
                            {
                                //find correct row!
                                while (objCells[rowCounter, colCounter].Value != null)
                                    rowCounter++;
                            }

                            // When Text is null, the value is treated as a string and ends up in
                            // the default branch, where the cell is left empty.
                            if (objText.Text != null) textType = objText.Text.GetType(); else textType = "".GetType();

                            // Key lines must match the existing file cell by cell. A differing
                            // non-empty cell restarts with the next numbered file.
                            if (!checkEquality && objReportLine.CheckIsEqual && fileName.Contains("*"))
                                if (!string.IsNullOrEmpty(objCells[rowCounter, colCounter].Text) && !objCells[rowCounter, colCounter].Text.Equals(Convert.ToString(objText.Text)))
                                    goto Start;

                            if (objReportLine.CheckIsEqual)
                            {
                                string cleanString = Convert.ToString(objText.Text);
                                objCells[rowCounter, colCounter].HorizontalAlignment = SpreadsheetGear.HAlign.Left;
                                // A value such as "0042" gets format "0000": one zero plus one per
                                // remaining character. Leading zeros then survive if the value is
                                // read as a number. Any other value is formatted as text "@".
                                if (cleanString.StartsWith("0"))
                                {
                                    objCells[rowCounter, colCounter].NumberFormat = "0";
                                    for (int i = 0; i < cleanString.Length - 1; i++)
                                        objCells[rowCounter, colCounter].NumberFormat += "0";
                                }
                                else
                                    objCells[rowCounter, colCounter].NumberFormat = "@";
                                objCells[rowCounter, colCounter].Value = objText.Text;
                            }
                            else
                                switch (textType.Name)
                                {
                                    // Chosen by the text's runtime type name. Types other than
                                    // DateTime, Single and UInt32, such as Int32, Double or
                                    // String, fall to the default branch.
                                    case "DateTime":
                                        objCells[rowCounter, colCounter].Value = (DateTime)objText.Text;
                                        // The date format comes from application settings, not
                                        // from this class.
                                        objCells[rowCounter, colCounter].NumberFormat = base.AppContext.ApplicationSettings.ExcelDateTimeFormat;
                                        objCells[rowCounter, colCounter].HorizontalAlignment = SpreadsheetGear.HAlign.Left;
                                        break;

                                    case "Single":
                                        // Shows single-precision values with five decimal places.
                                        objCells[rowCounter, colCounter].NumberFormat = "0.00000";
                                        objCells[rowCounter, colCounter].Value = objText.Text;
                                        break;

                                    case "UInt32":
                                        // Converting to Int64 gives the cell a signed integer.
                                        // Int64 holds every UInt32 value.
                                        objCells[rowCounter, colCounter].Value = Convert.ToInt64(objText.Text);
                                        objCells[rowCounter, colCounter].NumberFormat = "0";
                                        objCells[rowCounter, colCounter].HorizontalAlignment = SpreadsheetGear.HAlign.Left;
                                        break;
                                    default:
                                        if (objText.Text == null)
                                        {
                                            // The cell stays empty but keeps its column, so the
                                            // next text of the line goes into the next column.
                                            break;
                                        }
                                        // Same leading-zero rule as for key lines: "007" gets
                                        // format "000", anything else gets "@".
                                        string cleanString2 = objText.Text.ToString();
                                        objCells[rowCounter, colCounter].HorizontalAlignment = SpreadsheetGear.HAlign.Left;
                                        if (cleanString2.StartsWith("0"))
                                        {
                                            objCells[rowCounter, colCounter].NumberFormat = "0";
                                            for (int i = 0; i < cleanString2.Length - 1; i++)
                                                objCells[rowCounter, colCounter].NumberFormat += "0";
                                        }
                                        else
                                            objCells[rowCounter, colCounter].NumberFormat = "@";
                                        objCells[rowCounter, colCounter].Value = objText.Text;
                                        break;
                                }
                            // HighlightEven marks the first column bold and green, and the rest
                            // plain and grey. Normal gets header shading, Odd gets green and Even
                            // gets grey. Any other style leaves the cell unformatted.
                            if (objReportLine.LineStyleFormat == CBCRReportLine.LineStyle.HighlightEven)
                            {
                                //Highlight Even Rows
                                if (colCounter == 0)
                                {
                                    objCells[rowCounter, colCounter].Font.Bold = true;
                                    objCells[rowCounter, colCounter].Font.Size = 8;
                                    objCells[rowCounter, colCounter].Interior.ColorIndex = 1;
                                }
                                else
                                {
                                    objCells[rowCounter, colCounter].Font.Bold = false;
                                    objCells[rowCounter, colCounter].Font.Size = 8;
                                    objCells[rowCounter, colCounter].Interior.ColorIndex = 2;

                                    // Grey is painted from this column to ReportObjectMaxCols, so
                                    // the row stays shaded past its last text. Each later cell
                                    // repaints the same range.
                                    for (int colNullOut = colCounter; colNullOut < ReportObjectMaxCols; colNullOut++)
                                    {
                                        objCells[rowCounter, colNullOut].Interior.ColorIndex = 2;
                                    }
                                }
                            }
                            else if (objReportLine.LineStyleFormat == CBCRReportLine.LineStyle.Normal)
                            {
                                objCells[rowCounter, colCounter].Font.Bold = true;
                                objCells[rowCounter, colCounter].Font.Size = 8;
                                objCells[rowCounter, colCounter].Interior.ColorIndex = 0;
                            }
                            else if (objReportLine.LineStyleFormat == CBCRReportLine.LineStyle.Odd)
                            {
                                objCells[rowCounter, colCounter].Font.Bold = true;
                                objCells[rowCounter, colCounter].Font.Size = 8;
                                objCells[rowCounter, colCounter].Interior.ColorIndex = 1;
                            }
                            else if (objReportLine.LineStyleFormat == CBCRReportLine.LineStyle.Even)
                            {
                                objCells[rowCounter, colCounter].Font.Bold = false;
                                objCells[rowCounter, colCounter].Font.Size = 8;
                                objCells[rowCounter, colCounter].Interior.ColorIndex = 2;

                                for (int colNullOut = colCounter; colNullOut < ReportObjectMaxCols; colNullOut++)
                                {
                                    objCells[rowCounter, colNullOut].Interior.ColorIndex = 2;
                                }
                            }

                            // Advances one column per text, including texts whose cell was left
                            // empty.
                            colCounter++;
                        }
                        colCounter = 0;
                        rowCounter++;
                    }
                }
            }

            // Excel8 is SpreadsheetGear's Excel 97–2003 binary format.
            objWorkBook.SaveAs(absoluteFileName, SpreadsheetGear.FileFormat.Excel8);
            return true;
        }

        private double Roundup(double number, int digits)
        {
            // Rounds toward positive infinity at the given decimal place. For 1.231 with 2 digits:
            // 123.1 rounds up to 124, giving 1.24. For -1.239: -123.9 goes to -123, giving -1.23.
            return Math.Ceiling(number * Math.Pow(10d, digits)) / Math.Pow(10d, digits);
        }



    }
}
