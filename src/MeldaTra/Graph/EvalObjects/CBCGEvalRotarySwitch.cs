/*
 * Defines a persisted rotary-switch shape on a graph. It consists of an outer box spanning XMin to
 * XMax horizontally and YEdgeMinMin to YEdgeMaxMax vertically, plus two inner horizontal edges,
 * YEdgeMinMax and YEdgeMaxMin, drawn as bracket lines. RecalcLocation folds the outer box into the
 * inherited Location. Draw uses that Location for its range test, RepositionToParent uses it to
 * place the eleven drag handles, and the centre drag uses it to move the whole shape. Dragging a
 * handle calls UpdateFromManipulatePoint, which moves one or two edges only when the new value
 * passes that handle's ordering guards. A fresh drawing sets all six edges at once through
 * UpdateFromUserDrawing.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Collections.Generic;
using PostSharp.Aspects;
using ZedGraph;
using MeldaTra.Graph.Settings;
using MeldaTra.Utilities.Parameters;
using MeldaTra.Persistence.Attributes;
using MeldaTra.Utilities.Extemsions;
using Color = System.Drawing.Color;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MeldaTra.Graph.EvalObjects
{
    /// <summary>
    /// Evaluation-Object rotary switch.
    /// </summary>
    [ClassCrossReferenceInfo(typeof(CBCGEvalRotarySwitch), ECrossReferenceType.Drawing, 210)]
    public class CBCGEvalRotarySwitch : CBCGEvalBase
    {
        public CBCGEvalRotarySwitch() { }

        /// <summary>
        /// Left edge of the box in chart x units; the left-side handles only accept values strictly
        /// below XMax.
        /// </summary>
        private float m_XMin;
        [PersistenceData(5)]
        public float XMin
        {
            [DebuggerStepThrough]
            [TransactionParameter]
            get { return m_XMin; }
            [DebuggerStepThrough]
            [ChangedParam]
            set
            {
                m_XMin = value;
            }
        }

        /// <summary>
        /// Right edge of the box; the right-side handles only accept values strictly above XMin.
        /// </summary>
        private float m_XMax;
        [PersistenceData(6)]
        public float XMax
        {
            [DebuggerStepThrough]
            [TransactionParameter]
            get { return m_XMax; }
            [DebuggerStepThrough]
            [ChangedParam]
            set
            {
                m_XMax = value;
            }
        }

        /// <summary>
        /// Bottom edge of the outer box; the bottom handle keeps it below YEdgeMinMax, and the
        /// bottom corner handles also keep it below YEdgeMaxMin.
        /// </summary>
        private float m_YEdgeMinMin;
        [PersistenceData(7)]
        public float YEdgeMinMin
        {
            [DebuggerStepThrough]
            [TransactionParameter]
            get { return m_YEdgeMinMin; }
            [DebuggerStepThrough]
            [ChangedParam]
            set
            {
                m_YEdgeMinMin = value;
            }
        }

        /// <summary>
        /// Inner edge drawn as a bracket whose ends point down; the Special1 handle keeps it
        /// strictly between YEdgeMinMin and YEdgeMaxMax.
        /// </summary>
        private float m_YEdgeMinMax;
        [PersistenceData(8)]
        public float YEdgeMinMax
        {
            [DebuggerStepThrough]
            [TransactionParameter]
            get { return m_YEdgeMinMax; }
            [DebuggerStepThrough]
            [ChangedParam]
            set
            {
                m_YEdgeMinMax = value;
            }
        }

        /// <summary>
        /// Inner edge drawn as a bracket whose ends point up; the Special2 handle keeps it strictly
        /// between YEdgeMinMin and YEdgeMaxMax.
        /// </summary>
        private float m_YEdgeMaxMin;
        [PersistenceData(9)]
        public float YEdgeMaxMin
        {
            [TransactionParameter]
            [DebuggerStepThrough]
            get { return m_YEdgeMaxMin; }
            [DebuggerStepThrough]
            [ChangedParam]
            set
            {
                m_YEdgeMaxMin = value;
            }
        }

        /// <summary>
        /// Top edge of the outer box, which becomes Location.Y in RecalcLocation; the top handle
        /// keeps it above YEdgeMaxMin, and the top corner handles keep it above both inner edges.
        /// </summary>
        private float m_YEdgeMaxMax;
        [PersistenceData(10)]
        public float YEdgeMaxMax
        {
            [TransactionParameter]
            [DebuggerStepThrough]
            get { return m_YEdgeMaxMax; }
            [DebuggerStepThrough]
            [ChangedParam]
            set
            {
                m_YEdgeMaxMax = value;
            }
        }

        /// <summary>
        /// Zero draws the entry/exit marks left to right; any other value right to left.
        /// </summary>
        private int m_EntryExitMode;
        [PersistenceData(111)]
        public int EntryExitMode
        {
            [TransactionParameter]
            [DebuggerStepThrough]
            get { return m_EntryExitMode; }
            [DebuggerStepThrough]
            [ChangedParam]
            set
            {
                m_EntryExitMode = value;
            }
        }

        /// <summary>
        /// Stores against undo point of this object.
        /// </summary>
        public override object UndoPoint
        {
            [DebuggerStepThrough]
            get
            {
                // The order is Enabled, XMin, XMax, then YEdgeMinMin, YEdgeMinMax, YEdgeMaxMin and
                // YEdgeMaxMax, and the setter reads the values back by these positions.
                // EntryExitMode is not captured, so restoring an undo point leaves it as it is.
                return new List<object>() { Enabled, XMin, XMax, YEdgeMinMin, YEdgeMinMax, YEdgeMaxMin, YEdgeMaxMax };
            }
            [DebuggerStepThrough]
            set
            {
                List<object> vals = value as List<object>;
                // Any value that is not a List<object> is ignored and nothing changes.
                if (vals == null) return;
                // Each element is unboxed to its exact type by position, so a list with fewer than
                // seven items or a differently typed element throws.
                this.Enabled = (bool)vals[0];
                this.XMin = (float)vals[1];
                this.XMax = (float)vals[2];
                this.YEdgeMinMin = (float)vals[3];
                this.YEdgeMinMax = (float)vals[4];
                this.YEdgeMaxMin = (float)vals[5];
                this.YEdgeMaxMax = (float)vals[6];
            }
        }

        #region Abstract Implementation
        public override void Draw(System.Drawing.Graphics g, ZedGraph.PaneBase pane, float scaleFactor)
        {
            // Cast to graphpane is successful or mute.
            GraphPane graphPane = pane as GraphPane;
            if (!IsDrawingRelevant(graphPane)) return;

            // pixLoc serves only the range test below; the lines themselves are drawn from the
            // scale-transformed edge values.
            RectangleF pixLoc = Location.TransformRect(pane);
            RectangleF zBounds = pane.Rect;
            // Clips the box to the pane rectangle grown by 20 pixels on every side before the
            // range test.
            zBounds.Inflate(20, 20);
            pixLoc.Intersect(zBounds);

            // Drawing, including the name, is skipped when any edge of the clipped pixel rectangle
            // lies 100000 or more pixels from the origin.
            if (Math.Abs(pixLoc.Left) < 100000 && Math.Abs(pixLoc.Top) < 100000
                && Math.Abs(pixLoc.Right) < 100000 && Math.Abs(pixLoc.Bottom) < 100000)
            {
                Scale yScale = CurrentYScale(graphPane);
                Scale xScale = CurrentXScale(graphPane);

                // Pixel y grows downward, so yMaxMax is the top row and yMinMin the bottom row;
                // the +8 and -8 offsets below therefore point into the box.
                float yMinMin = yScale.Transform(YEdgeMinMin);
                float yMaxMax = yScale.Transform(YEdgeMaxMax);
                float xMin = xScale.Transform(XMin);
                float xMax = xScale.Transform(XMax);
                float yMinMax = yScale.Transform(YEdgeMinMax);
                float yMaxMin = yScale.Transform(YEdgeMaxMin);

                using (Pen pen = new Pen(LineColor) { Width = LineWidth })
                {
                    #region Border
                    // Closed outline traced up the left side, across the top, down the right side
                    // and back along the bottom.
                    var gp = new GraphicsPath();
                    gp.AddLine(new PointF(xMin, yMinMin), new PointF(xMin, yMaxMax));
                    gp.AddLine(new PointF(xMin, yMaxMax), new PointF(xMax, yMaxMax));
                    gp.AddLine(new PointF(xMax, yMaxMax), new PointF(xMax, yMinMin));
                    gp.AddLine(new PointF(xMax, yMinMin), new PointF(xMin, yMinMin));

                    var fill = GraphGlobal.GraphVisualStyleSettings.GraphEvaluationFill;
                    Color curColor = fill.FillColor.WithOpacity(fill.FillOpacity);
                    bool appFill = fill.Fill;

                    // The box is filled only while it is selected or highlighted, and only when
                    // the global evaluation-fill setting is on; the fill uses that setting's
                    // colour at its opacity.
                    if ((Selected || Highlighted) && appFill)
                        using (Brush brush = new SolidBrush(curColor))
                            g.FillPath(brush, gp);

                    g.DrawPath(pen, gp);
                    // Four short diagonals cut the outer corners, each spanning 8 pixels along the
                    // vertical side and 4 along the horizontal one.
                    g.DrawLine(pen, new PointF(xMin, yMaxMax + 8), new PointF(xMin + 4, yMaxMax));
                    g.DrawLine(pen, new PointF(xMax, yMaxMax + 8), new PointF(xMax - 4, yMaxMax));
                    g.DrawLine(pen, new PointF(xMax, yMinMin - 8), new PointF(xMax - 4, yMinMin));
                    g.DrawLine(pen, new PointF(xMin, yMinMin - 8), new PointF(xMin + 4, yMinMin));
                    var gpIn = new GraphicsPath();
                    // Bracket at YEdgeMinMax: its ends drop 8 pixels below the line at the box
                    // sides, and its flat part is inset 4 pixels from each side.
                    gpIn.AddLine(new PointF(xMin, yMinMax + 8), new PointF(xMin + 4, yMinMax));
                    gpIn.AddLine(new PointF(xMin + 4, yMinMax), new PointF(xMax - 4, yMinMax));
                    gpIn.AddLine(new PointF(xMax - 4, yMinMax), new PointF(xMax, yMinMax + 8));
                    g.DrawPath(pen, gpIn);
                    var gpOut = new GraphicsPath();
                    // Bracket at YEdgeMaxMin, mirrored: its ends rise 8 pixels above the line.
                    gpOut.AddLine(new PointF(xMin, yMaxMin - 8), new PointF(xMin + 4, yMaxMin));
                    gpOut.AddLine(new PointF(xMin + 4, yMaxMin), new PointF(xMax - 4, yMaxMin));
                    gpOut.AddLine(new PointF(xMax - 4, yMaxMin), new PointF(xMax, yMaxMin - 8));
                    g.DrawPath(pen, gpOut);
                    var entryExitLineMode = EntryExitMode == 0 ? EBCGEntryExitLineMode.LeftToRight : EBCGEntryExitLineMode.RighToLeft;
                    // Both entry/exit marks sit at the vertical midpoint of the box; with the top
                    // pixel at 100 and the bottom at 300, y is 100 - (100 - 300) / 2 = 200.
                    DrawEntryExitLinie(g, xMin, yMaxMax - ((yMaxMax - yMinMin) / 2), entryExitLineMode);
                    DrawEntryExitLinie(g, xMax, yMaxMax - ((yMaxMax - yMinMin) / 2), entryExitLineMode);
                    #endregion
                }
                // The label is placed 3 pixels right of and 3 pixels below the bottom-right
                // corner.
                DrawName(g, xMax + 3, yMinMin + 3);
            }
        }
        internal override void RecalcLocation(GraphPane graphPane)
        {
            // Location holds only the outer box, with its top-left at (XMin, YEdgeMaxMax); the
            // inner edges do not affect it. For example, XMin 2, XMax 5, YEdgeMinMin 10 and
            // YEdgeMaxMax 30 give X 2, Width 3, Y 30 and Height 20.
            Location.CoordinateFrame = CurrentYCoordType();
            Location.X = XMin;
            Location.Width = XMax - XMin;
            Location.Y = YEdgeMaxMax;
            Location.Height = YEdgeMaxMax - (YEdgeMinMin);
        }
        public override void UpdateFromManipulatePoint(double mouseX, double mouseX2, double mouseY, double mouseY2,
                                                       EBCGManipulatePointMode dragPointMode, CBCGManipulatePoint dragPoint)
        {
            // Y is taken from the second axis value when the object is on channel 2; x is the same
            // for both channels.
            var curY = YChanel == 2 ? mouseY2 : mouseY;
            var curX = mouseX;
            switch (dragPointMode)
            {
                case EBCGManipulatePointMode.Special1:
                    // Returning leaves every edge unchanged, so a drag past a limit is ignored
                    // rather than clamped to that limit.
                    if (curY <= YEdgeMinMin) return;
                    if (curY >= YEdgeMaxMax) return;
                    YEdgeMinMax = (float)curY;
                    break;
                case EBCGManipulatePointMode.Special2:
                    if (curY >= YEdgeMaxMax) return;
                    if (curY <= YEdgeMinMin) return;
                    YEdgeMaxMin = (float)curY;
                    break;
                case EBCGManipulatePointMode.MiddleLeft:
                    if (curX >= XMax) return;
                    XMin = (float)curX;
                    break;
                case EBCGManipulatePointMode.MiddleRight:
                    if (curX <= XMin) return;
                    XMax = (float)curX;
                    break;
                case EBCGManipulatePointMode.MiddleCenter:
                    // Moves the whole shape so that its centre lands on the cursor, using Location
                    // as the current box. With X 2, Width 3, Y 30, Height 20 and the cursor at (4,
                    // 25), the new left is 2.5 and the new top is 35, so diffX is -0.5 and diffY
                    // is -5. XMin becomes 2.5, XMax becomes 5.5 and each Y edge rises by 5.
                    double newYMinusMiddle = curX - Location.Width / 2;
                    double newYPlusHeight = curY + Location.Height / 2;
                    double diffY = Location.Y - newYPlusHeight;
                    double diffX = Location.X - newYMinusMiddle;
                    YEdgeMinMin -= (float)diffY;
                    YEdgeMaxMax -= (float)diffY;
                    YEdgeMinMax -= (float)diffY;
                    YEdgeMaxMin -= (float)diffY;
                    XMin -= (float)diffX;
                    XMax -= (float)diffX;
                    break;
                case EBCGManipulatePointMode.BottomCenter:
                    if (curY >= YEdgeMinMax) return;
                    YEdgeMinMin = (float)curY;
                    break;
                case EBCGManipulatePointMode.TopCenter:
                    if (curY <= YEdgeMaxMin) return;
                    YEdgeMaxMax = (float)curY;
                    break;
                case EBCGManipulatePointMode.TopLeft:
                    // Corner drags check the new top against both inner edges, because no guard
                    // orders YEdgeMinMax and YEdgeMaxMin relative to each other.
                    if (curY <= YEdgeMinMax) return;
                    if (curY <= YEdgeMaxMin) return;
                    if (curX >= XMax) return;
                    YEdgeMaxMax = (float)curY;
                    XMin = (float)curX;
                    break;
                case EBCGManipulatePointMode.TopRight:
                    if (curY <= YEdgeMinMax) return;
                    if (curY <= YEdgeMaxMin) return;
                    if (curX <= XMin) return;
                    YEdgeMaxMax = (float)curY;
                    XMax = (float)curX;
                    break;
                case EBCGManipulatePointMode.BottomRight:
                    if (curY >= YEdgeMaxMin) return;
                    if (curY >= YEdgeMinMax) return;
                    if (curX <= XMin) return;
                    YEdgeMinMin = (float)curY;
                    XMax = (float)curX;
                    break;
                case EBCGManipulatePointMode.BottomLeft:
                    if (curY >= YEdgeMaxMin) return;
                    if (curY >= YEdgeMinMax) return;
                    if (curX >= XMax) return;
                    YEdgeMinMin = (float)curY;
                    XMin = (float)curX;
                    break;
                default:
                    throw new NotSupportedException(dragPointMode.ToString());
            }
        }
        internal override void UpdateFromUserDrawing(Location drawLocation, bool leftToRight, bool topToBottom)
        {
            // The drawn rectangle sets the outer box directly: X and BottomRight.X become the
            // sides, Y becomes YEdgeMaxMax and BottomRight.Y becomes YEdgeMinMin.
            XMin = (float)drawLocation.X;
            XMax = drawLocation.BottomRight.X;
            YEdgeMinMin = drawLocation.BottomRight.Y;
            YEdgeMaxMax = (float)drawLocation.Y;
            // Each inner edge is offset by one third of the drawn height, YEdgeMinMax from
            // BottomRight.Y and YEdgeMaxMin from Y.
            float oneThirt = (float)drawLocation.Height / 3;
            YEdgeMinMax = drawLocation.BottomRight.Y - oneThirt;
            YEdgeMaxMin = (float)(drawLocation.Y + oneThirt);
        }
        public override void RepositionToParent(GraphPane graphPane, CBCGManipulatePoint dragPoint)
        {
            #region Get Width and Height
            double w, h;
            // Converts the fixed pixel size of a handle into chart units, using the second y axis
            // on channel 2, so handles keep the same screen size at any zoom.
            TransformPixelToChart(graphPane, CBCGManipulatePoint.SIZE_IN_PIX, out w, out h, YChanel == 2);
            dragPoint.Location.CoordinateFrame = Location.CoordinateFrame;
            dragPoint.Location.Width = w;
            dragPoint.Location.Height = h;
            #endregion
            double curX = Location.X;
            double curY = Location.Y;
            //// Use border of box body.
            curX = curX - dragPoint.Location.Width / 2;
            // Together with the x shift, this makes a handle placed at (curX, curY) centred on the
            // box's top-left corner; each case below adds fractions of Width or Height to reach
            // its own edge or centre.
            curY = curY + dragPoint.Location.Height / 2;
            // A mode without a case here keeps its previous position.
            switch (dragPoint.Mode)
            {
                case EBCGManipulatePointMode.Special1:
                    // The special handles sit about four handle widths in from the left edge and
                    // are centred vertically on their inner edge; with a handle width of 1 and a
                    // left edge of 2, X is 2 - 0.5 + 4 = 5.5.
                    dragPoint.Location.X = curX + dragPoint.Location.Width * 4;
                    dragPoint.Location.Y = YEdgeMinMax + dragPoint.Location.Height / 2;
                    break;
                case EBCGManipulatePointMode.Special2:
                    dragPoint.Location.X = curX + dragPoint.Location.Width * 4;
                    dragPoint.Location.Y = YEdgeMaxMin + dragPoint.Location.Height / 2;
                    break;
                case EBCGManipulatePointMode.TopLeft:
                    dragPoint.Location.X = curX;
                    dragPoint.Location.Y = curY;
                    break;
                case EBCGManipulatePointMode.TopRight:
                    dragPoint.Location.X = curX + Location.Width;
                    dragPoint.Location.Y = curY;
                    break;
                case EBCGManipulatePointMode.TopCenter:
                    dragPoint.Location.X = curX + Location.Width / 2;
                    dragPoint.Location.Y = curY;
                    break;
                case EBCGManipulatePointMode.BottomLeft:
                    dragPoint.Location.X = curX;
                    dragPoint.Location.Y = curY - Location.Height;
                    break;
                case EBCGManipulatePointMode.BottomRight:
                    dragPoint.Location.X = curX + Location.Width;
                    dragPoint.Location.Y = curY - Location.Height;
                    break;
                case EBCGManipulatePointMode.BottomCenter:
                    dragPoint.Location.X = curX + Location.Width / 2;
                    dragPoint.Location.Y = curY - Location.Height;
                    break;
                case EBCGManipulatePointMode.MiddleLeft:
                    dragPoint.Location.X = curX;
                    dragPoint.Location.Y = curY - Location.Height / 2;
                    break;
                case EBCGManipulatePointMode.MiddleRight:
                    dragPoint.Location.X = curX + Location.Width;
                    dragPoint.Location.Y = curY - Location.Height / 2;
                    break;
                case EBCGManipulatePointMode.MiddleCenter:
                    dragPoint.Location.X = curX + Location.Width / 2;
                    dragPoint.Location.Y = curY - Location.Height / 2;
                    break;
            }
        }
        public override Dictionary<EBCGManipulatePointMode, CBCGManipulatePoint> GenerateManipulatedPoints()
        {
            // The dictionary is built once and cached, so later calls return the same dictionary
            // and the same handle objects.
            if (ManipulatePointDict != null) return ManipulatePointDict;
            Dictionary<EBCGManipulatePointMode, CBCGManipulatePoint> dict = new Dictionary<EBCGManipulatePointMode, CBCGManipulatePoint>();
            // Assigned before filling, so the cached field and the returned value are the same
            // instance.
            ManipulatePointDict = dict;
            // Nine box handles, each with a resize cursor matching the direction it moves the
            // edges.
            dict.Add(EBCGManipulatePointMode.MiddleCenter,
                new CBCGManipulatePoint(this, EBCGManipulatePointMode.MiddleCenter, Cursors.SizeAll));
            dict.Add(EBCGManipulatePointMode.BottomCenter,
                new CBCGManipulatePoint(this, EBCGManipulatePointMode.BottomCenter, Cursors.SizeNS));
            dict.Add(EBCGManipulatePointMode.TopCenter,
                new CBCGManipulatePoint(this, EBCGManipulatePointMode.TopCenter, Cursors.SizeNS));
            dict.Add(EBCGManipulatePointMode.TopLeft,
                new CBCGManipulatePoint(this, EBCGManipulatePointMode.TopLeft, Cursors.SizeNWSE));
            dict.Add(EBCGManipulatePointMode.TopRight,
                new CBCGManipulatePoint(this, EBCGManipulatePointMode.TopRight, Cursors.SizeNESW));
            dict.Add(EBCGManipulatePointMode.MiddleLeft,
                new CBCGManipulatePoint(this, EBCGManipulatePointMode.MiddleLeft, Cursors.SizeWE));
            dict.Add(EBCGManipulatePointMode.MiddleRight,
                new CBCGManipulatePoint(this, EBCGManipulatePointMode.MiddleRight, Cursors.SizeWE));
            dict.Add(EBCGManipulatePointMode.BottomLeft,
                new CBCGManipulatePoint(this, EBCGManipulatePointMode.BottomLeft, Cursors.SizeNESW));
            dict.Add(EBCGManipulatePointMode.BottomRight,
                new CBCGManipulatePoint(this, EBCGManipulatePointMode.BottomRight, Cursors.SizeNWSE));
            // The two inner-edge handles are drawn as circles and only ever change a y value.
            dict.Add(EBCGManipulatePointMode.Special1,
                new CBCGManipulatePoint(this, EBCGManipulatePointMode.Special1, Cursors.SizeNS) { IsCircle = true });
            dict.Add(EBCGManipulatePointMode.Special2,
                new CBCGManipulatePoint(this, EBCGManipulatePointMode.Special2, Cursors.SizeNS) { IsCircle = true });
            return dict;
        }
        #endregion
    }
}
