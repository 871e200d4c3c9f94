using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GALSAZA.Device.DC9307.UI.Forms.Controls.Parameters.Program.Controls
{
    /// <summary>
    /// Common drawing of the small window and threshold pictures in the window editor: the
    /// evaluation element as a frame or line, and one arrow per switched-on passing direction
    /// (entries green, exits red).
    /// </summary>
    public class uctrl9307ParamProgram_CtrlGraphicBase : UserControl
    {
        protected static readonly Color EntryColor = Color.Green;
        protected static readonly Color ExitColor = Color.Red;

        public uctrl9307ParamProgram_CtrlGraphicBase()
        {
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// The area of the element, a third of the control in the middle.
        /// </summary>
        protected Rectangle ElementBounds
        {
            get
            {
                int w = ClientSize.Width / 3;
                int h = ClientSize.Height / 3;
                return new Rectangle(w, h, w, h);
            }
        }

        protected void DrawFrameLine(Graphics g, Point from, Point to)
        {
            using (var pen = new Pen(Enabled ? Color.Black : Color.Gray, 2))
            {
                g.DrawLine(pen, from, to);
            }
        }

        protected void DrawArrow(Graphics g, Color color, Point from, Point to)
        {
            using (var pen = new Pen(Enabled ? color : Color.Gray, 2))
            {
                pen.CustomEndCap = new AdjustableArrowCap(4, 4);
                g.DrawLine(pen, from, to);
            }
        }

        /// <summary>
        /// Sets a flag and redraws when it changed.
        /// </summary>
        protected void SetFlag(ref bool field, bool value)
        {
            if (field == value) return;
            field = value;
            Invalidate();
        }

        protected override void OnEnabledChanged(System.EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }
    }
}
