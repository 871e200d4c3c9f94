/*
 * Split container that paints a small dark grey grip mark at the middle of its splitter and
 * repaints completely when its size changes, because the mark's position is computed from the
 * current width or height. SplitterWidth is redeclared only to give the designer a default value
 * and a description; it passes straight through to the base property.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace MeldaTra.UI.Controls.SplitContainerWithGripper
{
    /// <summary>
    /// SplitContainer, der einen Gripper auf den Splitter (des Splitcontainers) zeichnet.
    /// </summary>
    public class SplitContainerWithGripper : System.Windows.Forms.SplitContainer
    {
        [DefaultValue(typeof(int), "2"), Description("Determines the thickness of the splitter.")]
        public new virtual int SplitterWidth
        {
            get { return base.SplitterWidth; }
            set { base.SplitterWidth = value; }
        }

        /// <summary>
        /// Zeichnet den gripper.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Point[] dots = new Point[3];
            Rectangle splitterShaft = Rectangle.Empty;

            // Horizontal orientation means a horizontal splitter bar, so the mark is centred
            // across the width on the splitter's middle line; the else branch mirrors this for a
            // vertical bar.
            if (base.Orientation == System.Windows.Forms.Orientation.Horizontal)
            {
                dots[0] = new Point(Width / 2, (SplitterDistance + (SplitterWidth / 2)));
                dots[1] = new Point(dots[0].X - 10, dots[0].Y);
                dots[2] = new Point(dots[0].X + 9, dots[0].Y);
                // Example: Width 200, SplitterDistance 100 and SplitterWidth 4 give points at x
                // 90, 100 and 109 on y 102, and a 25 by 1 bar from x 88 to 112.
                splitterShaft = new Rectangle(dots[1].X - 2, dots[1].Y, 25, 1);
            }
            else
            {
                dots[0] = new Point((SplitterDistance + (SplitterWidth / 2)), Height / 2);
                dots[1] = new Point(dots[0].X, dots[0].Y - 10);
                dots[2] = new Point(dots[0].X, dots[0].Y + 9);
                splitterShaft = new Rectangle(dots[1].X, dots[1].Y - 2, 1, 25);
            }
            e.Graphics.FillRectangle(Brushes.DimGray, splitterShaft);
            foreach (Point p in dots)
            {
                p.Offset(-1, -1);
                e.Graphics.FillEllipse(Brushes.DimGray, new Rectangle(p, new Size(1, 1)));
            }
        }

        /// <summary>
        /// Initialisiert den SplitContainer.
        /// </summary>
        public SplitContainerWithGripper()
        {
            SetStyle(ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// Überschreibt die OnSizeChanged methode und zeichnet erneut.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Refresh();
        }
    }
}
