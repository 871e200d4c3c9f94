/*
 * Represents a rectangular evaluation region on a chart, bounded by XMin, XMax, YMin and YMax in
 * chart units, which the user can draw, move and resize. UpdateFromUserDrawing seeds the bounds
 * from a drawn Location. RecalcLocation mirrors the bounds back into Location as a top-left corner
 * with a width and height. RepositionToParent places the nine drag handles, created once by
 * GenerateManipulatedPoints, around that Location, and UpdateFromManipulatePoint changes the
 * bounds as a handle is dragged. Draw renders the bounds as a rectangle, filled or not, styled by
 * global settings.
 */
using MeldaTra.Graph.Events;
using MeldaTra.Utilities.Extemsions;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using ZedGraph;
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace MeldaTra.Graph.EvalObjects
{
    public class CBCGEvalComparatorLow : CBCGEvalBase
    {
        /// <summary>
        /// Bounds are kept in chart coordinates, not pixels; Draw converts them with the current
        /// axis scales each time it paints.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float xMin;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float xMax;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float yMin;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float yMax;
        /// <summary>
        /// The drag handlers keep XMin below XMax and YMin below YMax, provided the bounds start
        /// out that way.
        /// </summary>
        public float XMin { get => xMin; set => xMin = value; }
        public float XMax { get => xMax; set => xMax = value; }
        public float YMin { get => yMin; set => yMin = value; }
        public float YMax { get => yMax; set => yMax = value; }

        public override string ToString()
        {
            return string.Format("CBCGEvalComparatorLow N:{0},E:{1},XMIN:{2},XMAX:{3},YMIN:{4},YMAX:{5},YC:{6}, SEL:{7}",
                Name, Enabled, XMin, XMax, YMin, YMax, YChanel, Selected);
        }

        public override void Draw(Graphics g, PaneBase pane, float scaleFactor)
        {
            // One global switch hides every low comparator before any geometry work is done.
            if (!GraphGlobal.GraphVisualStyleSettings.GraphComparatorLowVisible)
            {
                return;
            }

            GraphPane graphPane = pane as GraphPane;
            if (!IsDrawingRelevant(graphPane))
            {
                return;
            }

            // Location is converted to a pixel rectangle and clipped to the pane grown by 20
            // pixels on each side; the clipped rectangle only feeds the range check below.
            var rect = Location.TransformRect(pane);
            var paneRect = pane.Rect;
            paneRect.Inflate(20, 20);

            rect.Intersect(paneRect);

            //Sometimes all rect is fomr range. This set resolve this issue
            if (Math.Abs(rect.Left) < 100000 && Math.Abs(rect.Top) < 100000 && Math.Abs(rect.Right) < 100000 && Math.Abs(rect.Bottom) < 100000)
            {
                Scale yScale = CurrentYScale(graphPane);
                Scale xScale = CurrentXScale(graphPane);
                // Each bound is mapped to pixels on its own axis, so the path below is built in
                // screen space.
                float yMin = yScale.Transform(YMin);
                float yMax = yScale.Transform(YMax);
                float xMin = xScale.Transform(XMin);
                float xMax = xScale.Transform(XMax);

                // Line style is copied from the global settings into the object's LineWidth and
                // LineColor on every draw, so a settings change shows on the next repaint.
                LineWidth = GraphGlobal.GraphVisualStyleSettings.GraphComparatorLowLine.LineWidth;
                LineColor = GraphGlobal.GraphVisualStyleSettings.GraphComparatorLowLine.LineColor.WithOpacity(GraphGlobal.GraphVisualStyleSettings.GraphComparatorLowLine.LineOpacity);

                using (Pen pen = new Pen(LineColor) { Width = LineWidth })
                {
                    // The path traces the left edge, the top edge, the right edge and the bottom
                    // edge back to the start, which closes the rectangle.
                    GraphicsPath lineRect = new GraphicsPath();
                    lineRect.AddLine(new PointF(xMin, yMin), new PointF(xMin, yMax));
                    lineRect.AddLine(new PointF(xMin, yMax), new PointF(xMax, yMax));
                    lineRect.AddLine(new PointF(xMax, yMax), new PointF(xMax, yMin));
                    lineRect.AddLine(new PointF(xMax, yMin), new PointF(xMin, yMin));

                    var fill = GraphGlobal.GraphVisualStyleSettings.GraphComparatorLowFill;
                    Color fillColor = fill.FillColor.WithOpacity(fill.FillOpacity);
                    // The fill is painted before the outline so that the border stays visible on
                    // top of it.
                    if (fill.Fill)
                    {
                        using (var brush = new SolidBrush(fillColor))
                        {
                            g.FillPath(brush, lineRect);
                        }
                    }

                    g.DrawPath(pen, lineRect);
                }
            }
        }

        /// <summary>
        /// The drawn Location gives the top-left corner and BottomRight the opposite corner, so the
        /// top Y becomes YMax and the bottom Y becomes YMin.
        /// </summary>
        internal override void UpdateFromUserDrawing(Location drawLocation, bool leftToRight, bool topToBottom)
        {
            XMin = (float)drawLocation.X;
            XMax = drawLocation.BottomRight.X;
            YMin = drawLocation.BottomRight.Y;
            YMax = (float)drawLocation.Y;
        }

        /// <summary>
        /// Location holds the top-left corner in chart units. For example, XMin 2, XMax 5, YMin 1
        /// and YMax 4 give X 2, Y 4, width 3 and height 3.
        /// </summary>
        internal override void RecalcLocation(GraphPane graphPane)
        {
            Location.CoordinateFrame = CurrentYCoordType();
            Location.X = XMin;
            Location.Width = XMax - XMin;
            Location.Y = YMax;
            Location.Height = YMax - YMin;
        }

        public override void UpdateFromManipulatePoint(double mouseX, double mouseX2, double mouseY, double mouseY2, EBCGManipulatePointMode dragPointMode, CBCGManipulatePoint dragPoint)
        {
            // Y channel 2 reads the second Y coordinate of the mouse; every other channel reads
            // the first.
            double chanelMouseY = YChanel == 2 ? mouseY2 : mouseY;
            double transMouseX = mouseX;

            switch (dragPointMode)
            {
                // An edge drag is refused when it would reach or cross the opposite edge, so the
                // width and height never become zero or negative.
                case EBCGManipulatePointMode.MiddleLeft:
                    if (transMouseX >= XMax) return;
                    XMin = (float)transMouseX;
                    break;

                case EBCGManipulatePointMode.MiddleRight:
                    if (transMouseX <= XMin) return;
                    XMax = (float)transMouseX;
                    break;

                case EBCGManipulatePointMode.MiddleCenter:                    
                    // The whole rectangle moves so that its center follows the mouse. With
                    // Location X 2, width 3 and mouse X 10, the new left is 8.5 and deltaX is
                    // -6.5, so XMin 2 and XMax 5 become 8.5 and 11.5. The new top is mouse Y plus
                    // half the height, because Location.Y is the top edge. This relies on Location
                    // matching the current bounds.
                    double xCenterOffset = transMouseX - Location.Width / 2;
                    double yCenterOffset = chanelMouseY + Location.Height / 2;

                    double deltaY = Location.Y - yCenterOffset;
                    double deltaX = Location.X - xCenterOffset;

                    YMin -= (float)deltaY;
                    YMax -= (float)deltaY;

                    XMin -= (float)deltaX;
                    XMax -= (float)deltaX;
                    break;

                case EBCGManipulatePointMode.BottomCenter:
                    if (chanelMouseY >= YMax) return;
                    YMin = (float)chanelMouseY;
                    break;

                case EBCGManipulatePointMode.TopCenter:
                    if (chanelMouseY <= YMin) return;
                    YMax = (float)chanelMouseY;
                    break;

                // A corner drag checks both axes first; if either edge would invert, neither
                // coordinate changes.
                case EBCGManipulatePointMode.TopLeft:
                    if (chanelMouseY <= YMin) return;
                    if (transMouseX >= XMax) return;
                    YMax = (float)chanelMouseY;
                    XMin = (float)transMouseX;
                    break;

                case EBCGManipulatePointMode.TopRight:
                    if (chanelMouseY <= YMin) return;
                    if (transMouseX <= XMin) return;
                    YMax = (float)chanelMouseY;
                    XMax = (float)transMouseX;
                    break;

                case EBCGManipulatePointMode.BottomRight:
                    if (chanelMouseY >= YMax) return;
                    if (transMouseX <= XMin) return;
                    YMin = (float)chanelMouseY;
                    XMax = (float)transMouseX;
                    break;

                case EBCGManipulatePointMode.BottomLeft:
                    if (chanelMouseY >= YMax) return;
                    if (transMouseX >= XMax) return;
                    YMin = (float)chanelMouseY;
                    XMin = (float)transMouseX;
                    break;

                default:
                    // Any mode without a case here throws NotSupportedException.
                    throw new System.NotSupportedException(dragPointMode.ToString());
            }
        }

        public override void RepositionToParent(GraphPane graphPane, CBCGManipulatePoint dragPoint)
        {
            // The handle's fixed pixel size is converted into chart distances on the X axis and on
            // this object's Y axis, so handles keep the same on-screen size at any zoom.
            TransformPixelToChart(graphPane, CBCGManipulatePoint.SIZE_IN_PIX, out double xDist, out double yDist, YChanel == 2);

            dragPoint.Location.CoordinateFrame = Location.CoordinateFrame;
            dragPoint.Location.Width = xDist;
            dragPoint.Location.Height = yDist;

            // Base point is first manipulation point (Location)
            double baseX = Location.X;
            double baseY = Location.Y;

            // Shifting half a handle left and up makes the handle's center, not its corner, land
            // on the object's top-left point. Y is added because chart Y grows upward.
            baseX -= dragPoint.Location.Width / 2;
            baseY += dragPoint.Location.Height / 2;

            // Each mode offsets from that corner by all, half or none of the width and height; for
            // example, BottomRight moves right by Width and down by Height.
            switch (dragPoint.Mode)
            {
                case EBCGManipulatePointMode.TopLeft:
                    dragPoint.Location.X = baseX;
                    dragPoint.Location.Y = baseY;
                    break;

                case EBCGManipulatePointMode.TopRight:
                    dragPoint.Location.X = baseX + Location.Width;
                    dragPoint.Location.Y = baseY;
                    break;

                case EBCGManipulatePointMode.TopCenter:
                    dragPoint.Location.X = baseX + Location.Width / 2;
                    dragPoint.Location.Y = baseY;
                    break;

                case EBCGManipulatePointMode.BottomLeft:
                    dragPoint.Location.X = baseX;
                    dragPoint.Location.Y = baseY - Location.Height;
                    break;

                case EBCGManipulatePointMode.BottomRight:
                    dragPoint.Location.X = baseX + Location.Width;
                    dragPoint.Location.Y = baseY - Location.Height;
                    break;

                case EBCGManipulatePointMode.BottomCenter:
                    dragPoint.Location.X = baseX + Location.Width / 2;
                    dragPoint.Location.Y = baseY - Location.Height;
                    break;

                case EBCGManipulatePointMode.MiddleLeft:
                    dragPoint.Location.X = baseX;
                    dragPoint.Location.Y = baseY - Location.Height / 2;
                    break;

                case EBCGManipulatePointMode.MiddleRight:
                    dragPoint.Location.X = baseX + Location.Width;
                    dragPoint.Location.Y = baseY - Location.Height / 2;
                    break;

                case EBCGManipulatePointMode.MiddleCenter:
                    dragPoint.Location.X = baseX + Location.Width / 2;
                    dragPoint.Location.Y = baseY - Location.Height / 2;
                    break;
            }
        }
        public override Dictionary<EBCGManipulatePointMode, CBCGManipulatePoint> GenerateManipulatedPoints()
        {
            // Handles are built once and cached in ManipulatePointDict, so later calls return the
            // same instances, and positions set on them persist.
            if (ManipulatePointDict != null)
            {
                return ManipulatePointDict;
            }
            else
            {
                var retVal = new Dictionary<EBCGManipulatePointMode, CBCGManipulatePoint>();
                // The cache refers to the same dictionary that is filled below.
                ManipulatePointDict = retVal;

                // Each of the nine handles gets a cursor that matches its drag direction: all
                // directions for the center, vertical or horizontal for the edges, and diagonal
                // for the corners.
                retVal.Add(EBCGManipulatePointMode.MiddleCenter, new CBCGManipulatePoint(this, EBCGManipulatePointMode.MiddleCenter, Cursors.SizeAll));
                retVal.Add(EBCGManipulatePointMode.BottomCenter, new CBCGManipulatePoint(this, EBCGManipulatePointMode.BottomCenter, Cursors.SizeNS));
                retVal.Add(EBCGManipulatePointMode.TopCenter, new CBCGManipulatePoint(this, EBCGManipulatePointMode.TopCenter, Cursors.SizeNS));
                retVal.Add(EBCGManipulatePointMode.TopLeft, new CBCGManipulatePoint(this, EBCGManipulatePointMode.TopLeft, Cursors.SizeNWSE));
                retVal.Add(EBCGManipulatePointMode.TopRight, new CBCGManipulatePoint(this, EBCGManipulatePointMode.TopRight, Cursors.SizeNESW));
                retVal.Add(EBCGManipulatePointMode.MiddleLeft, new CBCGManipulatePoint(this, EBCGManipulatePointMode.MiddleLeft, Cursors.SizeWE));
                retVal.Add(EBCGManipulatePointMode.MiddleRight, new CBCGManipulatePoint(this, EBCGManipulatePointMode.MiddleRight, Cursors.SizeWE));
                retVal.Add(EBCGManipulatePointMode.BottomLeft, new CBCGManipulatePoint(this, EBCGManipulatePointMode.BottomLeft, Cursors.SizeNESW));
                retVal.Add(EBCGManipulatePointMode.BottomRight, new CBCGManipulatePoint(this, EBCGManipulatePointMode.BottomRight, Cursors.SizeNWSE));

                return retVal;
            }
        }
    }
}
