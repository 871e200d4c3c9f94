/*
 * Draggable handles drawn over a ZedGraph pane that pass mouse drags to a parent evaluation
 * object. CBCGManipulatePoint is a BoxObj placed in axis-scale coordinates. On each Draw it checks
 * that the parent's Y channel sits on a visible axis, asks the parent to reposition it, clips its
 * rectangle to the pane grown by 20 pixels, and paints a box or an ellipse. Drag updates go to
 * Parent.UpdateFromManipulatePoint along with the handle's Mode. The envelope subclass adds an
 * index, a point and a min-point flag, derives mode and cursor from IsFlip, and raises "Changed"
 * after each forwarded update.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MeldaTra.Aop.Aspects;
using MeldaTra.UI;
using MeldaTra.Parameters.Contracts;
using System.ComponentModel;
using MeldaTra.Helpers;

namespace MeldaTra.Graph.EvalObjects
{
    public class CBCGManipulatePointEvelope : CBCGManipulatePoint, INotifyPropertyChanged, IBCPSupportNotifyPropertyChangedWithValue
    {
        private bool _isFlip;

        /// <summary>
        /// Copying the delegate to a local first means the null check and the call use the same
        /// handler list, even if a subscriber detaches in between.
        /// </summary>
        public void NotifyPropertyChangedWidthValues(string info, object oldValue, object newValue)
        {
            EventHandler<PropertyChangedWithValuesEventArgs> handler = PropertyChangedWithValues;
            if (handler != null) handler(this, new PropertyChangedWithValuesEventArgs(info, oldValue, newValue));
        }

        public event EventHandler<PropertyChangedWithValuesEventArgs> PropertyChangedWithValues;


        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string info) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(info) ); }


        /// <summary>
        /// The base gets Special1 and the north-south cursor, but the IsFlip setter below derives
        /// both again, so a flipped handle ends up as Special2 with the west-east cursor. Envelope
        /// handles are shown as visible circles, unlike the hidden base default.
        /// </summary>
        public CBCGManipulatePointEvelope(CBCGEvalBase parent, int index, PointF point, bool isMinPoint, bool isFlip)
            : base(parent, EBCGManipulatePointMode.Special1, Cursors.SizeNS)
        {
            this.Index = index;
            this.Point = point;
            this.IsMinPoint = isMinPoint;
            this.IsFlip = isFlip;
            this.IsCircle = true;
            this.IsVisible = true;
        }

        public PointF Point { get; set; }
        public int Index { get; protected set; }
        public bool IsMinPoint { get; protected set; }
        public bool IsFlip
        {
            get
            {
                return this._isFlip;
            }
            set
            {
                this._isFlip = value;
                // Flipped handles drag horizontally as Special2 and use the west-east cursor; the
                // rest drag vertically as Special1 with the north-south cursor, so mode and cursor
                // always change together.
                this.Mode = (_isFlip ? EBCGManipulatePointMode.Special2 : EBCGManipulatePointMode.Special1);
                this.Cursor = _isFlip ? Cursors.SizeWE : Cursors.SizeNS;
            }
        }


        /// <summary>
        /// Listeners get "Changed" only after the parent has applied the update, so they read the
        /// new state.
        /// </summary>
        public override void UpdateMouseManipulationParent(double curX, double curX2, double curY, double curY2)
        {
            this.Parent.UpdateFromManipulatePoint(curX, curX2, curY, curY2, this.Mode, this);
            NotifyPropertyChanged("Changed");
        }
    }

    public class CBCGManipulatePoint: ZedGraph.BoxObj
    {
        public const int SIZE_IN_PIX = 8;

        /// <summary>
        /// The 0,0,2,2 box is only a starting value, because Parent.RepositionToParent moves and
        /// sizes the handle on every Draw. Fill and border share a translucent black with alpha 55.
        /// </summary>
        public CBCGManipulatePoint(CBCGEvalBase parent, EBCGManipulatePointMode mode, Cursor cursor)
            : base(0, 0, 2, 2)
        {
            this.Location.CoordinateFrame = ZedGraph.CoordType.AxisXYScale;
            var color = Color.FromArgb(55, Color.Black);
            this.Border = new ZedGraph.Border(color, ZedGraph.BoxObj.Default.PenWidth);
            this.Fill = new ZedGraph.Fill(color);
            this.Mode = mode;
            this.Cursor = cursor;
            this.ZOrder = ZedGraph.ZOrder.A_InFront;
            this.IsClippedToChartRect = true;
            this.Parent = parent;
            // Handles start hidden until a subclass or caller makes them visible.
            base.IsVisible = false;
            IsHidden = false;
        }

        [ReadOnlyCore]
        public CBCGEvalBase Parent { get; set; }
        public EBCGManipulatePointMode Mode { get; set; }
        [ReadOnlyCore]
        public Cursor Cursor { get; set; }
        [ReadOnlyCore]
        public bool IsHidden { get; set; }
        [ReadOnlyCore]
        public bool IsActive { get; set; }
        [ReadOnlyCore]
        public bool IsCircle { get; set; }
        [ReadOnlyCore]
        public bool IsHighlighted { get; set; }

        /// <summary>
        /// When both Y axes are visible, any channel draws. Otherwise channel 1 needs YAxis, and
        /// channel 2 needs Y2Axis or a visible second entry in YAxisList. For example, with only
        /// YAxis visible and YChanel 2, the result is false.
        /// </summary>
        protected bool IsDrawingRelevantYAxsis(ZedGraph.GraphPane graphPane)
        {
            if (graphPane.Y2Axis.IsVisible && graphPane.YAxis.IsVisible)
                return true;
            else if (graphPane.YAxis.IsVisible && Parent.YChanel == 1)
                return true;
            else if ((graphPane.Y2Axis.IsVisible || (graphPane.YAxisList.Count > 1 && graphPane.YAxisList[1].IsVisible)) && Parent.YChanel == 2)
                return true;
            else
                return false;
        }

        public override void Draw(Graphics g, ZedGraph.PaneBase pane, float scaleFactor)
        {
             ZedGraph.GraphPane graphPane = pane as ZedGraph.GraphPane;
            if (!IsDrawingRelevantYAxsis(graphPane))
            {
                // IsActive records whether the last Draw actually placed the handle, so a handle
                // on a hidden axis is marked inactive.
                IsActive = false;
                return;
            }

            IsActive = true;
            Parent.RepositionToParent(graphPane, this);
            RectangleF chartRect = this.Location.TransformRect(pane);
            RectangleF paneRect = pane.Rect;
            // Growing the pane by 20 pixels on each side lets a handle at the pane edge stay
            // visible, while intersecting cuts off any part that lies farther out.
            paneRect.Inflate(20, 20);
            chartRect.Intersect(paneRect);
            // Drawing happens only when every edge of the clipped rectangle is within 100000
            // pixels of the origin.
            if (Math.Abs(chartRect.Left) < 100000 && Math.Abs(chartRect.Top) < 100000 && Math.Abs(chartRect.Right) < 100000 && Math.Abs(chartRect.Bottom) < 100000)
            {
                if (!IsCircle)
                {
                    this._fill.Draw(g, chartRect);
                    this._border.Draw(g, pane, scaleFactor, chartRect);
                }
                else
                {
                    // Highlighting changes only the fill to blue, and the border keeps its own
                    // color.
                    var color = !IsHighlighted ? _fill.Color : Color.Blue;
                    if (this._fill.IsVisible)
                    {
                        using (Brush b = new SolidBrush(color))
                        {
                            g.FillEllipse(b, chartRect);
                        }
                    }
                    if (this._border.IsVisible)
                    {
                        // The pen takes the border's color, width and dash style directly, so this
                        // branch does not apply scaleFactor, unlike Border.Draw in the box branch.
                        Pen pen = new Pen(_border.Color);
                        pen.Width = _border.Width;
                        pen.DashStyle = _border.Style;
                        using (pen)
                        {
                            g.DrawEllipse(pen, chartRect);
                        }
                    }
                }
            }
        }

        [ReadOnlyCore]
        public virtual void UpdateMouseManipulationParent(double curX, double curX2, double curY, double curY2)
        {
            // The base version forwards the update and raises no notification.
            this.Parent.UpdateFromManipulatePoint(curX, curX2, curY, curY2, this.Mode, this);
        }
    }
}
