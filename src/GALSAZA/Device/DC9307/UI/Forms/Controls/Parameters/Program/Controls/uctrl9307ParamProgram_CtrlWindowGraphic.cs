/*
 * Draws a rectangular window as four frame lines along ElementBounds. For each of the eight
 * enabled sides it adds an arrow between that client edge and a point a quarter of the element
 * inside the frame. Horizontal arrows use the lane cy - p for entries and cy + p for exits, and
 * vertical arrows use cx - q for entries and cx + q for exits. As a result, any combination of
 * flags draws without overlapping arrows.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    /// <summary>
    /// Picture of a standard window with its switched-on entry and exit sides.
    /// </summary>
    public class uctrl9307ParamProgram_CtrlWindowGraphic : uctrl9307ParamProgram_CtrlGraphicBase
    {
        private bool _entryLeft, _entryRight, _entryLower, _entryUpper;
        private bool _exitLeft, _exitRight, _exitLower, _exitUpper;

        public bool WindowEntryLeft { get { return _entryLeft; } set { SetFlag(ref _entryLeft, value); } }
        public bool WindowEntryRight { get { return _entryRight; } set { SetFlag(ref _entryRight, value); } }
        public bool WindowEntryLower { get { return _entryLower; } set { SetFlag(ref _entryLower, value); } }
        public bool WindowEntryUpper { get { return _entryUpper; } set { SetFlag(ref _entryUpper, value); } }
        public bool WindowExitLeft { get { return _exitLeft; } set { SetFlag(ref _exitLeft, value); } }
        public bool WindowExitRight { get { return _exitRight; } set { SetFlag(ref _exitRight, value); } }
        public bool WindowExitLower { get { return _exitLower; } set { SetFlag(ref _exitLower, value); } }
        public bool WindowExitUpper { get { return _exitUpper; } set { SetFlag(ref _exitUpper, value); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // All positions derive from ElementBounds, while the arrows start or end at the client
            // edges (0, ClientSize.Width or ClientSize.Height), so they cross the margin outside
            // the frame.
            Rectangle r = ElementBounds;
            int cx = r.Left + r.Width / 2;
            int cy = r.Top + r.Height / 2;
            int q = r.Width / 4;
            int p = r.Height / 4;

            DrawFrameLine(g, new Point(r.Left, r.Top), new Point(r.Right, r.Top));
            DrawFrameLine(g, new Point(r.Left, r.Bottom), new Point(r.Right, r.Bottom));
            DrawFrameLine(g, new Point(r.Left, r.Top), new Point(r.Left, r.Bottom));
            DrawFrameLine(g, new Point(r.Right, r.Top), new Point(r.Right, r.Bottom));

            // Entries point into the window through their side, exits out of it.
            if (_entryLeft) DrawArrow(g, EntryColor, new Point(0, cy - p), new Point(r.Left + q, cy - p));
            // With ElementBounds (20, 10, 80, 60): q = 20, p = 15, cx = 60 and cy = 40. The left
            // entry therefore runs from (0, 25) to (40, 25), the left exit from (40, 55) to (0,
            // 55), and the upper entry from (40, 0) down to (40, 25).
            if (_exitLeft) DrawArrow(g, ExitColor, new Point(r.Left + q, cy + p), new Point(0, cy + p));
            if (_entryRight) DrawArrow(g, EntryColor, new Point(ClientSize.Width, cy - p), new Point(r.Right - q, cy - p));
            if (_exitRight) DrawArrow(g, ExitColor, new Point(r.Right - q, cy + p), new Point(ClientSize.Width, cy + p));
            if (_entryLower) DrawArrow(g, EntryColor, new Point(cx - q, ClientSize.Height), new Point(cx - q, r.Bottom - p));
            if (_exitLower) DrawArrow(g, ExitColor, new Point(cx + q, r.Bottom - p), new Point(cx + q, ClientSize.Height));
            if (_entryUpper) DrawArrow(g, EntryColor, new Point(cx - q, 0), new Point(cx - q, r.Top + p));
            if (_exitUpper) DrawArrow(g, ExitColor, new Point(cx + q, r.Top + p), new Point(cx + q, 0));
        }
    }
}
