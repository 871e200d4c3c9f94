/*
 * Draws the "mid" comparator: a chart-unit rectangle on a ZedGraph pane that the user resizes or
 * moves through nine drag handles. The four bounds are the stored state. RecalcLocation turns them
 * into the inherited Location, anchored at the top-left, and drawing, handle placement and
 * whole-box moves all work from that Location, so it must be refreshed after any bounds change. A
 * new box gets its bounds from UpdateFromUserDrawing and later edits come from
 * UpdateFromManipulatePoint. Visibility, line and fill are read from the global "mid" style
 * settings each time Draw runs.
 */
using PostSharp.Patterns.Diagnostics;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using MeldaTra.Graph.Properties;
using MeldaTra.Graph.Settings;
using MeldaTra.Utilities.Extemsions;
using ZedGraph;

namespace MeldaTra.Graph.EvalObjects
{
    [Log(AttributeExclude = true)]
    public class CBCGEvalComparatorMid : CBCGEvalBase
    {
        /// <summary>
        /// Left edge in chart X units. The setter accepts any value; only the drag handlers keep it
        /// below XMax.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float xMin;

        public float XMin
        {
            get => xMin;

            set => xMin = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float xMax;

        public float XMax
        {
            get => xMax;

            set => xMax = value;
        }

        /// <summary>
        /// Bottom edge, on the Y axis picked by YChanel. Drags never let it reach YMax.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float yMin;

        public float YMin
        {
            get => yMin;

            set => yMin = value;
        }

        /// <summary>
        /// Top edge, which becomes Location.Y in RecalcLocation.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float yMax;

        public float YMax
        {
            get => yMax;

            set => yMax = value;
        }

        /// <summary>
        /// Diagnostic text with name, enabled flag, bounds, Y channel and selection.
        /// </summary>
        public override string ToString()
        {
            return string.Format("CBCGEvalComparatorMid N:{0},E:{1},XMIN:{2},XMAX:{3},YMIN:{4},YMAX:{5},YC:{6}, SEL:{7}",
                                 Name, Enabled, XMin, XMax, YMin, YMax, YChanel, Selected);
        }

        /// <summary>
        /// Does nothing when the mid-comparator visibility setting is off or IsDrawingRelevant
        /// rejects the pane.
        /// </summary>
        public override void Draw(Graphics g, PaneBase pane, float scaleFactor)
        {
            if (!GraphGlobal.GraphVisualStyleSettings.GraphComparatorMidVisible)
                return;
            var graphPane = pane as GraphPane;
            if (!IsDrawingRelevant(graphPane))
                return;

            // Pixel rectangle of Location, clipped to the pane enlarged by 20 pixels per side
            // before the magnitude check.
            var rect = Location.TransformRect(pane);
            var paneRect = pane.Rect;
            paneRect.Inflate(20, 20);
            rect.Intersect(paneRect);

            // Any clipped edge 100000 or more pixels from the origin cancels drawing, keeping huge
            // coordinates away from GDI+.
            if (!(Math.Abs(rect.Left) < 100000 && Math.Abs(rect.Top) < 100000 &&
                  Math.Abs(rect.Right) < 100000 && Math.Abs(rect.Bottom) < 100000))
                return;

            var yScale = CurrentYScale(graphPane);
            var xScale = CurrentXScale(graphPane);

            // Bounds mapped to pixels; with screen Y growing downward, YMax normally yields the
            // smaller pixel Y.
            var EMin = yScale.Transform(YMin);
            var EMax = yScale.Transform(YMax);

            var BMin = xScale.Transform(XMin);
            var BMax = xScale.Transform(XMax);

            // Copied from the style settings on each draw, so edited settings show on the next
            // repaint.
            LineWidth = GraphGlobal.GraphVisualStyleSettings.GraphComparatorMidLine.LineWidth;
            LineColor =
                GraphGlobal.GraphVisualStyleSettings.GraphComparatorMidLine.LineColor.WithOpacity(GraphGlobal.GraphVisualStyleSettings.GraphComparatorMidLine.LineOpacity);

            using (var pen = new Pen(LineColor)
            {
                Width = LineWidth
            })
            {
                // Four joined lines form the closed rectangle used for both fill and stroke.
                var graphicsPath = new GraphicsPath();
                graphicsPath.AddLine(new PointF(BMin, EMin), new PointF(BMin, EMax));
                graphicsPath.AddLine(new PointF(BMin, EMax), new PointF(BMax, EMax));
                graphicsPath.AddLine(new PointF(BMax, EMax), new PointF(BMax, EMin));
                graphicsPath.AddLine(new PointF(BMax, EMin), new PointF(BMin, EMin));

                var graphComparatorMidFill = GraphGlobal.GraphVisualStyleSettings.GraphComparatorMidFill;
                var fillColor = graphComparatorMidFill.FillColor.WithOpacity(graphComparatorMidFill.FillOpacity);

                // Filling comes first, so the outline is painted over it and stays visible.
                if (graphComparatorMidFill.Fill)
                    using (Brush brush = new SolidBrush(fillColor))
                    {
                        g.FillPath(brush, graphicsPath);
                    }

                g.DrawPath(pen, graphicsPath);
            }
        }

        /// <summary>
        /// The drawn Location has its top-left at (X, Y), so Y is the top bound and BottomRight
        /// gives the right and bottom. Example: a drag from (0, 8) to (4, 6) gives XMin 0, XMax 4,
        /// YMin 6 and YMax 8.
        /// </summary>
        internal override void UpdateFromUserDrawing(Location drawLocation, bool leftToRight, bool topToBottom)
        {
            XMin = (float)drawLocation.X;
            XMax = drawLocation.BottomRight.X;

            YMin = drawLocation.BottomRight.Y;
            YMax = (float)drawLocation.Y;
        }

        /// <summary>
        /// Top-left anchored box with positive width and height. Example: XMin 0, XMax 4, YMin 6
        /// and YMax 8 give X 0, Width 4, Y 8 and Height 2. The frame follows the active Y channel.
        /// </summary>
        internal override void RecalcLocation(GraphPane graphPane)
        {
            Location.CoordinateFrame = CurrentYCoordType();
            Location.X = XMin;
            Location.Width = XMax - XMin;

            Location.Y = YMax;
            Location.Height = YMax - YMin;
        }

        /// <summary>
        /// Uses mouseY2 when YChanel is 2. Each edge or corner handle writes only its own bounds
        /// and silently ignores a position that would meet or pass the opposite bound, keeping the
        /// box at a positive size. Modes outside the switch throw NotSupportedException.
        /// </summary>
        public override void UpdateFromManipulatePoint(double mouseX, double mouseX2, double mouseY, double mouseY2,
                                                       EBCGManipulatePointMode dragPointMode,
                                                       CBCGManipulatePoint dragPoint)
        {
            var chanelMouseY = YChanel == 2 ? mouseY2 : mouseY;
            var transMouseX = mouseX;

            switch (dragPointMode)
            {
                case EBCGManipulatePointMode.MiddleLeft:
                    if (transMouseX >= XMax)
                        return;

                    XMin = (float)transMouseX;
                    break;

                case EBCGManipulatePointMode.MiddleRight:
                    if (transMouseX <= XMin)
                        return;

                    XMax = (float)transMouseX;
                    break;

                // Recentres the box on the mouse without changing its size. Example: Location X 0,
                // Width 4, Y 8, Height 2 and mouse (10, 3) give deltaX -8 and deltaY 4. X becomes
                // 8..12 and Y becomes 2..4, centred on (10, 3).
                case EBCGManipulatePointMode.MiddleCenter:
                    var xCenterOffset = transMouseX - (Location.Width / 2.0);
                    var yCenterOffset = chanelMouseY + (Location.Height / 2.0);
                    var deltaY = Location.Y - yCenterOffset;
                    var deltaX = Location.X - xCenterOffset;
                    YMin -= (float)deltaY;
                    YMax -= (float)deltaY;
                    XMin -= (float)deltaX;
                    XMax -= (float)deltaX;
                    break;

                case EBCGManipulatePointMode.BottomCenter:
                    if (chanelMouseY >= YMax)
                        return;

                    YMin = (float)chanelMouseY;
                    break;

                case EBCGManipulatePointMode.TopCenter:
                    if (chanelMouseY <= YMin)
                        return;

                    YMax = (float)chanelMouseY;
                    break;

                // Both checks run before any bound is written, so a corner drag is applied fully
                // or not at all.
                case EBCGManipulatePointMode.TopLeft:
                    if (chanelMouseY <= YMin)
                        return;

                    if (transMouseX >= XMax)
                        return;

                    YMax = (float)chanelMouseY;
                    XMin = (float)transMouseX;
                    break;

                case EBCGManipulatePointMode.TopRight:
                    if (chanelMouseY <= YMin)
                        return;

                    if (transMouseX <= XMin)
                        return;

                    YMax = (float)chanelMouseY;
                    XMax = (float)transMouseX;
                    break;

                case EBCGManipulatePointMode.BottomRight:
                    if (chanelMouseY >= YMax)
                        return;

                    if (transMouseX <= XMin)
                        return;

                    YMin = (float)chanelMouseY;
                    XMax = (float)transMouseX;
                    break;

                case EBCGManipulatePointMode.BottomLeft:
                    if (chanelMouseY >= YMax)
                        return;

                    if (transMouseX >= XMax)
                        return;

                    YMin = (float)chanelMouseY;
                    XMin = (float)transMouseX;
                    break;

                default:
                    throw new NotSupportedException(dragPointMode.ToString());
            }
        }

        /// <summary>
        /// Converts the handle's pixel size to chart units on the matching Y axis, then places the
        /// handle so it is centred on the box point its mode names. A mode missing from the switch
        /// keeps the handle where it was.
        /// </summary>
        public override void RepositionToParent(GraphPane graphPane, CBCGManipulatePoint dragPoint)
        {
            TransformPixelToChart(graphPane, CBCGManipulatePoint.SIZE_IN_PIX, out var xDist, out var yDist, YChanel == 2);

            dragPoint.Location.CoordinateFrame = Location.CoordinateFrame;
            dragPoint.Location.Width = xDist;
            dragPoint.Location.Height = yDist;

            // Half a handle left and half a handle up from the box's top-left corner, because the
            // handle's own Location is also anchored at its top-left. Example: a box at (0, 8)
            // sized 4 by 2 with a 0.5 by 0.1 handle gives base (-0.25, 8.05). MiddleRight then
            // sits at (3.75, 7.05), which is centred on (4, 7).
            var baseX = Location.X;
            var baseY = Location.Y;
            baseX -= dragPoint.Location.Width / 2.0;
            baseY += dragPoint.Location.Height / 2.0;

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
                    dragPoint.Location.X = baseX + Location.Width / 2.0;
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
                    dragPoint.Location.X = baseX + Location.Width / 2.0;
                    dragPoint.Location.Y = baseY - Location.Height;
                    break;

                case EBCGManipulatePointMode.MiddleLeft:
                    dragPoint.Location.X = baseX;
                    dragPoint.Location.Y = baseY - Location.Height / 2.0;
                    break;

                case EBCGManipulatePointMode.MiddleRight:
                    dragPoint.Location.X = baseX + Location.Width;
                    dragPoint.Location.Y = baseY - Location.Height / 2.0;
                    break;

                case EBCGManipulatePointMode.MiddleCenter:
                    dragPoint.Location.X = baseX + Location.Width / 2.0;
                    dragPoint.Location.Y = baseY - Location.Height / 2.0;
                    break;
            }
        }

        /// <summary>
        /// Returns the cached handles if they exist. Otherwise it stores a new dictionary and adds
        /// one handle per mode, each with the cursor for its drag direction.
        /// </summary>
        public override Dictionary<EBCGManipulatePointMode, CBCGManipulatePoint> GenerateManipulatedPoints()
        {
            if (ManipulatePointDict != null)
                return ManipulatePointDict;

            var _dict = new Dictionary<EBCGManipulatePointMode, CBCGManipulatePoint>();
            ManipulatePointDict = _dict;

            _dict.Add(EBCGManipulatePointMode.MiddleCenter,
                      new CBCGManipulatePoint(this, EBCGManipulatePointMode.MiddleCenter, Cursors.SizeAll));
            _dict.Add(EBCGManipulatePointMode.BottomCenter,
                      new CBCGManipulatePoint(this, EBCGManipulatePointMode.BottomCenter, Cursors.SizeNS));
            _dict.Add(EBCGManipulatePointMode.TopCenter,
                      new CBCGManipulatePoint(this, EBCGManipulatePointMode.TopCenter, Cursors.SizeNS));
            _dict.Add(EBCGManipulatePointMode.TopLeft,
                      new CBCGManipulatePoint(this, EBCGManipulatePointMode.TopLeft, Cursors.SizeNWSE));
            _dict.Add(EBCGManipulatePointMode.TopRight,
                      new CBCGManipulatePoint(this, EBCGManipulatePointMode.TopRight, Cursors.SizeNESW));
            _dict.Add(EBCGManipulatePointMode.MiddleLeft,
                      new CBCGManipulatePoint(this, EBCGManipulatePointMode.MiddleLeft, Cursors.SizeWE));
            _dict.Add(EBCGManipulatePointMode.MiddleRight,
                      new CBCGManipulatePoint(this, EBCGManipulatePointMode.MiddleRight, Cursors.SizeWE));
            _dict.Add(EBCGManipulatePointMode.BottomLeft,
                      new CBCGManipulatePoint(this, EBCGManipulatePointMode.BottomLeft, Cursors.SizeNESW));
            _dict.Add(EBCGManipulatePointMode.BottomRight,
                      new CBCGManipulatePoint(this, EBCGManipulatePointMode.BottomRight, Cursors.SizeNWSE));

            return _dict;
        }
    }
}
