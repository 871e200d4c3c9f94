/*
 * Draws the lower and upper limits of a trapezoid window as two sloped lines inside ElementBounds.
 * For each enabled side it adds a vertical arrow from the client's top or bottom edge. Entries use
 * EntryColor in the lane at cx - q and exits use ExitColor in the lane at cx + q, so the two
 * arrows of one side stay apart.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    /// <summary>
    /// Picture of a trapezoid window in Y (lower and upper limit) with its switched-on entry and
    /// exit sides.
    /// </summary>
    public class uctrl9307ParamProgram_CtrlTrapezWindowYGraphic : uctrl9307ParamProgram_CtrlGraphicBase
    {
        private bool _entryLower, _entryUpper, _exitLower, _exitUpper;

        public bool WindowEntryLower { get { return _entryLower; } set { SetFlag(ref _entryLower, value); } }
        public bool WindowEntryUpper { get { return _entryUpper; } set { SetFlag(ref _entryUpper, value); } }
        public bool WindowExitLower { get { return _exitLower; } set { SetFlag(ref _exitLower, value); } }
        public bool WindowExitUpper { get { return _exitUpper; } set { SetFlag(ref _exitUpper, value); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle r = ElementBounds;
            int cx = r.Left + r.Width / 2;
            int q = r.Width / 4;
            int p = r.Height / 4;

            // Both limits drop by p from left to right. With ElementBounds (20, 10, 80, 60), p =
            // 15, so the upper limit runs from (20, 10) to (100, 25) and the lower from (20, 55)
            // to (100, 70).
            DrawFrameLine(g, new Point(r.Left, r.Top), new Point(r.Right, r.Top + p));
            DrawFrameLine(g, new Point(r.Left, r.Bottom - p), new Point(r.Right, r.Bottom));

            // r.Bottom - 2 * p and r.Top + 2 * p both equal the element's vertical centre when its
            // height divides by four. In the example both are 40, so the lower entry runs at x =
            // 40 from the client bottom up to y = 40.
            if (_entryLower) DrawArrow(g, EntryColor, new Point(cx - q, ClientSize.Height), new Point(cx - q, r.Bottom - 2 * p));
            if (_exitLower) DrawArrow(g, ExitColor, new Point(cx + q, r.Bottom - 2 * p), new Point(cx + q, ClientSize.Height));
            if (_entryUpper) DrawArrow(g, EntryColor, new Point(cx - q, 0), new Point(cx - q, r.Top + 2 * p));
            if (_exitUpper) DrawArrow(g, ExitColor, new Point(cx + q, r.Top + 2 * p), new Point(cx + q, 0));
        }
    }
}
