/*
 * Draws a horizontal threshold line across the middle of the control and, for each enabled passing
 * direction, one vertical arrow in the exit colour; everything scales with the client size.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    /// <summary>
    /// Picture of a Y threshold with its switched-on passing directions.
    /// </summary>
    public class uctrl9307ParamProgram_CtrlThresholdYGraphic : uctrl9307ParamProgram_CtrlGraphicBase
    {
        private bool _toUpper, _toLower;

        public bool ThresholdDirectionToUpper { get { return _toUpper; } set { SetFlag(ref _toUpper, value); } }
        public bool ThresholdDirectionToLower { get { return _toLower; } set { SetFlag(ref _toLower, value); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int cy = ClientSize.Height / 2;
            int h = ClientSize.Height;
            int w = ClientSize.Width;

            DrawFrameLine(g, new Point(w / 6, cy), new Point(w - w / 6, cy));

            // For a 120 x 80 client the line lies at y = 40 from x = 20 to 100. The upward arrow
            // runs at x = 40 from y = 70 to 10, and the downward one at x = 80 from 10 to 70.
            if (_toUpper) DrawArrow(g, ExitColor, new Point(w / 3, h - h / 8), new Point(w / 3, h / 8));
            if (_toLower) DrawArrow(g, ExitColor, new Point(2 * w / 3, h / 8), new Point(2 * w / 3, h - h / 8));
        }
    }
}
