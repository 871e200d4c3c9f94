// Stand-in for SpreadsheetGear (spreadsheet component, not served here): only the workbook, sheet and range
// members that the tree calls. Cells keep what the code writes (values, number formats, fonts, fills); the
// workbook is read from and written to a real OpenXML (.xlsx) file by OpenXmlFile.cs. No formula engine:
// a formula cell gives the value that was saved with the file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace SpreadsheetGear
{
    public enum FileFormat
    {
        Excel8,
        OpenXMLWorkbook
    }

    public enum HAlign
    {
        General,
        Left,
        Center,
        Right
    }

    public enum ValueType
    {
        Empty,
        Number,
        Text,
        Logical
    }

    public struct Color : IEquatable<Color>
    {
        private readonly int argb;

        private Color(int argb)
        {
            this.argb = argb;
        }

        public byte A { get { return (byte)(argb >> 24); } }
        public byte R { get { return (byte)(argb >> 16); } }
        public byte G { get { return (byte)(argb >> 8); } }
        public byte B { get { return (byte)argb; } }

        public static Color FromArgb(int red, int green, int blue)
        {
            return FromArgb(255, red, green, blue);
        }

        public static Color FromArgb(int alpha, int red, int green, int blue)
        {
            return new Color(alpha << 24 | red << 16 | green << 8 | blue);
        }

        public int ToArgb()
        {
            return argb;
        }

        public bool Equals(Color other) { return argb == other.argb; }
        public override bool Equals(object obj) { return obj is Color && Equals((Color)obj); }
        public override int GetHashCode() { return argb; }
        public static bool operator ==(Color a, Color b) { return a.argb == b.argb; }
        public static bool operator !=(Color a, Color b) { return a.argb != b.argb; }

        public static implicit operator Color(System.Drawing.Color color)
        {
            return new Color(color.ToArgb());
        }
    }

    public static class Colors
    {
        public static readonly Color Transparent = Color.FromArgb(0, 255, 255, 255);
    }

    public static class Factory
    {
        /// <summary>A new workbook with one empty sheet "Sheet1".</summary>
        public static IWorkbook GetWorkbook()
        {
            StandInWorkbook workbook = new StandInWorkbook();
            workbook.AddSheet(new StandInWorksheet(workbook, "Sheet1"));
            return workbook;
        }

        /// <summary>Opens the workbook file at fileName.</summary>
        public static IWorkbook GetWorkbook(string fileName)
        {
            return OpenXmlFile.Load(fileName);
        }
    }

    public interface IWorkbook
    {
        IWorksheets Worksheets { get; }
        ISheets Sheets { get; }
        IWorksheet ActiveWorksheet { get; }
        ISheet ActiveSheet { get; }
        IColors Colors { get; }
        bool PrecisionAsDisplayed { get; set; }
        void Save();
        void SaveAs(string fileName, FileFormat fileFormat);
    }

    public interface IWorksheets
    {
        int Count { get; }
        IWorksheet this[int index] { get; }
        IWorksheet this[string name] { get; }
    }

    public interface ISheets
    {
        ISheet this[string name] { get; }
        bool Contains(ISheet sheet);
    }

    public interface ISheet
    {
        string Name { get; set; }
        void CopyAfter(ISheet sheet);
        void Delete();
    }

    public interface IWorksheet : ISheet
    {
        IRange Cells { get; }
        IRange UsedRange { get; }
        bool ProtectContents { get; set; }
    }

    public interface IRange
    {
        IRange this[int row, int column] { get; }
        object Value { get; set; }
        string Text { get; }
        string Entry { get; }
        ValueType ValueType { get; }
        string NumberFormat { get; set; }
        HAlign HorizontalAlignment { get; set; }
        IFont Font { get; }
        IInterior Interior { get; }
        double ColumnWidth { get; set; }
        double RowHeight { get; set; }
        int Row { get; }
        int Column { get; }
        int RowCount { get; }
        int ColumnCount { get; }
    }

    public interface IFont
    {
        string Name { get; set; }
        double Size { get; set; }
        bool Bold { get; set; }
    }

    public interface IInterior
    {
        Color Color { get; set; }
        int ColorIndex { get; set; }
    }

    public interface IColors
    {
        Color this[int index] { get; set; }
    }

    /// <summary>What one cell holds.</summary>
    internal sealed class CellData
    {
        public object Value;
        public string Formula;
        public bool ValueChanged;
        public string NumberFormat;
        public HAlign HAlign;
        public string FontName;
        public double FontSize;
        public bool Bold;
        public Color Fill = Colors.Transparent;
        public int ColorIndex = -1;
        public bool FormatChanged;

        public CellData Clone()
        {
            return (CellData)MemberwiseClone();
        }
    }

    internal sealed class StandInWorkbook : IWorkbook, IWorksheets, ISheets, IColors
    {
        internal readonly List<StandInWorksheet> SheetList = new List<StandInWorksheet>();
        /// <summary>
        /// Every palette entry starts as ARGB 0 in this stub, so a ColorIndex fill is unset unless
        /// that entry was assigned first; SpreadsheetGear starts each workbook with the default
        /// 56-colour Excel palette.
        /// </summary>
        private readonly Color[] palette = new Color[56];
        internal StandInWorksheet Active;

        /// <summary>The file this workbook was read from or last saved to.</summary>
        internal string FileName;
        internal FileFormat FileFormat = FileFormat.OpenXMLWorkbook;

        internal void AddSheet(StandInWorksheet sheet)
        {
            SheetList.Add(sheet);
            if (Active == null)
                Active = sheet;
        }

        public IWorksheets Worksheets { get { return this; } }
        public ISheets Sheets { get { return this; } }
        public IWorksheet ActiveWorksheet { get { return Active; } }
        public ISheet ActiveSheet { get { return Active; } }
        public IColors Colors { get { return this; } }
        /// <summary>
        /// Only stored in this stub, since nothing reads it; in SpreadsheetGear, setting it makes
        /// calculation use values rounded as displayed.
        /// </summary>
        public bool PrecisionAsDisplayed { get; set; }

        public void Save()
        {
            SaveAs(FileName, FileFormat);
        }

        public void SaveAs(string fileName, FileFormat fileFormat)
        {
            // The fileFormat argument is only remembered: OpenXmlFile always writes an OpenXML
            // file, so Excel8 still gives .xlsx content, whereas SpreadsheetGear writes the binary
            // .xls format for Excel8.
            OpenXmlFile.Save(this, fileName);
            FileName = fileName;
            FileFormat = fileFormat;
        }

        int IWorksheets.Count { get { return SheetList.Count; } }
        IWorksheet IWorksheets.this[int index] { get { return SheetList[index]; } }
        IWorksheet IWorksheets.this[string name] { get { return Find(name); } }
        ISheet ISheets.this[string name] { get { return Find(name); } }

        bool ISheets.Contains(ISheet sheet)
        {
            return sheet != null && SheetList.Contains(sheet);
        }

        Color IColors.this[int index]
        {
            get { return palette[index]; }
            set { palette[index] = value; }
        }

        private StandInWorksheet Find(string name)
        {
            return SheetList.FirstOrDefault(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
        }
    }

    internal sealed class StandInWorksheet : IWorksheet
    {
        internal readonly StandInWorkbook Workbook;
        internal readonly Dictionary<long, CellData> CellMap = new Dictionary<long, CellData>();
        /// <summary>Format set on the whole sheet (Cells.Font.Name = ..., Cells.ColumnWidth = ...).</summary>
        internal readonly CellData SheetFormat = new CellData();
        internal readonly Dictionary<int, double> ColumnWidths = new Dictionary<int, double>();
        internal readonly Dictionary<int, double> RowHeights = new Dictionary<int, double>();
        internal double DefaultColumnWidth = 8.43;

        /// <summary>Relationship id of this sheet in Workbook.FileName, or of the sheet it was copied from.</summary>
        internal string PartId;
        internal bool IsCopy;
        /// <summary>The sheet protection element as read from the file (keeps its password when re-protected).</summary>
        internal object ProtectionElement;

        internal StandInWorksheet(StandInWorkbook workbook, string name)
        {
            Workbook = workbook;
            Name = name;
        }

        public string Name { get; set; }
        public bool ProtectContents { get; set; }

        public IRange Cells
        {
            get { return new StandInRange(this, 0, 0, StandInRange.MaxRows, StandInRange.MaxColumns); }
        }

        /// <summary>From the first to the last row and column that hold a cell; A1 on an empty sheet.</summary>
        public IRange UsedRange
        {
            get
            {
                if (CellMap.Count == 0)
                    return new StandInRange(this, 0, 0, 1, 1);
                int minRow = int.MaxValue, maxRow = 0, minCol = int.MaxValue, maxCol = 0;
                foreach (long key in CellMap.Keys)
                {
                    int row = (int)(key / StandInRange.MaxColumns), col = (int)(key % StandInRange.MaxColumns);
                    minRow = Math.Min(minRow, row); maxRow = Math.Max(maxRow, row);
                    minCol = Math.Min(minCol, col); maxCol = Math.Max(maxCol, col);
                }
                return new StandInRange(this, minRow, minCol, maxRow - minRow + 1, maxCol - minCol + 1);
            }
        }

        /// <summary>Copies this sheet after the given one; the copy becomes the active sheet.</summary>
        public void CopyAfter(ISheet sheet)
        {
            StandInWorksheet copy = new StandInWorksheet(Workbook, Name + " (2)");
            foreach (KeyValuePair<long, CellData> cell in CellMap)
                copy.CellMap.Add(cell.Key, cell.Value.Clone());
            foreach (KeyValuePair<int, double> width in ColumnWidths)
                copy.ColumnWidths.Add(width.Key, width.Value);
            foreach (KeyValuePair<int, double> height in RowHeights)
                copy.RowHeights.Add(height.Key, height.Value);
            copy.DefaultColumnWidth = DefaultColumnWidth;
            copy.PartId = PartId;
            copy.IsCopy = PartId != null;
            copy.ProtectContents = ProtectContents;
            copy.ProtectionElement = ProtectionElement;
            Workbook.SheetList.Insert(Workbook.SheetList.IndexOf((StandInWorksheet)sheet) + 1, copy);
            Workbook.Active = copy;
        }

        public void Delete()
        {
            Workbook.SheetList.Remove(this);
            if (Workbook.Active == this)
                Workbook.Active = Workbook.SheetList.FirstOrDefault();
        }

        public override string ToString()
        {
            return Name;
        }

        internal CellData GetCell(int row, int col, bool create)
        {
            long key = (long)row * StandInRange.MaxColumns + col;
            CellData cell;
            if (!CellMap.TryGetValue(key, out cell) && create)
            {
                cell = SheetFormat.Clone();
                CellMap.Add(key, cell);
            }
            return cell;
        }
    }

    internal sealed class StandInRange : IRange, IFont, IInterior
    {
        internal const int MaxRows = 1048576;
        internal const int MaxColumns = 16384;

        private readonly StandInWorksheet sheet;
        private readonly int row, col, rows, cols;

        internal StandInRange(StandInWorksheet sheet, int row, int col, int rows, int cols)
        {
            this.sheet = sheet;
            this.row = row;
            this.col = col;
            this.rows = rows;
            this.cols = cols;
        }

        /// <summary>A cell counted from this range's top-left cell.</summary>
        public IRange this[int row, int column]
        {
            get { return new StandInRange(sheet, this.row + row, col + column, 1, 1); }
        }

        /// <summary>Zero-based index of this range's first row and column.</summary>
        public int Row { get { return row; } }
        public int Column { get { return col; } }
        public int RowCount { get { return rows; } }
        public int ColumnCount { get { return cols; } }

        private bool IsWholeSheet { get { return rows == MaxRows && cols == MaxColumns; } }

        private CellData Read
        {
            get { return sheet.GetCell(row, col, false) ?? sheet.SheetFormat; }
        }

        private void Write(Action<CellData> set, bool format)
        {
            if (IsWholeSheet)
            {
                set(sheet.SheetFormat);
                sheet.SheetFormat.FormatChanged |= format;
                foreach (CellData cell in sheet.CellMap.Values)
                {
                    set(cell);
                    cell.FormatChanged |= format;
                }
                return;
            }
            for (int r = row; r < row + rows; r++)
                for (int c = col; c < col + cols; c++)
                {
                    CellData cell = sheet.GetCell(r, c, true);
                    set(cell);
                    if (format)
                        cell.FormatChanged = true;
                    else
                        cell.ValueChanged = true;
                }
        }

        /// <summary>Numbers are kept as double (dates as their serial number), text as string.</summary>
        public object Value
        {
            get { return Read.Value; }
            set
            {
                object stored = value;
                if (value is DateTime)
                    stored = ((DateTime)value).ToOADate();
                else if (value is IConvertible && !(value is string) && !(value is bool) && !(value is char))
                    stored = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                else if (value != null && !(value is string) && !(value is bool))
                    stored = value.ToString();
                Write(c => { c.Value = stored; c.Formula = null; }, false);
            }
        }

        public ValueType ValueType
        {
            get
            {
                object value = Read.Value;
                if (value == null) return ValueType.Empty;
                if (value is double) return ValueType.Number;
                if (value is bool) return ValueType.Logical;
                return ValueType.Text;
            }
        }

        /// <summary>The value as shown: numbers in their number format where .NET reads it the same way.</summary>
        public string Text
        {
            get
            {
                object value = Read.Value;
                if (value is double)
                {
                    string format = Read.NumberFormat;
                    // Only formats built from 0, #, period and comma are applied, through .NET;
                    // any other format, such as a date or percent format, gives the plain number.
                    // SpreadsheetGear renders every Excel number format, so a date serial shows as
                    // a date.
                    if (!string.IsNullOrEmpty(format) && format.All(ch => "0#.,".IndexOf(ch) >= 0))
                        return ((double)value).ToString(format, CultureInfo.CurrentCulture);
                    return ((double)value).ToString(CultureInfo.CurrentCulture);
                }
                if (value is bool)
                    return (bool)value ? "TRUE" : "FALSE";
                return value == null ? "" : value.ToString();
            }
        }

        /// <summary>What would be typed into the cell: its formula or its value.</summary>
        public string Entry
        {
            get
            {
                CellData cell = Read;
                if (cell.Formula != null)
                    return "=" + cell.Formula;
                // A logical value comes out as True or False here, as .NET writes it, where
                // SpreadsheetGear's Entry gives TRUE or FALSE as typed in Excel.
                return cell.Value == null ? "" : Convert.ToString(cell.Value, CultureInfo.CurrentCulture);
            }
        }

        public string NumberFormat
        {
            get { return Read.NumberFormat ?? "General"; }
            set { Write(c => c.NumberFormat = value, true); }
        }

        public HAlign HorizontalAlignment
        {
            get { return Read.HAlign; }
            set { Write(c => c.HAlign = value, true); }
        }

        public IFont Font { get { return this; } }
        public IInterior Interior { get { return this; } }

        string IFont.Name
        {
            get { return Read.FontName; }
            set { Write(c => c.FontName = value, true); }
        }

        double IFont.Size
        {
            get { return Read.FontSize; }
            set { Write(c => c.FontSize = value, true); }
        }

        bool IFont.Bold
        {
            get { return Read.Bold; }
            set { Write(c => c.Bold = value, true); }
        }

        Color IInterior.Color
        {
            get { return Read.Fill; }
            set { Write(c => { c.Fill = value; c.ColorIndex = -1; }, true); }
        }

        /// <summary>A colour of the workbook palette (IWorkbook.Colors).</summary>
        int IInterior.ColorIndex
        {
            get { return Read.ColorIndex; }
            set
            {
                Color color = sheet.Workbook.Colors[value];
                Write(c => { c.Fill = color; c.ColorIndex = value; }, true);
            }
        }

        public double ColumnWidth
        {
            get
            {
                double width;
                return sheet.ColumnWidths.TryGetValue(col, out width) ? width : sheet.DefaultColumnWidth;
            }
            set
            {
                if (IsWholeSheet)
                {
                    sheet.ColumnWidths.Clear();
                    sheet.DefaultColumnWidth = value;
                    return;
                }
                for (int c = col; c < col + cols; c++)
                    sheet.ColumnWidths[c] = value;
            }
        }

        public double RowHeight
        {
            get
            {
                double height;
                // Rows never set report a fixed 15 in this stub; SpreadsheetGear derives the
                // default row height from the workbook's standard font.
                return sheet.RowHeights.TryGetValue(row, out height) ? height : 15;
            }
            set
            {
                for (int r = row; r < row + rows; r++)
                    sheet.RowHeights[r] = value;
            }
        }
    }
}
