/*
 * One report line as an ordered list of cells, each holding a text value or an image, with a style
 * and an equality-check flag. The constructors and Add overloads append cells left to right. C#
 * picks the overload by the static argument type, so a value typed object becomes a text cell even
 * when it holds an Image. Only Add(Image), AddPicture and the params Add route images into
 * Picture. ContentTextValues reads the cells back as a row of Text values.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace MeldaTra.Reporting.Objects
{
    public class CBCRReportLine : List<CBCRReportText>
    {
        /// <summary>
        /// Constructors without a style argument set Default; CheckIsEqual stays false unless the
        /// array, flag and style constructor sets it.
        /// </summary>
        public CBCRReportLine()
        {
            this.LineStyleFormat = LineStyle.Default;
        }

        public CBCRReportLine(object para, object value)
        {
            this.LineStyleFormat = LineStyle.Default;
            // Resolves to Add(object, object), so the line gets exactly two text cells.
            this.Add(para, value);
        }

        public CBCRReportLine(object para, object[] value)
        {
            this.LineStyleFormat = LineStyle.Default;
            this.Add(para);
            // A null array throws here. Each item is typed object and goes through Add(object), so
            // an Image in the array is stored as Text; the same holds in the other array
            // constructors.
            foreach (var item in value)
            {
                this.Add(item);
            }
        }

        public CBCRReportLine(object[] value)
        {
            this.LineStyleFormat = LineStyle.Default;
            foreach (var item in value)
            {
                this.Add(item);
            }
        }

        public CBCRReportLine(object[] value, bool checkIsEqual, LineStyle lineStyle)
        {
            this.CheckIsEqual = checkIsEqual;
            this.LineStyleFormat = lineStyle;
            foreach (var item in value)
            {
                this.Add(item);
            }
        }

        public CBCRReportLine(object[] value, LineStyle lineStyle)
        {
            this.LineStyleFormat = lineStyle;
            foreach (var item in value)
            {
                this.Add(item);
            }
        }

        public CBCRReportLine(object para, object value1, object value2)
        {
            this.LineStyleFormat = LineStyle.Default;
            this.Add(para);
            this.Add(value1);
            this.Add(value2);
        }

        /// <summary>
        /// Five cells in order: para, then each value followed by its unit.
        /// </summary>
        public CBCRReportLine(object para, object value1, object unit1, object value2, object unit2)
        {
            this.LineStyleFormat = LineStyle.Default;
            this.Add(para);
            this.Add(value1);
            this.Add(unit1);
            this.Add(value2);
            this.Add(unit2);
        }

        public int LineMode { get; set; }
        /// <summary>
        /// Two text cells in order, para then value.
        /// </summary>
        public void Add(object para, object value)
        {
            this.Add(para);
            this.Add(value);
        }

        /// <summary>
        /// Appends one cell per value in order; values that are images become pictures, all
        /// others texts.
        /// </summary>
        public void Add(params object[] values)
        {
            foreach (var value in values)
            {
                // The cast makes Add(Image) the chosen overload; without it the value would go
                // through Add(object) and land in Text.
                if (value is Image)
                    this.Add((Image)value);
                else
                    this.Add(value);
            }
        }

        public void AddPicture(Image image)
        {
            this.Add(image);
        }
        public CBCRReportText Add(object text)
        {
            CBCRReportText newPrintProtocolText = new CBCRReportText();
            newPrintProtocolText.Text = text;
            // base.Add is required: this.Add with a CBCRReportText argument would pick this
            // Add(object) overload, because an applicable method in the derived class excludes the
            // List one, and it would recurse without end.
            base.Add(newPrintProtocolText);
            return newPrintProtocolText;
        }

        public CBCRReportText Add(Image image)
        {
            CBCRReportText newPrintProtocolText = new CBCRReportText();
            newPrintProtocolText.Picture = image;
            base.Add(newPrintProtocolText);
            return newPrintProtocolText;
        }

        /// <summary>
        /// Picture-only cells yield null, so the array has one entry per cell: a text, an image and
        /// a text give [text, null, text].
        /// </summary>
        public object[] ContentTextValues()
        {
            List<object> list = new List<object>();
            foreach (CBCRReportText item in this)
            {
                list.Add(item.Text);
            }
            return list.ToArray();
        }
        public bool CheckIsEqual { get; set; }
        public LineStyle LineStyleFormat { get; set; }

        /// <summary>
        /// Aliases share the underlying value of their target, so Header == HighlightEven is true
        /// and a switch cannot use both as case labels. The six distinct styles are numbered 0 to 5
        /// in declaration order.
        /// </summary>
        public enum LineStyle
        {
            HeaderLineDark,
            HeaderLineLight,
            SimpleDataLine,
            Default,
            // Styles the Excel exports (038, 001) read: Normal is the dark caption row, HighlightEven a
            // name/value line (first cell green, the others grey).
            Normal,
            HighlightEven,
            Odd = HeaderLineLight,
            Even = SimpleDataLine,
            Green_Dark = HeaderLineDark,
            Green_Light = HeaderLineLight,
            AlternativeGray = SimpleDataLine,
            // Names the device exports write for the same rows.
            Header = HighlightEven,
            Header3 = HighlightEven,
            Numeric = HighlightEven,
            TableContent = HighlightEven,
            Standard = Normal,
            Bold = Normal,
            TableCategory = Normal,
            ColumnHeader = HeaderLineLight,
            Underline = HeaderLineLight,
            TableHeader = HeaderLineLight,
            Values = SimpleDataLine,
            Simple = SimpleDataLine,
            Data = SimpleDataLine,
            TableValues = SimpleDataLine
        }
    }
}
