/*
 * Draws a vertical threshold line down the middle of the control and, for each enabled passing
 * direction, one horizontal arrow in the exit colour; everything scales with the current client
 * size.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    /// <summary>
    /// Picture of an X threshold with its switched-on passing directions.
    /// </summary>
    public class uctrl9307ParamProgram_CtrlThresholdXGraphic : uctrl9307ParamProgram_CtrlGraphicBase
    {
        private bool _leftRight, _rightLeft;

        public bool ThresholdDirectionLeftRight { get { return _leftRight; } set { SetFlag(ref _leftRight, value); } }
        public bool ThresholdDirectionRightLeft { get { return _rightLeft; } set { SetFlag(ref _rightLeft, value); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int cx = ClientSize.Width / 2;
            int h = ClientSize.Height;
            int w = ClientSize.Width;

            DrawFrameLine(g, new Point(cx, h / 6), new Point(cx, h - h / 6));

            // For a 120 x 90 client the line runs at x = 60 from y = 15 to 75. The left-to-right
            // arrow lies at y = 30 from x = 20 to 100, and the right-to-left arrow at y = 60 from
            // 100 back to 20.
            if (_leftRight) DrawArrow(g, ExitColor, new Point(w / 6, h / 3), new Point(w - w / 6, h / 3));
            if (_rightLeft) DrawArrow(g, ExitColor, new Point(w - w / 6, 2 * h / 3), new Point(w / 6, 2 * h / 3));
        }
    }
}
