/*
 * Draws the two slanted limits of a trapezoid inside ElementBounds. For each enabled side it adds
 * a horizontal arrow between the client edge and the middle of the element. Entry arrows use
 * EntryColor in the upper lane and exit arrows use ExitColor in the lower lane, so an entry and an
 * exit on the same side never overlap.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    /// <summary>
    /// Picture of a trapezoid window in X (left and right limit) with its switched-on entry and
    /// exit sides.
    /// </summary>
    public class uctrl9307ParamProgram_CtrlTrapezWindowXGraphic : uctrl9307ParamProgram_CtrlGraphicBase
    {
        private bool _entryLeft, _entryRight, _exitLeft, _exitRight;

        public bool WindowEntryLeft { get { return _entryLeft; } set { SetFlag(ref _entryLeft, value); } }
        public bool WindowEntryRight { get { return _entryRight; } set { SetFlag(ref _entryRight, value); } }
        public bool WindowExitLeft { get { return _exitLeft; } set { SetFlag(ref _exitLeft, value); } }
        public bool WindowExitRight { get { return _exitRight; } set { SetFlag(ref _exitRight, value); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle r = ElementBounds;
            int cy = r.Top + r.Height / 2;
            int q = r.Width / 4;
            int p = r.Height / 4;

            // Each limit leans outward toward the bottom. With ElementBounds (20, 10, 80, 60), q =
            // 20, so the left limit runs from (40, 10) to (20, 70).
            DrawFrameLine(g, new Point(r.Left + q, r.Top), new Point(r.Left, r.Bottom));
            DrawFrameLine(g, new Point(r.Right - q, r.Top), new Point(r.Right, r.Bottom));

            // Arrow tips stop at r.Left + 2 * q, the centre of the element. In the same example
            // the left entry runs from (0, 25) to (60, 25) and the left exit from (60, 55) back to
            // (0, 55).
            if (_entryLeft) DrawArrow(g, EntryColor, new Point(0, cy - p), new Point(r.Left + 2 * q, cy - p));
            if (_exitLeft) DrawArrow(g, ExitColor, new Point(r.Left + 2 * q, cy + p), new Point(0, cy + p));
            if (_entryRight) DrawArrow(g, EntryColor, new Point(ClientSize.Width, cy - p), new Point(r.Right - 2 * q, cy - p));
            if (_exitRight) DrawArrow(g, ExitColor, new Point(r.Right - 2 * q, cy + p), new Point(ClientSize.Width, cy + p));
        }
    }
}
