/*
 * Panel that draws its Text as a caption at the top left and a horizontal rule from just right of
 * the caption to the right edge. It repaints whenever Text changes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MeldaTra.UI.Controls
{
    public class HeaderLabelLine : Panel
    {
        private string _text;

        public HeaderLabelLine()
        {
            SetStyle(ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// Never null, as Control.Text: the window is created with it as caption (Mono refuses a null one).
        /// </summary>
        [Browsable(true)]
        public override string Text
        {
            get { return _text ?? string.Empty; }
            set
            {
                _text = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            SizeF textSize = new SizeF();
            string s = _text;
            if (!string.IsNullOrEmpty(s))
            {
                textSize = e.Graphics.MeasureString(s, Font);
                e.Graphics.DrawString(s, Font, SystemBrushes.WindowText, 2, 2);
            }

            // The rule starts 5 pixels past the text at half its height: a caption measured 40 by
            // 13 gives a line from x 45 to Width minus 1 at y 8. Without text the size stays zero,
            // so the line starts at x 5, y 1.5.
            var startPt = new PointF(textSize.Width + 5, (textSize.Height / 2) + 1.5F);
            var endPt = new PointF(Width - 1, startPt.Y);
            e.Graphics.DrawLine(SystemPens.ControlDark, startPt, endPt);
        }
    }
}
