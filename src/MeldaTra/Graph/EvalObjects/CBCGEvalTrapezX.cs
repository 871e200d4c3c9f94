/*
 * Draws and edits a chart overlay shaped as a quadrilateral with vertical left and right edges at
 * XMin and XMax, each edge having its own lower and upper Y value, on a ZedGraph pane. The shape
 * starts from a user-drawn rectangle in UpdateFromUserDrawing and is then reshaped through drag
 * handles. GenerateManipulatedPoints builds the handles once, RepositionToParent places each one
 * in chart coordinates, and UpdateFromManipulatePoint turns a handle drag into new edge values.
 * RecalcLocation derives the bounding box Location from the six edge values, and both Draw and the
 * MiddleCenter drag read that box. The MiddleCenter drag also reads an offset that
 * RepositionToParent stores, so that handle must be positioned before it is dragged.
 */
using MeldaTra.Graph.Settings;
using MeldaTra.Utilities.Extemsions;
using PostSharp.Extensibility;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZedGraph;
using MeldaTra.Aop.Aspects;

namespace MeldaTra.Graph.EvalObjects
{
    public class CBCGEvalTrapezX : CBCGEvalBase
    {
        /// <summary>
        /// Chart-Y distance from Location.Y to the MiddleCenter handle's Y. RepositionToParent sets
        /// it, and the MiddleCenter drag subtracts it from the mouse Y so the box keeps its
        /// position relative to the grabbed handle. It stays 0 until that handle is first
        /// positioned.
        /// </summary>
        private double _MiddleCenterPositionYOffset;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _XMin;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _XMax;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _YMinLeft;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _YMaxLeft;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _YMinRight;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _YMaxRight;
        /// <summary>
        /// The four entry and exit flags only add marker lines in Draw. UndoPoint does not include
        /// them, so restoring an undo snapshot leaves them as they are.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _EntryLeft;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _EntryRight;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _ExitLeft;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _ExitRight;
        public CBCGEvalTrapezX()
        {
        }

        public float XMin
        {
            [CBooleanEvolveRequired(EModulVersion.SOTNR, EModulVersion.STM3)]
            get { return _XMin; }
            [CBooleanEvolveRequired(EModulVersion.SOTNR, EModulVersion.STM3)]
            set { _XMin = value; }
        }

        public float XMax
        {
            [CBooleanEvolveRequired(EModulVersion.SOTNR, EModulVersion.STM3)]
            get { return _XMax; }
            [CBooleanEvolveRequired(EModulVersion.SOTNR, EModulVersion.STM3)]
            set { _XMax = value; }
        }

        public float YMinLeft
        {
            [CBooleanEvolveRequired(EModulVersion.SOTNR, EModulVersion.STM3)]
            get { return _YMinLeft; }
            [CBooleanEvolveRequired(EModulVersion.SOTNR, EModulVersion.STM3)]
            set { _YMinLeft = value; }
        }

        public float YMaxLeft
        {
            [CBooleanEvolveRequired(EModulVersion.SOTNR, EModulVersion.STM3)]
            get { return _YMaxLeft; }
            [CBooleanEvolveRequired(EModulVersion.SOTNR, EModulVersion.STM3)]
            set { _YMaxLeft = value; }
        }

        public float YMinRight
        {
            [CBooleanEvolveRequired(EModulVersion.SOTNR, EModulVersion.STM3)]
            get { return _YMinRight; }
            [CBooleanEvolveRequired(EModulVersion.SOTNR, EModulVersion.STM3)]
            set { _YMinRight = value; }
        }

        public float YMaxRight
        {
            [CBooleanEvolveRequired(EModulVersion.SOTNR, EModulVersion.STM3)]
            get { return _YMaxRight; }
            [CBooleanEvolveRequired(EModulVersion.SOTNR, EModulVersion.STM3)]
            set { _YMaxRight = value; }
        }

        public bool EntryLeft
        {
            [CBooleanEvolveRequired(EModulVersion.SOTNR, EModulVersion.STM3)]
            get { return _EntryLeft; }
            [CBooleanEvolveRequired(EModulVersion.SOTNR, EModulVersion.STM3)]
            set { _EntryLeft = value; }
        }

        public bool EntryRight
        {
            [CBooleanEvolveRequired(EModulVersion.SOTNR, EModulVersion.STM3)]
            get { return _EntryRight; }
            [CBooleanEvolveRequired(EModulVersion.SOTNR, EModulVersion.STM3)]
            set { _EntryRight = value; }
        }

        public bool ExitLeft
        {
            [CBooleanEvolveRequired(EModulVersion.SOTNR, EModulVersion.STM3)]
            get { return _ExitLeft; }
            [CBooleanEvolveRequired(EModulVersion.SOTNR, EModulVersion.STM3)]
            set { _ExitLeft = value; }
        }

        public bool ExitRight
        {
            [CBooleanEvolveRequired(EModulVersion.SOTNR, EModulVersion.STM3)]
            get { return _ExitRight; }
            [CBooleanEvolveRequired(EModulVersion.SOTNR, EModulVersion.STM3)]
            set { _ExitRight = value; }
        }

        public override object UndoPoint
        {
            get
            {
                // The snapshot order is Enabled, XMin, XMax, YMinLeft, YMaxLeft, YMinRight,
                // YMaxRight. The setter reads back by these exact indices, so any change to the
                // order must be made in both places.
                return new List<object>()
                {
                    Enabled,
                    XMin,
                    XMax,
                    YMinLeft,
                    YMaxLeft,
                    YMinRight,
                    YMaxRight
                };
            }

            [CBooleanEvolveRequired(EModulVersion.SOTNR, EModulVersion.STM3)]
            set
            {
                // Any value that is not a List<object> is ignored and the current geometry stays
                // as it is.
                if (!(value is List<object> list))
                {
                    return;
                }

                // These are unboxing casts, so each slot must hold exactly a boxed bool or float.
                // A boxed double or a shorter list throws instead of converting.
                Enabled = (bool)list[0];
                XMin = (float)list[1];
                XMax = (float)list[2];
                YMinLeft = (float)list[3];
                YMaxLeft = (float)list[4];
                YMinRight = (float)list[5];
                YMaxRight = (float)list[6];
            }
        }

        public override void Draw(Graphics g, PaneBase pane, float scaleFactor)
        {
            GraphPane graphPane = pane as GraphPane;
            if (!IsDrawingRelevant(graphPane)) return;
            // The bounding box in pixels is clipped to the pane rectangle grown by 20 pixels on
            // each side. Drawing is then skipped when any clipped edge lies 100000 pixels or more
            // from the origin.
            RectangleF drawRect = Location.TransformRect(pane);
            RectangleF paneRect = pane.Rect;
            paneRect.Inflate(20f, 20f);
            drawRect.Intersect(paneRect);
            if (Math.Abs(drawRect.Left) >= 100000.0 || Math.Abs(drawRect.Top) >= 100000.0 || Math.Abs(drawRect.Right) >= 100000.0 || Math.Abs(drawRect.Bottom) >= 100000.0) return;
            Scale yScale = CurrentYScale(graphPane);
            Scale xScale = CurrentXScale(graphPane);
            // Every corner is converted from data values to pixels with the current X scale and
            // the Y scale of the active Y axis. The path below is built purely from these six
            // pixel values.
            float pixelXMin = xScale.Transform(XMin);
            float pixelXMax = xScale.Transform(XMax);
            float pixelYMinLeft = yScale.Transform(YMinLeft);
            float pixelYMaxLeft = yScale.Transform(YMaxLeft);
            float pixelYMinRight = yScale.Transform(YMinRight);
            float pixelYMaxRight = yScale.Transform(YMaxRight);
            using (Pen pen = new Pen(LineColor))
            {
                pen.Width = LineWidth;
                // The outline runs up the left edge, across the top to the right edge, down the
                // right edge and back along the bottom. This gives one closed outline that can be
                // used for both FillPath and DrawPath.
                GraphicsPath path = new GraphicsPath();
                path.AddLine(pixelXMin, pixelYMinLeft, pixelXMin, pixelYMaxLeft);
                path.AddLine(pixelXMin, pixelYMaxLeft, pixelXMax, pixelYMaxRight);
                path.AddLine(pixelXMax, pixelYMaxRight, pixelXMax, pixelYMinRight);
                path.AddLine(pixelXMax, pixelYMinRight, pixelXMin, pixelYMinLeft);
                BCGGraphSettingsFill graphEvaluationFill = GraphGlobal.GraphVisualStyleSettings.GraphEvaluationFill;
                Color color = graphEvaluationFill.FillColor.WithOpacity(graphEvaluationFill.FillOpacity);
                bool fill = graphEvaluationFill.Fill;
                // The fill appears only while the shape is selected or highlighted and the global
                // evaluation fill setting is on. The outline is drawn in every case.
                if ((Selected || Highlighted) && fill)
                {
                    using (SolidBrush solidBrush = new SolidBrush(color))
                    {
                        g.FillPath(solidBrush, path);
                    }
                }
                g.DrawPath(pen, path);
                // The marker sits at the pixel midpoint of the left edge. For example, with max at
                // pixel 100 and min at 200, 100 - (100 - 200) / 2 gives 150. The right-side
                // markers below use the opposite line modes from the left side for entry and exit.
                if (EntryLeft)
                    DrawEntryExitLinie(g, pixelXMin, pixelYMaxLeft - (pixelYMaxLeft - pixelYMinLeft) / 2f, EBCGEntryExitLineMode.LeftToRight);
                if (ExitLeft)
                    DrawEntryExitLinie(g, pixelXMin, pixelYMaxLeft - (pixelYMaxLeft - pixelYMinLeft) / 2f, EBCGEntryExitLineMode.RighToLeft);
                if (EntryRight)
                    DrawEntryExitLinie(g, pixelXMax, pixelYMaxRight - (pixelYMaxRight - pixelYMinRight) / 2f, EBCGEntryExitLineMode.RighToLeft);
                if (ExitRight)
                    DrawEntryExitLinie(g, pixelXMax, pixelYMaxRight - (pixelYMaxRight - pixelYMinRight) / 2f, EBCGEntryExitLineMode.LeftToRight);
            }

            // The name label is placed 3 pixels right of, and 3 pixels below, the pixel position
            // of the bottom-right corner.
            DrawName(g, pixelXMax + 3f, pixelYMinRight + 3f);
        }

        internal override void RecalcLocation(GraphPane graphPane)
        {
            // The box spans the higher of the two tops down to the lower of the two bottoms. For
            // example, tops 10 and 8 with bottoms 2 and 4 give Y 10 and Height 8. The box covers
            // both sides even when the edges have different heights.
            Location.CoordinateFrame = CurrentYCoordType();
            Location.X = XMin;
            Location.Width = XMax - XMin;
            Location.Y = Math.Max(YMaxLeft, YMaxRight);
            float maxY = Math.Max(YMaxLeft, YMaxRight);
            float minY = Math.Min(YMinLeft, YMinRight);
            Location.Height = maxY - minY;
        }

        internal override void UpdateFromUserDrawing(Location drawLocation, bool leftToRight, bool topToBottom)
        {
            // The drawn rectangle sets the X range directly. One side then keeps the drawn Y
            // bounds, while the other has both bounds pulled in by one seventh of the height.
            XMin = (float)drawLocation.X;
            XMax = (float)drawLocation.BottomRight.X;
            float offset = (float)drawLocation.Height / 7f;
            float rightOffset = 0.0f;
            float leftOffset = 0.0f;
            // With Y 0, BottomRight.Y 70 and Height 70, leftToRight gives an offset of 10. The
            // left side then gets YMaxLeft 10 and YMinLeft 60, and the right side keeps 0 and 70.
            if (leftToRight)
                leftOffset = offset;
            else
                rightOffset = offset;
            YMinLeft = (float)(drawLocation.BottomRight.Y - leftOffset);
            YMaxLeft = (float)drawLocation.Y + leftOffset;
            YMinRight = (float)(drawLocation.BottomRight.Y - rightOffset);
            YMaxRight = (float)drawLocation.Y + rightOffset;
        }

        public override void UpdateFromManipulatePoint(
          double mouseX,
          double mouseX2,
          double mouseY,
          double mouseY2,
          EBCGManipulatePointMode dragPointMode,
          CBCGManipulatePoint dragPoint)
        {
            // Objects on Y channel 2 are measured against the second Y axis value of the mouse.
            // Every other channel uses the first.
            double mouseYValue = YChanel == 2 ? mouseY2 : mouseY;
            double mouseXValue = mouseX;
            switch (dragPointMode)
            {
                // Single-edge drags are rejected, not clamped, when they would reach or pass the
                // opposite edge. The value then simply stays where it was, which keeps XMin below
                // XMax and each side's min below its max.
                case EBCGManipulatePointMode.MiddleLeft:
                    if (mouseXValue >= (double)XMax)
                        break;
                    XMin = (float)mouseXValue;
                    break;
                case EBCGManipulatePointMode.MiddleRight:
                    if (mouseXValue <= (double)XMin)
                        break;
                    XMax = (float)mouseXValue;
                    break;
                case EBCGManipulatePointMode.TopLeft:
                    if (mouseYValue <= (double)YMinLeft)
                        break;
                    YMaxLeft = (float)mouseYValue;
                    break;
                case EBCGManipulatePointMode.BottomLeft:
                    if (mouseYValue >= (double)YMaxLeft)
                        break;
                    YMinLeft = (float)mouseYValue;
                    break;
                case EBCGManipulatePointMode.TopRight:
                    if (mouseYValue <= (double)YMinRight)
                        break;
                    YMaxRight = (float)mouseYValue;
                    break;
                case EBCGManipulatePointMode.BottomRight:
                    if (mouseYValue >= (double)YMaxRight)
                        break;
                    YMinRight = (float)mouseYValue;
                    break;
                // The mouse becomes the horizontal center of the box, and its Y minus the stored
                // handle offset becomes the new Location.Y. All six values shift by the same
                // deltas, so the shape moves without changing. For example, Location.X 10, Width 4
                // and mouse X 15 give newX 13 and deltaX -3, so XMin and XMax each grow by 3. This
                // relies on Location being current.
                case EBCGManipulatePointMode.MiddleCenter:
                    double newX = mouseXValue - Location.Width / 2.0;
                    double newY = mouseYValue - _MiddleCenterPositionYOffset;
                    double deltaY = Location.Y - newY;
                    double deltaX = Location.X - newX;
                    XMin -= (float)deltaX;
                    XMax -= (float)deltaX;
                    YMaxLeft -= (float)deltaY;
                    YMinLeft -= (float)deltaY;
                    YMaxRight -= (float)deltaY;
                    YMinRight -= (float)deltaY;
                    break;
                // The delta moves both bottoms together so their average lands on the mouse. For
                // example, bottoms 2 and 4 with mouse 1 give a delta of 2, leaving 0 and 2. The
                // whole drag is dropped if either bottom would reach its own top.
                case EBCGManipulatePointMode.BottomCenter:
                    double deltaBottom = (YMinLeft + YMinRight) / 2f - mouseYValue;
                    if (YMinLeft - (double)deltaBottom >= YMaxLeft)
                        return;
                    if (YMinRight - (double)deltaBottom >= YMaxRight)
                        return;
                    YMinLeft -= (float)deltaBottom;
                    YMinRight -= (float)deltaBottom;
                    break;
                // This mirrors BottomCenter for the tops: the average of the two tops moves to the
                // mouse Y. The drag is abandoned if either top would reach or fall below its
                // bottom.
                case EBCGManipulatePointMode.TopCenter:
                    double deltaTop = (YMaxLeft + YMaxRight) / 2f - mouseYValue;
                    if (YMaxLeft - (double)deltaTop <= YMinLeft)
                        return;
                    if (YMaxRight - (double)deltaTop <= YMinRight)
                        return;
                    YMaxLeft -= (float)deltaTop;
                    YMaxRight -= (float)deltaTop;
                    break;
                default:
                    // Any handle mode without a case here throws. The modes handled match the ones
                    // GenerateManipulatedPoints creates.
                    throw new NotSupportedException(dragPointMode.ToString());
            }
        }

        public override void RepositionToParent(GraphPane graphPane, CBCGManipulatePoint dragPoint)
        {
            // Converts the fixed pixel size of a handle into chart units on the matching Y axis.
            // This lets the handles keep a constant screen size at any zoom level.
            TransformPixelToChart(graphPane, CBCGManipulatePoint.SIZE_IN_PIX, out var xWidth, out var yHeight, YChanel == 2);
            dragPoint.Location.CoordinateFrame = Location.CoordinateFrame;
            dragPoint.Location.Width = xWidth;
            dragPoint.Location.Height = yHeight;
            // Each handle is centered on its anchor point. X is moved left by half the width and Y
            // is raised by half the height, because the handle's Location.Y is treated as its top
            // edge.
            double halfWidth = dragPoint.Location.Width / 2.0;
            double halfHeight = dragPoint.Location.Height / 2.0;
            switch (dragPoint.Mode)
            {
                case EBCGManipulatePointMode.TopLeft:
                    dragPoint.Location.X = XMin - halfWidth;
                    dragPoint.Location.Y = YMaxLeft + halfHeight;
                    break;
                case EBCGManipulatePointMode.TopRight:
                    dragPoint.Location.X = XMax - halfWidth;
                    dragPoint.Location.Y = YMaxRight + halfHeight;
                    break;
                case EBCGManipulatePointMode.BottomLeft:
                    dragPoint.Location.X = XMin - halfWidth;
                    dragPoint.Location.Y = YMinLeft + halfHeight;
                    break;
                case EBCGManipulatePointMode.BottomRight:
                    dragPoint.Location.X = XMax - halfWidth;
                    dragPoint.Location.Y = YMinRight + halfHeight;
                    break;
                case EBCGManipulatePointMode.MiddleLeft:
                    dragPoint.Location.X = XMin - halfWidth;
                    // The anchor is the midpoint of the left edge. For example, bounds 2 and 6
                    // give 2 + (6 - 2) / 2 = 4, and half a handle height is then added.
                    dragPoint.Location.Y = YMinLeft + halfHeight + (YMaxLeft - YMinLeft) / 2f;
                    break;
                case EBCGManipulatePointMode.MiddleRight:
                    dragPoint.Location.X = XMax - halfWidth;
                    dragPoint.Location.Y = YMinRight + halfHeight + (YMaxRight - YMinRight) / 2f;
                    break;
                case EBCGManipulatePointMode.MiddleCenter:
                    dragPoint.Location.X = Location.X + Location.Width / 2.0 - halfWidth;
                    // This averages the centered Y of the top-center handle and the bottom-center
                    // handle, which equals the mean of all four Y values plus half a handle
                    // height. The X anchor is the horizontal middle of Location.
                    dragPoint.Location.Y = ((YMaxLeft + YMaxRight) / 2f + halfHeight + ((YMinLeft + YMinRight) / 2f + halfHeight)) / 2.0;
                    // Stores where this handle sits relative to the box top, so the next
                    // MiddleCenter drag can rebuild Location.Y from the mouse.
                    _MiddleCenterPositionYOffset = dragPoint.Location.Y - Location.Y;
                    break;
                case EBCGManipulatePointMode.TopCenter:
                    dragPoint.Location.X = (XMin + XMax) / 2f - halfWidth;
                    // The anchor is the average of the two tops, matching the reference value that
                    // the TopCenter drag uses when it computes its delta.
                    dragPoint.Location.Y = (YMaxLeft + YMaxRight) / 2f + halfHeight;
                    break;
                case EBCGManipulatePointMode.BottomCenter:
                    dragPoint.Location.X = (XMin + XMax) / 2f - halfWidth;
                    dragPoint.Location.Y = (YMinLeft + YMinRight) / 2f + halfHeight;
                    break;
            }
        }

        public override Dictionary<EBCGManipulatePointMode, CBCGManipulatePoint> GenerateManipulatedPoints()
        {
            // The handles are built once and cached in ManipulatePointDict. Later calls return the
            // same instances, and RepositionToParent moves them.
            if (ManipulatePointDict != null)
                return ManipulatePointDict;
            Dictionary<EBCGManipulatePointMode, CBCGManipulatePoint> dict =
                new Dictionary<EBCGManipulatePointMode, CBCGManipulatePoint>();
            ManipulatePointDict = dict;
            // Nine handles are created, one for each mode handled in UpdateFromManipulatePoint.
            // The center handle uses the move cursor, the left and right handles use horizontal
            // resize, and all top and bottom handles use vertical resize.
            dict.Add(EBCGManipulatePointMode.MiddleCenter, new CBCGManipulatePoint(this,
                EBCGManipulatePointMode.MiddleCenter, Cursors.SizeAll));
            dict.Add(EBCGManipulatePointMode.MiddleLeft, new CBCGManipulatePoint(this,
                EBCGManipulatePointMode.MiddleLeft, Cursors.SizeWE));
            dict.Add(EBCGManipulatePointMode.MiddleRight, new CBCGManipulatePoint(this,
                EBCGManipulatePointMode.MiddleRight, Cursors.SizeWE));
            dict.Add(EBCGManipulatePointMode.TopLeft, new CBCGManipulatePoint(this,
                EBCGManipulatePointMode.TopLeft, Cursors.SizeNS));
            dict.Add(EBCGManipulatePointMode.TopRight, new CBCGManipulatePoint(this,
                EBCGManipulatePointMode.TopRight, Cursors.SizeNS));
            dict.Add(EBCGManipulatePointMode.BottomLeft, new CBCGManipulatePoint(this,
                EBCGManipulatePointMode.BottomLeft, Cursors.SizeNS));
            dict.Add(EBCGManipulatePointMode.BottomRight, new CBCGManipulatePoint(this,
                EBCGManipulatePointMode.BottomRight, Cursors.SizeNS));
            dict.Add(EBCGManipulatePointMode.BottomCenter, new CBCGManipulatePoint(this,
                EBCGManipulatePointMode.BottomCenter, Cursors.SizeNS));
            dict.Add(EBCGManipulatePointMode.TopCenter, new CBCGManipulatePoint(this,
                EBCGManipulatePointMode.TopCenter, Cursors.SizeNS));
            return dict;
        }
    }
}
