/*
 * Draws a user-placed rectangle on a ZedGraph pane and lets the user resize or move it with nine
 * drag handles. The box is held as four chart-unit bounds. RecalcLocation copies them into the
 * inherited Location as a rectangle anchored at its top-left corner. Draw, RepositionToParent and
 * the MiddleCenter drag all read that Location, so it has to be recalculated after the bounds
 * change. The bounds come from UpdateFromUserDrawing when the box is first drawn and from
 * UpdateFromManipulatePoint when a handle is dragged; line, fill and visibility come from the
 * global "high" style settings on every draw.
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
    public class CBCGEvalComparatorHigh : CBCGEvalBase
    {
        /// <summary>
        /// Left edge in chart X units. The drag handlers refuse moves that would make it reach or
        /// pass XMax, but the setter itself checks nothing.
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
        /// Bottom edge, in units of the Y axis chosen by YChanel. Only the drag handlers keep it
        /// below YMax.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float yMin;

        public float YMin
        {
            get => yMin;

            set => yMin = value;
        }

        /// <summary>
        /// Top edge on the same Y axis, used by RecalcLocation as the anchor Y of Location.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float yMax;

        public float YMax
        {
            get => yMax;

            set => yMax = value;
        }

        /// <summary>
        /// Lists name, enabled flag, the four bounds, Y channel and selection state, for
        /// diagnostics.
        /// </summary>
        public override string ToString()
        {
            return string.Format("CBCGEvalComparatorHigh N:{0},E:{1},XMIN:{2},XMAX:{3},YMIN:{4},YMAX:{5},YC:{6}, SEL:{7}",
                                 Name, Enabled, XMin, XMax, YMin, YMax, YChanel, Selected);
        }

        /// <summary>
        /// Returns at once when the style settings hide this kind of box or IsDrawingRelevant
        /// rejects the pane. Otherwise it strokes the outline and, if enabled, fills it.
        /// </summary>
        public override void Draw(Graphics g, PaneBase pane, float scaleFactor)
        {
            if (!GraphGlobal.GraphVisualStyleSettings.GraphComparatorHighVisible)
                return;
            var graphPane = pane as GraphPane;
            if (!IsDrawingRelevant(graphPane))
                return;

            // Converts Location to pixels and clips it to the pane grown by 20 pixels on each
            // side, so a box reaching far off-screen is cut down before the size check below.
            var rect = Location.TransformRect(pane);
            var paneRect = pane.Rect;
            paneRect.Inflate(20, 20);
            rect.Intersect(paneRect);

            // Skips drawing when any edge of the clipped rectangle is 100000 pixels or more from
            // the origin, which keeps extreme values out of the GDI+ calls.
            if (!(Math.Abs(rect.Left) < 100000 && Math.Abs(rect.Top) < 100000 &&
                  Math.Abs(rect.Right) < 100000 && Math.Abs(rect.Bottom) < 100000))
                return;

            var yScale = CurrentYScale(graphPane);
            var xScale = CurrentXScale(graphPane);

            // Pixel Y of the bottom and top bounds. On a non-reversed axis EMax is the smaller
            // pixel value, because screen Y grows downward.
            var EMin = yScale.Transform(YMin);
            var EMax = yScale.Transform(YMax);

            var BMin = xScale.Transform(XMin);
            var BMax = xScale.Transform(XMax);

            // Style values are copied into the inherited LineWidth and LineColor on every draw, so
            // a settings change shows on the next repaint.
            LineWidth = GraphGlobal.GraphVisualStyleSettings.GraphComparatorHighLine.LineWidth;
            LineColor =
                GraphGlobal.GraphVisualStyleSettings.GraphComparatorHighLine.LineColor.WithOpacity(GraphGlobal.GraphVisualStyleSettings.GraphComparatorHighLine.LineOpacity);

            using (var pen = new Pen(LineColor)
            {
                Width = LineWidth
            })
            {
                // Closed outline traced through the left edge, top, right edge and bottom. One
                // path serves both the fill and the stroke.
                var graphicsPath = new GraphicsPath();
                graphicsPath.AddLine(new PointF(BMin, EMin), new PointF(BMin, EMax));
                graphicsPath.AddLine(new PointF(BMin, EMax), new PointF(BMax, EMax));
                graphicsPath.AddLine(new PointF(BMax, EMax), new PointF(BMax, EMin));
                graphicsPath.AddLine(new PointF(BMax, EMin), new PointF(BMin, EMin));

                var graphComparatorHighFill = GraphGlobal.GraphVisualStyleSettings.GraphComparatorHighFill;
                var fillColor = graphComparatorHighFill.FillColor.WithOpacity(graphComparatorHighFill.FillOpacity);

                // The fill is painted before the outline, so the stroke stays visible on top.
                if (graphComparatorHighFill.Fill)
                    using (Brush brush = new SolidBrush(fillColor))
                    {
                        g.FillPath(brush, graphicsPath);
                    }

                g.DrawPath(pen, graphicsPath);
            }
        }

        /// <summary>
        /// Location.X is the left edge and Location.Y the top, so the top maps to YMax and
        /// BottomRight supplies XMax and YMin. Example: a box drawn from (10, 5) to (30, 2) gives
        /// XMin 10, XMax 30, YMin 2 and YMax 5.
        /// </summary>
        internal override void UpdateFromUserDrawing(Location drawLocation, bool leftToRight, bool topToBottom)
        {
            XMin = (float)drawLocation.X;
            XMax = drawLocation.BottomRight.X;

            YMin = drawLocation.BottomRight.Y;
            YMax = (float)drawLocation.Y;
        }

        /// <summary>
        /// Anchors Location at the top-left corner, with a positive height measured downward.
        /// Example: X 10..30 and Y 2..5 give X 10, Width 20, Y 5 and Height 3. The coordinate frame
        /// follows the current Y channel.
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
        /// Takes Y from the second axis value when YChanel is 2. An edge or corner handle changes
        /// only its own bounds. It returns with no change when the new value would meet or cross
        /// the opposite bound, so XMin &lt; XMax and YMin &lt; YMax hold after any accepted drag.
        /// An unknown mode throws NotSupportedException.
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

                // Shifts all four bounds by the same amount, so the box's centre lands on the
                // mouse. Example: Location X 10, Width 20, Y 5, Height 3 and mouse (25, 4) give
                // deltaX -5 and deltaY -0.5. X becomes 15..35 and Y becomes 2.5..5.5, centred on
                // (25, 4).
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

                // Corner handles check both axes before writing either bound, so a move that is
                // invalid on one axis leaves the other axis unchanged too.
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
        /// Sizes a handle as SIZE_IN_PIX pixels converted to chart units on this box's axes, then
        /// centres it on the point its mode names. Modes not listed keep their old position.
        /// </summary>
        public override void RepositionToParent(GraphPane graphPane, CBCGManipulatePoint dragPoint)
        {
            TransformPixelToChart(graphPane, CBCGManipulatePoint.SIZE_IN_PIX, out var xDist, out var yDist, YChanel == 2);

            dragPoint.Location.CoordinateFrame = Location.CoordinateFrame;
            dragPoint.Location.Width = xDist;
            dragPoint.Location.Height = yDist;

            // The handle is top-left anchored as well. Shifting it left by half its width and up
            // by half its height centres it on the box's top-left corner; the cases then add
            // fractions of the box size. Example: a box at (10, 5) sized 20 by 3 with a 1 by 0.2
            // handle gives base (9.5, 5.1). BottomRight then sits at (29.5, 2.1), which is centred
            // on (30, 2).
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
        /// Builds the nine handles once, each with the cursor for its drag direction. Later calls
        /// return the cached dictionary, so the handle objects persist.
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
