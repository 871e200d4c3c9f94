/*
 * Draws a list of colours as 12×12 swatches on a 14-pixel grid, and turns a click on a swatch into
 * a ColorSelect event that carries that colour and the panel's Type. OnPaint both draws the
 * swatches and records their hit rectangles, so clicks are matched only against the layout of the
 * most recent paint.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MeldaTra.UI.Controls.ColorPicker
{
    internal class ColorPickerPanel : Panel
    {
        private const int SIZEH = 12;
        private const int SIZEW = 12;
        private const int OFS1 = 14;
        private const int OFS2 = 1;
        private readonly List<ColorRect> _lstColorRects = new List<ColorRect>();
        public event EventHandler<ColorSelectEventArg> ColorSelect;

        public ColorPickerPanel()
        {
            SetStyle(ControlStyles.DoubleBuffer, true);
            MouseClick += ColorPickerPanel_MouseClick;
        }

        private void ColorPickerPanel_MouseClick(object sender, MouseEventArgs e)
        {
            var p = e.Location;
            // Clicks in the 2-pixel gaps match nothing, because Rectangle.Contains excludes the
            // right and bottom edges. Since the rectangles never overlap, at most one event is
            // raised per click.
            foreach (ColorRect rect in _lstColorRects)
            {
                if (rect.Rect.Contains(p))
                {
                    if (ColorSelect != null) ColorSelect(this, new ColorSelectEventArg(rect.Color, Type));
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            _lstColorRects.Clear();
            // With no colours the hit list stays empty, so clicks do nothing.
            if (Colors == null) return;

            int ColPos = 0;
            int RowPos = 0;
            Rectangle rect;

            foreach (Color color in Colors)
            {
                rect = new Rectangle(ColPos * OFS1 + 1, RowPos * OFS1 + 1, SIZEW, SIZEH);
                _lstColorRects.Add(new ColorRect { Rect = rect, Color = color });

                Color fillClor = Color.LightGray;
                using (var brush = new SolidBrush(color))
                {
                    using (var pen = new Pen(fillClor))
                    {
                        e.Graphics.FillRectangle(brush, rect);
                        e.Graphics.DrawRectangle(pen, rect);
                    }
                }

                ColPos++;
                // The wrap test uses OFS1 as a column limit: the row wraps once ColPos passes 14.
                // That gives 15 cells per row, the last at x = 14*14+1 = 197.
                if (ColPos > OFS1)
                {
                    ColPos = 0;
                    RowPos++;
                }
            }
        }

        public ColorSelectionTyp Type { get; set; }

        public IEnumerable<Color> Colors { get; set; }
    }

    public class ColorRect
    {
        public Rectangle Rect { get; set; }
        public Color Color { get; set; }
    }
}
