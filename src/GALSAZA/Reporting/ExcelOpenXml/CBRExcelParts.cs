/*
 * Builds pieces of a streamed SpreadsheetML worksheet: column width entries and rows of styled
 * cells. A ReportCell is filled by CreateCell, which turns one combined type-and-colour choice
 * into a cell data type and a style-index attribute. A list of such cells is passed to
 * WriteExcelRow, which wraps them in a single Row element on an OpenXmlWriter. Each cell's text,
 * data type and attributes go unchanged to the helper's WriteCellValueSax, so the style picked in
 * CreateCell is what reaches the cell. Column entries from CreateColumnData do not touch the row
 * path and are gathered by the caller.
 */
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Spreadsheet;

namespace GALSAZA.Reporting.ExcelOpenXml
{
    /// <summary>
    /// Stateless helpers that produce column definitions and write whole rows through a
    /// forward-only writer.
    /// </summary>
    public static class CBRExcelParts
    {
        /// <summary>
        /// Returns one Column covering a range of columns that share a width; nothing checks that
        /// the start index is at most the end index.
        /// </summary>
        public static Column CreateColumnData(uint StartColumnIndex, uint EndColumnIndex, double ColumnWidth)
        {
            Column column;

            column = new Column();
            // In SpreadsheetML, Min and Max are 1-based, inclusive column numbers, so (1, 3, 20)
            // gives columns A through C a width of 20 character units.
            column.Min = StartColumnIndex;
            column.Max = EndColumnIndex;
            column.Width = ColumnWidth;
            // The customWidth flag marks the width as set explicitly rather than left at the sheet
            // default.
            column.CustomWidth = true;

            return column;
        }

        /// <summary>
        /// Writes exactly one Row element holding the given cells in list order, at whatever point
        /// the writer has reached, so the caller must already have opened the enclosing sheet data
        /// element. An empty list still writes an empty row, and a null list throws when the loop
        /// starts.
        /// </summary>
        public static void WriteExcelRow(OpenXmlWriter writer, OpenXmlWriterHelper openXmlExportHelper, List<ReportCell> reportCells)
        {
            // The start element must be balanced by the WriteEndElement below; cells written
            // between the two become children of this row, and no row index attribute is set, so
            // rows take their position from the order they are written.
            writer.WriteStartElement(new Row());
            foreach (var reportCell in reportCells)
            {
                // Text, data type and the style attribute from CreateCell are passed through as
                // they are; the cell's XML comes from the helper.
                openXmlExportHelper.WriteCellValueSax(writer, reportCell.Text, reportCell.CellValue, reportCell.Attributes);
            }
            // Closes this row so the next row or the end of the sheet data starts at the right
            // level.
            writer.WriteEndElement();
        }
    }

    /// <summary>
    /// Holds the text, data type and style attribute of one cell until WriteExcelRow writes it.
    /// </summary>
    public class ReportCell
    {
        /// <summary>
        /// Remains null until CreateCell runs; each call assigns a new list, so cells never share
        /// one attribute list.
        /// </summary>
        public List<OpenXmlAttribute> Attributes;
        public string Text = "";
        /// <summary>
        /// Unless CreateCell changes them, a cell holds empty text typed as a plain string.
        /// </summary>
        public CellValues CellValue = CellValues.String;
        eExcelCellType cellType;

        /// <summary>
        /// Sets the text, then picks a data type and a style index from the enum value, and returns
        /// the same instance so creation and setup fit in one expression.
        /// </summary>
        public ReportCell CreateCell(string text, eExcelCellType cellType)
        {
            Text = text;
            cellType = cellType;
            // Every case sets a single "s" attribute, the index into the workbook's cell-format
            // list, and a CellValues type. Indices follow one offset per colour variant: White 0,
            // WhiteBold 1, LightGreen 2, LightGreenBold 3, DarkGreen 4, DarkGreenBold 5, Grey 6,
            // GreyBold 7, added to a base that depends on the value type.
            switch (cellType)
            {
                // Date variants use base 1, so DateWhite is 1 + 0 = 1 and DateGreyBold is 1 + 7 =
                // 8.
                case eExcelCellType.DateWhite:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "1") }.ToList();
                    CellValue = CellValues.Date;
                    break;
                case eExcelCellType.DateDarkGreen:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "5") }.ToList();
                    CellValue = CellValues.Date;
                    break;
                case eExcelCellType.DateLightGreen:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "3") }.ToList();
                    CellValue = CellValues.Date;
                    break;
                case eExcelCellType.DateGrey:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "7") }.ToList();
                    CellValue = CellValues.Date;
                    break;
                case eExcelCellType.DateWhiteBold:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "2") }.ToList();
                    CellValue = CellValues.Date;
                    break;
                case eExcelCellType.DateDarkGreenBold:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "6") }.ToList();
                    CellValue = CellValues.Date;
                    break;
                case eExcelCellType.DateLightGreenBold:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "4") }.ToList();
                    CellValue = CellValues.Date;
                    break;
                case eExcelCellType.DateGreyBold:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "8") }.ToList();
                    CellValue = CellValues.Date;
                    break;
                // Inline string variants use base 9, for example InlineStringDarkGreen is 9 + 4 =
                // 13; the case order here lists DarkGreen before LightGreen, but the indices put
                // LightGreen first.
                case eExcelCellType.InlineStringWhite:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "9") }.ToList();
                    CellValue = CellValues.InlineString;
                    break;
                case eExcelCellType.InlineStringDarkGreen:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "13") }.ToList();
                    CellValue = CellValues.InlineString;
                    break;
                case eExcelCellType.InlineStringLightGreen:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "11") }.ToList();
                    CellValue = CellValues.InlineString;
                    break;
                case eExcelCellType.InlineStringGrey:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "15") }.ToList();
                    CellValue = CellValues.InlineString;
                    break;
                case eExcelCellType.InlineStringWhiteBold:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "10") }.ToList();
                    CellValue = CellValues.InlineString;
                    break;
                case eExcelCellType.InlineStringDarkGreenBold:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "14") }.ToList();
                    CellValue = CellValues.InlineString;
                    break;
                case eExcelCellType.InlineStringLightGreenBold:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "12") }.ToList();
                    CellValue = CellValues.InlineString;
                    break;
                case eExcelCellType.InlineStringGreyBold:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "16") }.ToList();
                    CellValue = CellValues.InlineString;
                    break;
                // Shared string variants reuse exactly the inline string indices 9 to 16 and
                // differ only in the data type written.
                case eExcelCellType.SharedStringWhite:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "9") }.ToList();
                    CellValue = CellValues.SharedString;
                    break;
                case eExcelCellType.SharedStringDarkGreen:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "13") }.ToList();
                    CellValue = CellValues.SharedString;
                    break;
                case eExcelCellType.SharedStringLightGreen:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "11") }.ToList();
                    CellValue = CellValues.SharedString;
                    break;
                case eExcelCellType.SharedStringGrey:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "15") }.ToList();
                    CellValue = CellValues.SharedString;
                    break;
                case eExcelCellType.SharedStringWhiteBold:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "10") }.ToList();
                    CellValue = CellValues.SharedString;
                    break;
                case eExcelCellType.SharedStringDarkGreenBold:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "14") }.ToList();
                    CellValue = CellValues.SharedString;
                    break;
                case eExcelCellType.SharedStringLightGreenBold:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "12") }.ToList();
                    CellValue = CellValues.SharedString;
                    break;
                case eExcelCellType.SharedStringGreyBold:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "16") }.ToList();
                    CellValue = CellValues.SharedString;
                    break;
                // Boolean variants also take indices 9 to 16, so each colour variant gets the same
                // format as the string cells.
                case eExcelCellType.BooleanWhite:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "9") }.ToList();
                    CellValue = CellValues.Boolean;
                    break;
                case eExcelCellType.BooleanDarkGreen:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "13") }.ToList();
                    CellValue = CellValues.Boolean;
                    break;
                case eExcelCellType.BooleanLightGreen:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "11") }.ToList();
                    CellValue = CellValues.Boolean;
                    break;
                case eExcelCellType.BooleanGrey:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "15") }.ToList();
                    CellValue = CellValues.Boolean;
                    break;
                case eExcelCellType.BooleanWhiteBold:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "10") }.ToList();
                    CellValue = CellValues.Boolean;
                    break;
                case eExcelCellType.BooleanDarkGreenBold:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "14") }.ToList();
                    CellValue = CellValues.Boolean;
                    break;
                case eExcelCellType.BooleanLightGreenBold:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "12") }.ToList();
                    CellValue = CellValues.Boolean;
                    break;
                case eExcelCellType.BooleanGreyBold:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "16") }.ToList();
                    CellValue = CellValues.Boolean;
                    break;
                // Float variants use base 17, so FloatDarkGreenBold is 17 + 5 = 22 and
                // FloatGreyBold is 17 + 7 = 24; this is the only numeric group with indices of its
                // own.
                case eExcelCellType.FloatWhite:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "17") }.ToList();
                    CellValue = CellValues.Number;
                    break;
                case eExcelCellType.FloatDarkGreen:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "21") }.ToList();
                    CellValue = CellValues.Number;
                    break;
                case eExcelCellType.FloatLightGreen:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "19") }.ToList();
                    CellValue = CellValues.Number;
                    break;
                case eExcelCellType.FloatGrey:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "23") }.ToList();
                    CellValue = CellValues.Number;
                    break;
                case eExcelCellType.FloatWhiteBold:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "18") }.ToList();
                    CellValue = CellValues.Number;
                    break;
                case eExcelCellType.FloatDarkGreenBold:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "22") }.ToList();
                    CellValue = CellValues.Number;
                    break;
                case eExcelCellType.FloatLightGreenBold:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "20") }.ToList();
                    CellValue = CellValues.Number;
                    break;
                case eExcelCellType.FloatGreyBold:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "24") }.ToList();
                    CellValue = CellValues.Number;
                    break;
                // Integer variants are typed as numbers like Float, yet use the string-group
                // indices 9 to 16, so IntegerWhite and FloatWhite differ in style index (9 against
                // 17) but not in data type.
                case eExcelCellType.IntegerWhite:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "9") }.ToList();
                    CellValue = CellValues.Number;
                    break;
                case eExcelCellType.IntegerDarkGreen:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "13") }.ToList();
                    CellValue = CellValues.Number;
                    break;
                case eExcelCellType.IntegerLightGreen:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "11") }.ToList();
                    CellValue = CellValues.Number;
                    break;
                case eExcelCellType.IntegerGrey:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "15") }.ToList();
                    CellValue = CellValues.Number;
                    break;
                case eExcelCellType.IntegerWhiteBold:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "10") }.ToList();
                    CellValue = CellValues.Number;
                    break;
                case eExcelCellType.IntegerDarkGreenBold:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "14") }.ToList();
                    CellValue = CellValues.Number;
                    break;
                case eExcelCellType.IntegerLightGreenBold:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "12") }.ToList();
                    CellValue = CellValues.Number;
                    break;
                case eExcelCellType.IntegerGreyBold:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "16") }.ToList();
                    CellValue = CellValues.Number;
                    break;

                // Any other enum value is written as a plain string with index 9, the same format
                // as the White string variants.
                default:
                    Attributes = new List<OpenXmlAttribute> { new OpenXmlAttribute("s", null, "9") }.ToList();
                    CellValue = CellValues.String;
                    break;
            }


            // Returning this allows a call such as new ReportCell().CreateCell(text, type) to be
            // added straight to a row's cell list.
            return this;
        }
    }

}
