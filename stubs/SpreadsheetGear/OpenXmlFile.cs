// Stand-in for SpreadsheetGear (spreadsheet component, not served here): reads and writes the workbook as an
// OpenXML (.xlsx) package through DocumentFormat.OpenXml. Both file formats the code names (Excel8 and
// OpenXMLWorkbook) are written in this one format. A workbook read from a file is saved into a copy of
// that file, so sheets, formulas and formats the code does not touch stay as they were; formulas are
// marked for recalculation when the file is opened.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using X = DocumentFormat.OpenXml.Spreadsheet;

namespace SpreadsheetGear
{
    internal static class OpenXmlFile
    {
        private const string RelationshipNamespace = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";

        internal static StandInWorkbook Load(string fileName)
        {
            StandInWorkbook workbook = new StandInWorkbook { FileName = fileName };
            // SpreadsheetDocument.Open accepts only an OpenXML package, so an Excel 97-2003 .xls
            // file fails to open here, whereas SpreadsheetGear reads both .xls and .xlsx
            // workbooks.
            using (SpreadsheetDocument document = SpreadsheetDocument.Open(fileName, false))
            {
                WorkbookPart workbookPart = document.WorkbookPart;
                List<string> sharedStrings = workbookPart.SharedStringTablePart == null ? new List<string>()
                    : workbookPart.SharedStringTablePart.SharedStringTable.Elements<X.SharedStringItem>().Select(i => i.InnerText).ToList();
                List<Color> styleFills = ReadFills(workbookPart.WorkbookStylesPart == null ? null : workbookPart.WorkbookStylesPart.Stylesheet);

                foreach (X.Sheet sheetElement in workbookPart.Workbook.Sheets.Elements<X.Sheet>())
                {
                    WorksheetPart part = workbookPart.GetPartById(sheetElement.Id) as WorksheetPart;
                    if (part == null)
                        continue;   // chart sheets hold no cells
                    StandInWorksheet sheet = new StandInWorksheet(workbook, sheetElement.Name) { PartId = sheetElement.Id };
                    X.SheetProtection protection = part.Worksheet.GetFirstChild<X.SheetProtection>();
                    if (protection != null)
                    {
                        sheet.ProtectionElement = protection.CloneNode(true);
                        sheet.ProtectContents = protection.Sheet != null && protection.Sheet.Value;
                    }
                    int row = -1;
                    foreach (X.Row rowElement in part.Worksheet.Descendants<X.Row>())
                    {
                        row = rowElement.RowIndex == null ? row + 1 : (int)rowElement.RowIndex.Value - 1;
                        int col = 0;
                        foreach (X.Cell cellElement in rowElement.Elements<X.Cell>())
                        {
                            if (cellElement.CellReference != null)
                                col = ColumnOf(cellElement.CellReference.Value);
                            CellData cell = sheet.GetCell(row, col++, true);
                            cell.Value = ReadValue(cellElement, sharedStrings);
                            // Formulas are kept as text and never evaluated, so a formula cell's
                            // Value is the result the file last stored, whereas SpreadsheetGear
                            // calculates formula results itself.
                            cell.Formula = cellElement.CellFormula == null ? null : cellElement.CellFormula.Text;
                            // Only the fill colour is taken from the cell's style. A loaded cell's
                            // font, number format and alignment are not read here, unlike
                            // SpreadsheetGear, which exposes all of them.
                            if (cellElement.StyleIndex != null && cellElement.StyleIndex.Value < styleFills.Count)
                                cell.Fill = styleFills[(int)cellElement.StyleIndex.Value];
                        }
                    }
                    workbook.AddSheet(sheet);
                }
            }
            return workbook;
        }

        internal static void Save(StandInWorkbook workbook, string fileName)
        {
            bool fromFile = workbook.FileName != null && File.Exists(workbook.FileName);
            if (fromFile && !string.Equals(Path.GetFullPath(workbook.FileName), Path.GetFullPath(fileName), StringComparison.OrdinalIgnoreCase))
                File.Copy(workbook.FileName, fileName, true);
            if (!fromFile)
                CreateEmpty(fileName);

            using (SpreadsheetDocument document = SpreadsheetDocument.Open(fileName, true))
            {
                WorkbookPart workbookPart = document.WorkbookPart;
                StyleWriter styleWriter = new StyleWriter(workbookPart);
                X.Sheets sheetsElement = workbookPart.Workbook.Sheets;
                List<X.Sheet> oldSheets = sheetsElement.Elements<X.Sheet>().ToList();
                uint nextSheetId = oldSheets.Select(s => s.SheetId.Value).DefaultIfEmpty(0u).Max() + 1;
                List<X.Sheet> newSheets = new List<X.Sheet>();
                HashSet<X.Sheet> emptyParts = new HashSet<X.Sheet>();

                foreach (StandInWorksheet sheet in workbook.SheetList)
                {
                    X.Sheet sheetElement = sheet.IsCopy || sheet.PartId == null || !fromFile ? null : oldSheets.FirstOrDefault(s => s.Id == sheet.PartId);
                    if (sheetElement == null)
                    {
                        WorksheetPart newPart = workbookPart.AddNewPart<WorksheetPart>();
                        newPart.Worksheet = sheet.IsCopy && fromFile ? CopyWorksheet((WorksheetPart)workbookPart.GetPartById(sheet.PartId))
                                                                      : new X.Worksheet(new X.SheetData());
                        sheetElement = new X.Sheet { Id = workbookPart.GetIdOfPart(newPart), SheetId = nextSheetId++ };
                        if (!(sheet.IsCopy && fromFile))
                            emptyParts.Add(sheetElement);
                    }
                    sheetElement.Name = sheet.Name;
                    newSheets.Add(sheetElement);
                }
                foreach (X.Sheet old in oldSheets.Where(s => !newSheets.Contains(s)))
                    workbookPart.DeletePart(old.Id);
                sheetsElement.RemoveAllChildren();
                foreach (X.Sheet sheetElement in newSheets)
                    sheetsElement.AppendChild(sheetElement);

                for (int i = 0; i < workbook.SheetList.Count; i++)
                {
                    StandInWorksheet sheet = workbook.SheetList[i];
                    WorksheetPart part = (WorksheetPart)workbookPart.GetPartById(newSheets[i].Id);
                    WriteCells(sheet, part.Worksheet, styleWriter, emptyParts.Contains(newSheets[i]));
                    WriteProtection(sheet, part.Worksheet);
                    foreach (X.SheetView sheetView in part.Worksheet.Descendants<X.SheetView>())
                        sheetView.TabSelected = sheet == workbook.Active ? true : (BooleanValue)null;
                    part.Worksheet.Save();
                    sheet.PartId = newSheets[i].Id;
                    sheet.IsCopy = false;
                }

                // The calculation chain names cells of the old sheets; Excel rebuilds it and recalculates.
                if (workbookPart.CalculationChainPart != null)
                    workbookPart.DeletePart(workbookPart.CalculationChainPart);
                X.CalculationProperties calc = workbookPart.Workbook.GetFirstChild<X.CalculationProperties>();
                if (calc == null)
                    calc = workbookPart.Workbook.InsertAfter(new X.CalculationProperties(), (OpenXmlElement)workbookPart.Workbook.GetFirstChild<X.DefinedNames>()
                    ?? (OpenXmlElement)workbookPart.Workbook.GetFirstChild<X.ExternalReferences>() ?? (OpenXmlElement)workbookPart.Workbook.GetFirstChild<X.FunctionGroups>() ?? sheetsElement);
                // Cached formula results are not updated on save, so a reader that does not
                // recalculate sees the old values, whereas SpreadsheetGear writes freshly
                // calculated results into the file.
                calc.FullCalculationOnLoad = true;
                X.WorkbookView view = workbookPart.Workbook.Descendants<X.WorkbookView>().FirstOrDefault();
                if (view != null)
                    view.ActiveTab = (uint)Math.Max(0, workbook.SheetList.IndexOf(workbook.Active));
                styleWriter.Save();
                workbookPart.Workbook.Save();
            }
        }

        private static void CreateEmpty(string fileName)
        {
            using (SpreadsheetDocument document = SpreadsheetDocument.Create(fileName, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart workbookPart = document.AddWorkbookPart();
                workbookPart.Workbook = new X.Workbook(new X.Sheets());
                WorkbookStylesPart stylesPart = workbookPart.AddNewPart<WorkbookStylesPart>();
                stylesPart.Stylesheet = new X.Stylesheet(
                    new X.Fonts(new X.Font(new X.FontSize { Val = 11 }, new X.FontName { Val = "Calibri" })) { Count = 1 },
                    new X.Fills(new X.Fill(new X.PatternFill { PatternType = X.PatternValues.None }),
                                new X.Fill(new X.PatternFill { PatternType = X.PatternValues.Gray125 })) { Count = 2 },
                    new X.Borders(new X.Border(new X.LeftBorder(), new X.RightBorder(), new X.TopBorder(), new X.BottomBorder(), new X.DiagonalBorder())) { Count = 1 },
                    new X.CellStyleFormats(new X.CellFormat { NumberFormatId = 0, FontId = 0, FillId = 0, BorderId = 0 }) { Count = 1 },
                    new X.CellFormats(new X.CellFormat { NumberFormatId = 0, FontId = 0, FillId = 0, BorderId = 0, FormatId = 0 }) { Count = 1 },
                    new X.CellStyles(new X.CellStyle { Name = "Normal", FormatId = 0, BuiltinId = 0 }) { Count = 1 });
                workbookPart.Workbook.Save();
            }
        }

        /// <summary>A copy of a sheet's content; links to parts of the original (drawings, tables, ...) are left out.</summary>
        private static X.Worksheet CopyWorksheet(WorksheetPart source)
        {
            X.Worksheet copy = (X.Worksheet)source.Worksheet.CloneNode(true);
            foreach (OpenXmlElement linked in copy.Descendants().Where(e => e.GetAttributes().Any(a => a.NamespaceUri == RelationshipNamespace)).ToList())
            {
                OpenXmlElement parent = linked.Parent;
                linked.Remove();
                if (parent != null && parent != copy && !parent.HasChildren)
                    parent.Remove();
            }
            return copy;
        }

        /// <summary>Writes the cells changed since the file was read (all cells into a new, empty sheet).</summary>
        private static void WriteCells(StandInWorksheet sheet, X.Worksheet worksheet, StyleWriter styleWriter, bool all)
        {
            X.SheetData sheetData = worksheet.GetFirstChild<X.SheetData>();
            List<KeyValuePair<long, CellData>> changed = sheet.CellMap.Where(c => all || c.Value.ValueChanged || c.Value.FormatChanged).OrderBy(c => c.Key).ToList();
            Dictionary<uint, X.Row> rows = sheetData.Elements<X.Row>().ToDictionary(r => r.RowIndex.Value);
            X.Row lastRow = sheetData.Elements<X.Row>().LastOrDefault();
            HashSet<X.Row> newRows = new HashSet<X.Row>();
            foreach (KeyValuePair<long, CellData> entry in changed)
            {
                uint rowIndex = (uint)(entry.Key / StandInRange.MaxColumns) + 1;
                int col = (int)(entry.Key % StandInRange.MaxColumns);
                X.Row row;
                if (!rows.TryGetValue(rowIndex, out row))
                {
                    row = new X.Row { RowIndex = rowIndex };
                    if (lastRow == null || lastRow.RowIndex.Value < rowIndex)
                        lastRow = sheetData.AppendChild(row);
                    else
                        sheetData.InsertBefore(row, sheetData.Elements<X.Row>().First(r => r.RowIndex.Value > rowIndex));
                    rows.Add(rowIndex, row);
                    newRows.Add(row);
                }
                string reference = ColumnName(col) + rowIndex.ToString(CultureInfo.InvariantCulture);
                X.Cell cellElement = null;
                if (newRows.Contains(row))
                    cellElement = row.AppendChild(new X.Cell { CellReference = reference });   // changes come sorted by column
                else
                    cellElement = row.Elements<X.Cell>().FirstOrDefault(c => c.CellReference != null && c.CellReference.Value == reference);
                if (cellElement == null)
                {
                    cellElement = new X.Cell { CellReference = reference };
                    X.Cell after = row.Elements<X.Cell>().FirstOrDefault(c => c.CellReference != null && ColumnOf(c.CellReference.Value) > col);
                    if (after == null)
                        row.AppendChild(cellElement);
                    else
                        row.InsertBefore(cellElement, after);
                }
                CellData cell = entry.Value;
                if (all || cell.ValueChanged)
                    WriteValue(cellElement, cell.Value);
                if (all || cell.FormatChanged)
                    cellElement.StyleIndex = styleWriter.GetStyle(cell);
                cell.ValueChanged = false;
                cell.FormatChanged = false;
            }
        }

        private static void WriteValue(X.Cell cellElement, object value)
        {
            cellElement.CellFormula = null;
            cellElement.CellValue = null;
            cellElement.InlineString = null;
            cellElement.DataType = null;
            if (value is double)
                cellElement.CellValue = new X.CellValue(((double)value).ToString("R", CultureInfo.InvariantCulture));
            else if (value is bool)
            {
                cellElement.DataType = X.CellValues.Boolean;
                cellElement.CellValue = new X.CellValue((bool)value ? "1" : "0");
            }
            else if (value != null)
            {
                cellElement.DataType = X.CellValues.InlineString;
                cellElement.InlineString = new X.InlineString(new X.Text(value.ToString()) { Space = SpaceProcessingModeValues.Preserve });
            }
        }

        private static void WriteProtection(StandInWorksheet sheet, X.Worksheet worksheet)
        {
            X.SheetProtection protection = worksheet.GetFirstChild<X.SheetProtection>();
            if (!sheet.ProtectContents)
            {
                if (protection != null)
                    protection.Remove();
                return;
            }
            if (protection != null)
                return;
            protection = sheet.ProtectionElement != null ? (X.SheetProtection)((X.SheetProtection)sheet.ProtectionElement).CloneNode(true) : new X.SheetProtection();
            protection.Sheet = true;
            OpenXmlElement before = (OpenXmlElement)worksheet.GetFirstChild<X.SheetCalculationProperties>() ?? worksheet.GetFirstChild<X.SheetData>();
            worksheet.InsertAfter(protection, before);
        }

        private static object ReadValue(X.Cell cellElement, List<string> sharedStrings)
        {
            if (cellElement.DataType != null && cellElement.DataType.Value == X.CellValues.InlineString)
                return cellElement.InlineString == null ? null : cellElement.InlineString.InnerText;
            if (cellElement.CellValue == null)
                return null;
            string text = cellElement.CellValue.Text;
            if (cellElement.DataType == null || cellElement.DataType.Value == X.CellValues.Number)
            {
                double number;
                return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? (object)number : text;
            }
            if (cellElement.DataType.Value == X.CellValues.SharedString)
                return sharedStrings[int.Parse(text, CultureInfo.InvariantCulture)];
            if (cellElement.DataType.Value == X.CellValues.Boolean)
                return text == "1";
            // Error cells come back as the text stored in the file, whereas SpreadsheetGear gives
            // a ValueError value for them.
            return text;
        }

        /// <summary>The solid fill colour of each cell format of the stylesheet.</summary>
        private static List<Color> ReadFills(X.Stylesheet styles)
        {
            List<Color> result = new List<Color>();
            if (styles == null || styles.CellFormats == null || styles.Fills == null)
                return result;
            List<X.Fill> fills = styles.Fills.Elements<X.Fill>().ToList();
            foreach (X.CellFormat format in styles.CellFormats.Elements<X.CellFormat>())
            {
                X.Fill fill = format.FillId == null ? null : fills.ElementAtOrDefault((int)format.FillId.Value);
                X.PatternFill pattern = fill == null ? null : fill.PatternFill;
                Color color = Colors.Transparent;
                // Only solid fills with an explicit ARGB colour are read, and theme or indexed
                // colours give Transparent, whereas SpreadsheetGear resolves them to an actual
                // colour.
                if (pattern != null && pattern.PatternType != null && pattern.PatternType.Value == X.PatternValues.Solid
                    && pattern.ForegroundColor != null && pattern.ForegroundColor.Rgb != null)
                {
                    int argb = int.Parse(pattern.ForegroundColor.Rgb.Value, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                    color = Color.FromArgb((argb >> 24) & 255, (argb >> 16) & 255, (argb >> 8) & 255, argb & 255);
                }
                result.Add(color);
            }
            return result;
        }

        private static int ColumnOf(string reference)
        {
            int col = 0;
            foreach (char ch in reference.TakeWhile(char.IsLetter))
                col = col * 26 + (char.ToUpperInvariant(ch) - 'A' + 1);
            return col - 1;
        }

        private static string ColumnName(int col)
        {
            string name = "";
            for (col++; col > 0; col = (col - 1) / 26)
                name = (char)('A' + (col - 1) % 26) + name;
            return name;
        }

        /// <summary>Adds the cell formats the code sets (number format, font, fill, alignment) to the stylesheet.</summary>
        private sealed class StyleWriter
        {
            private readonly WorkbookPart workbookPart;
            private readonly Dictionary<string, uint> cache = new Dictionary<string, uint>();
            private readonly Dictionary<string, uint> fontCache = new Dictionary<string, uint>();
            private readonly Dictionary<int, uint> fillCache = new Dictionary<int, uint>();
            private X.Stylesheet stylesheet;

            internal StyleWriter(WorkbookPart workbookPart)
            {
                this.workbookPart = workbookPart;
            }

            internal uint GetStyle(CellData cell)
            {
                string key = string.Join("|", cell.NumberFormat, cell.FontName, cell.FontSize, cell.Bold, cell.Fill.ToArgb(), cell.HAlign);
                uint index;
                if (cell.NumberFormat == null && cell.FontName == null && cell.FontSize <= 0 && !cell.Bold && cell.Fill == Colors.Transparent && cell.HAlign == HAlign.General)
                    return 0;
                if (cache.TryGetValue(key, out index))
                    return index;
                if (stylesheet == null)
                    stylesheet = workbookPart.WorkbookStylesPart.Stylesheet;

                X.CellFormat format = new X.CellFormat { NumberFormatId = NumberFormatId(cell.NumberFormat), FontId = 0, FillId = 0, BorderId = 0, FormatId = 0 };
                format.ApplyNumberFormat = format.NumberFormatId.Value != 0;
                if (cell.FontName != null || cell.FontSize > 0 || cell.Bold)
                {
                    string fontKey = string.Join("|", cell.FontName, cell.FontSize, cell.Bold);
                    uint fontId;
                    if (!fontCache.TryGetValue(fontKey, out fontId))
                    {
                        X.Font font = new X.Font();
                        if (cell.Bold)
                            font.AppendChild(new X.Bold());
                        font.AppendChild(new X.FontSize { Val = cell.FontSize > 0 ? cell.FontSize : 11 });
                        font.AppendChild(new X.FontName { Val = cell.FontName ?? "Calibri" });
                        fontCache.Add(fontKey, fontId = Append(stylesheet.Fonts, font));
                    }
                    format.FontId = fontId;
                    format.ApplyFont = true;
                }
                if (cell.Fill != Colors.Transparent)
                {
                    uint fillId;
                    if (!fillCache.TryGetValue(cell.Fill.ToArgb(), out fillId))
                    {
                        X.PatternFill pattern = new X.PatternFill(new X.ForegroundColor { Rgb = cell.Fill.ToArgb().ToString("X8", CultureInfo.InvariantCulture) }) { PatternType = X.PatternValues.Solid };
                        fillCache.Add(cell.Fill.ToArgb(), fillId = Append(stylesheet.Fills, new X.Fill(pattern)));
                    }
                    format.FillId = fillId;
                    format.ApplyFill = true;
                }
                if (cell.HAlign != HAlign.General)
                {
                    X.HorizontalAlignmentValues horizontal = cell.HAlign == HAlign.Left ? X.HorizontalAlignmentValues.Left
                        : cell.HAlign == HAlign.Right ? X.HorizontalAlignmentValues.Right : X.HorizontalAlignmentValues.Center;
                    format.AppendChild(new X.Alignment { Horizontal = horizontal });
                    format.ApplyAlignment = true;
                }
                index = Append(stylesheet.CellFormats, format);
                cache.Add(key, index);
                return index;
            }

            internal void Save()
            {
                if (stylesheet != null)
                    stylesheet.Save();
            }

            private uint NumberFormatId(string code)
            {
                switch (code ?? "General")
                {
                    case "General": return 0;
                    case "0": return 1;
                    case "0.00": return 2;
                    case "@": return 49;
                }
                X.NumberingFormats formats = stylesheet.NumberingFormats;
                if (formats == null)
                {
                    formats = new X.NumberingFormats();
                    stylesheet.InsertAt(formats, 0);
                }
                X.NumberingFormat existing = formats.Elements<X.NumberingFormat>().FirstOrDefault(f => f.FormatCode == code);
                if (existing != null)
                    return existing.NumberFormatId.Value;
                uint id = Math.Max(164u, formats.Elements<X.NumberingFormat>().Select(f => f.NumberFormatId.Value + 1).DefaultIfEmpty(164u).Max());
                formats.AppendChild(new X.NumberingFormat { NumberFormatId = id, FormatCode = code });
                formats.Count = (uint)formats.ChildElements.Count;
                return id;
            }

            private static uint Append(OpenXmlElement list, OpenXmlElement item)
            {
                list.AppendChild(item);
                uint count = (uint)list.ChildElements.Count;
                list.SetAttribute(new OpenXmlAttribute("count", "", count.ToString(CultureInfo.InvariantCulture)));
                return count - 1;
            }
        }
    }
}
