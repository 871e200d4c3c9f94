/*
 * A threshold marker on a ZedGraph chart: a bar at Value on one axis that spans Min to Max on the
 * other, with the axis pair chosen by Type. For XThreshold the bar is vertical, and any other type
 * value gives a horizontal bar. RecalcLocation builds the chart-space Location rectangle, and Draw
 * converts the values to pixels to paint lines, an optional fill, the name label and entry/exit
 * lines. Drag handles are built once by GenerateManipulatedPoints and cached in
 * ManipulatePointDict. ChangedThresholdType keeps the handle cursors matched to Type,
 * UpdateFromManipulatePoint turns drags into new values, and RepositionToParent places the handles
 * on the bar.
 */
namespace MeldaTra.Graph.EvalObjects
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    using MeldaTra.Utilities.Extemsions;

    using ZedGraph;

    #endregion

    // ReSharper disable once InconsistentNaming
    /// <summary>
    /// CBCGEvalThreshold - GraphObj Threshold object
    /// </summary>
    public class CBCGEvalThreshold: CBCGEvalBase
    {
        #region Fields

        private string _name;

        /// <summary>
        /// Starts at -1, so the first assignment of any real type counts as a change in the Type
        /// setter and updates the handle cursors.
        /// </summary>
        private int _tresholdType = -1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _value;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _min;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _max;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _passLeftRightBottonTop;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _passRightLeftTopBotton;

        #endregion Fields

        #region Constructors and Destructors

        /// <summary>
        /// CBCGEvalThreshold - constructor
        /// </summary>
        public CBCGEvalThreshold()
        {}

        #endregion Constructors and Destructors

        #region Public Properties

        /// <summary>
        /// Name
        /// </summary>
        // ReSharper disable once PossibleNullReferenceException
        public override string Name
        {
            get
            {
                // The label is the first character of the stored name, then "x" when the raw type
                // is 0 and "y" for any other value, then Number; for example, "Threshold" with
                // type 0 and Number 3 gives "Tx3".
                return string.IsNullOrEmpty(_name)
                           ? ""
                           : string.Format("{0}{1}{2}", _name.Substring(0, 1),
                                           _tresholdType == 0 ? "x" : "y",
                                           Number);
            }
            set { _name = value; }
        }

        /// <summary>
        /// Type
        /// </summary>
        public int Type
        {
            get
            {
                return _tresholdType;
            }
            set
            {
                // ChangedThresholdType runs only on an actual change, so setting the same type
                // twice does not touch the cursors.
                if (_tresholdType != value)
                {
                    _tresholdType = value;
                    ChangedThresholdType();
                }
            }
        }

        private EBCGThresholdType TypMode
        {
            get
            {
                // Casts the raw int, so -1 or any unknown value takes the non-XThreshold branches
                // used across this class.
                return (EBCGThresholdType)Type;
            }
        }

        /// <summary>
        /// Value
        /// </summary>
        public float Value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// Min
        /// </summary>
        public float Min
        {
            get { return _min; }
            set { _min = value; }
        }

        /// <summary>
        /// Max
        /// </summary>
        public float Max
        {
            get { return _max; }
            set { _max = value; }
        }

        /// <summary>
        /// PassLeftRightBottonTop
        /// </summary>
        public bool PassLeftRightBottonTop
        {
            get { return _passLeftRightBottonTop; }
            set { _passLeftRightBottonTop = value; }
        }

        /// <summary>
        /// PassRightLeftTopBotton
        /// </summary>
        public bool PassRightLeftTopBotton
        {
            get { return _passRightLeftTopBotton; }
            set { _passRightLeftTopBotton = value; }
        }

        #endregion Public Properties

        #region Public methods

        /// <summary>
        /// UndoPoint
        /// </summary>
        /// <returns>
        /// UndoPoint
        /// </returns>
        public override object UndoPoint
        {
            get
            {
                // The snapshot holds Enabled, Value, Min and Max in that order; Type, the name and
                // the pass flags are not part of it.
                return new List<object> { Enabled, Value, Min, Max };
            }

            set
            {
                // Anything that is not a List<object> is ignored, and the setter reads elements by
                // position, so the list must follow the getter's order and types.
                List<object> lst = value as List<object>;

                // ReSharper disable once InvertIf
                if (lst != null)
                {
                    Enabled = (bool)lst[0];
                    Value = (float)lst[1];
                    Min = (float)lst[2];
                    Max = (float)lst[3];
                }
            }
        }

        /// <summary>
        /// Draw
        /// </summary>
        /// <param name="g">graphic</param>
        /// <param name="pane">pane</param>
        /// <param name="scaleFactor">scaleFactor</param>
        public override void Draw(Graphics g, PaneBase pane, float scaleFactor)
        {
            GraphPane graphPane = pane as GraphPane;
            if (!IsDrawingRelevant(graphPane))
                return;

            // The object's chart rectangle in pixels is clipped to the pane grown by 20 px on
            // every side, so far off-screen parts do not produce huge pixel values.
            RectangleF pixelLocation = Location.TransformRect(pane);
            RectangleF clippingRegion = pane.Rect;
            clippingRegion.Inflate(20, 20);
            pixelLocation.Intersect(clippingRegion);

            // Drawing is skipped when any edge of the clipped rectangle is still 100000 px or more
            // from the origin.
            if (Math.Abs(pixelLocation.Left) < 100000f &&
                Math.Abs(pixelLocation.Top) < 100000f &&
                Math.Abs(pixelLocation.Right) < 100000f && 
                Math.Abs(pixelLocation.Bottom) < 100000f)
            {
                var yscale = CurrentYScale(graphPane);
                var xscale = CurrentXScale(graphPane);

                float at, al, ar;
                // "at" is the pixel position of Value on the threshold axis, and "al" and "ar" are
                // the pixel positions of Min and Max on the other axis.
                if (TypMode == EBCGThresholdType.XThreshold)
                {
                    at = xscale.Transform(Value);
                    al = yscale.Transform(Min);
                    ar = yscale.Transform(Max);
                }
                else
                {
                    at = yscale.Transform(Value);
                    al = xscale.Transform(Min);
                    ar = xscale.Transform(Max);
                }
                
                // The fill colour and its opacity come from global style settings, so every
                // threshold shares the same evaluation fill.
                var fillObj = GraphGlobal.GraphVisualStyleSettings.GraphEvaluationFill;
                var clr = fillObj.FillColor.WithOpacity(fillObj.FillOpacity);
                var fill = fillObj.Fill;

                using (Pen lpen = new Pen(LineColor) { Width = LineWidth })
                {
                    if (TypMode == EBCGThresholdType.XThreshold)
                    {
                        if (Selected || Highlighted)
                        {
                            if (fill)
                            {
                                // The band is 12 px wide, centred on the line, and runs from the
                                // Max pixel down to the Min pixel; its height al - ar is positive
                                // only when Max is drawn above Min, for example Min at 300 px and
                                // Max at 100 px give a top of 100 and a height of 200.
                                RectangleF r = new RectangleF(at - 6, ar, 12, al - ar);
                                using (Brush fbrush = new SolidBrush(clr))
                                    g.FillRectangle(fbrush, r);
                            }
                        }

                        // The two 12 px end caps at Min and Max are drawn, then the connecting
                        // line, and the label is placed 3 px right of and below the Min end.
                        g.DrawLine(lpen, new PointF(at - 6, al), new PointF(at + 6, al));
                        g.DrawLine(lpen, new PointF(at - 6, ar), new PointF(at + 6, ar));
                        g.DrawLine(lpen, new PointF(at, al), new PointF(at, ar));
                        DrawName(g, at + 3, al + 3);

                        // Entry/exit markers start at the Max end, on the right cap edge for
                        // left-to-right and on the left cap edge for right-to-left.
                        if (PassLeftRightBottonTop)
                            DrawEntryExitLinie(g, at + 6, ar, EBCGEntryExitLineMode.LeftToRight);
                        if (PassRightLeftTopBotton)
                            DrawEntryExitLinie(g, at - 6, ar, EBCGEntryExitLineMode.RighToLeft);
                    }
                    else
                    {
                        if (Selected || Highlighted)
                        {
                            if (fill)
                            {
                                // In the horizontal case the band spans Min to Max in x and is 12
                                // px tall, centred on the Value line.
                                RectangleF r = new RectangleF(al, at - 6, ar - al, 12 );
                                using (Brush fbrush = new SolidBrush(clr))
                                    g.FillRectangle(fbrush, r);
                            }
                        }

                        g.DrawLine(lpen, new PointF(al, at - 6), new PointF(al, at + 6));
                        g.DrawLine(lpen, new PointF(ar, at - 6), new PointF(ar, at + 6));
                        g.DrawLine(lpen, new PointF(al, at), new PointF(ar, at));
                        // The label sits 3 px beyond the Max end.
                        DrawName(g, ar + 3, at + 3);

                        // Here the markers start at the Min end, on the upper cap edge for
                        // bottom-to-top and on the lower cap edge for top-to-bottom.
                        if (PassLeftRightBottonTop)
                            DrawEntryExitLinie(g, al, at - 6, EBCGEntryExitLineMode.BottomToTop);
                        if (PassRightLeftTopBotton)
                            DrawEntryExitLinie(g, al, at + 6, EBCGEntryExitLineMode.TopToBottom);
                    }
                }
            }
        }

        internal override void UpdateFromUserDrawing(Location drawLocation, bool leftToRight, bool topToBottom)
        {
            if (TypMode == EBCGThresholdType.XThreshold)
            {
                // Value is the horizontal midpoint of the drawn rectangle, so X 10 and Width 4
                // give 12. Min comes from the bottom edge and Max from the top edge.
                Value = (float)(drawLocation.X + drawLocation.Width / 2);
                Min = (float)(drawLocation.BottomRight.Y);
                Max = (float)(drawLocation.Y);
            }
            else
            {
                Value = (float)(drawLocation.Y + drawLocation.Height / 2);
                Min = (float)(drawLocation.TopLeft.X);
                Max = (float)(drawLocation.BottomRight.X);
            }
        }

        internal override void RecalcLocation(GraphPane graphPane)
        {
            double tolW, tolH;
            // A 6 px tolerance is converted into chart units, using the second Y axis when YChanel
            // is 2, and becomes the bar's thickness in Location.
            TransformPixelToChart(graphPane, 6, out tolW, out tolH, YChanel == 2);

            Location.CoordinateFrame = CurrentYCoordType();
            if (TypMode == EBCGThresholdType.XThreshold)
            {
                // In the vertical case Location is a rectangle whose top is at Max, whose height
                // is Max - Min and whose width is centred on Value; for example Value 5 and tolW
                // 0.2 give X 4.9.
                Location.Y = Max;
                Location.Height = (Max - Min);
                Location.Width = tolW;
                Location.X = Value - Location.Width / 2;
            }
            else
            {
                // In the horizontal case the rectangle runs from Min to Max in x, and its top edge
                // is half a tolerance above Value.
                Location.X = Min;
                Location.Width = (Max - Min);
                Location.Height = tolH;
                Location.Y = Value + Location.Height / 2;
            }
        }

        public override Dictionary<EBCGManipulatePointMode, CBCGManipulatePoint> GenerateManipulatedPoints()
        {
            // The handles are built once and reused, so later type changes reach their cursors
            // only through ChangedThresholdType.
            if (ManipulatePointDict != null)
                return ManipulatePointDict;

            var mdict = new Dictionary<EBCGManipulatePointMode, CBCGManipulatePoint>(3);

            // The centre handle moves the whole bar, while the left and right handles resize the
            // range and get a cursor along the range axis.
            mdict.Add(EBCGManipulatePointMode.MiddleCenter, new CBCGManipulatePoint(this, EBCGManipulatePointMode.MiddleCenter, Cursors.SizeAll));
            Cursor splitcursor = TypMode == EBCGThresholdType.YThreshold ? Cursors.SizeWE : Cursors.SizeNS;
            mdict.Add(EBCGManipulatePointMode.MiddleLeft, new CBCGManipulatePoint(this, EBCGManipulatePointMode.MiddleLeft, splitcursor));
            mdict.Add(EBCGManipulatePointMode.MiddleRight, new CBCGManipulatePoint(this, EBCGManipulatePointMode.MiddleRight, splitcursor));

            ManipulatePointDict = mdict;
            return mdict;
        }

        public void ChangedThresholdType()
        {
            // Does nothing until the handles exist. Both keys it indexes are always added by
            // GenerateManipulatedPoints.
            if (ManipulatePointDict != null)
            {
                if (TypMode == EBCGThresholdType.YThreshold)
                {
                    ManipulatePointDict[EBCGManipulatePointMode.MiddleLeft].Cursor = Cursors.SizeWE;
                    ManipulatePointDict[EBCGManipulatePointMode.MiddleRight].Cursor = Cursors.SizeWE;
                }
                else
                {
                    ManipulatePointDict[EBCGManipulatePointMode.MiddleLeft].Cursor = Cursors.SizeNS;
                    ManipulatePointDict[EBCGManipulatePointMode.MiddleRight].Cursor = Cursors.SizeNS;
                }
            }
        }

        public override void UpdateFromManipulatePoint(double mouseX, double mouseX2, double mouseY, double mouseY2, EBCGManipulatePointMode dragPointMode, CBCGManipulatePoint dragPoint)
        {
            // ReSharper disable once InconsistentNaming
            var Y = YChanel == 2 ? mouseY2 : mouseY;
            // ReSharper disable once InconsistentNaming
            var X = mouseX;
            switch (dragPointMode)
            {
                case EBCGManipulatePointMode.MiddleLeft:
                {
                    if (TypMode == EBCGThresholdType.XThreshold)
                    {
                        // A drag that would put Min at or beyond Max is refused outright instead
                        // of being clamped, which keeps Min below Max.
                        if (Y >= Max)
                            return;
                        Min = (float)Y;
                    }
                    else
                    {
                        if (X >= Max)
                            return;
                        Min = (float)X;
                    }
                }
                break;
                
                case EBCGManipulatePointMode.MiddleRight:
                {
                    if (TypMode == EBCGThresholdType.XThreshold)
                    {
                        // The same rule applies to Max, which must stay strictly above Min.
                        if (Y <= Min)
                            return;
                        Max = (float)Y;
                    }
                    else
                    {
                        if (X <= Min)
                            return;
                        Max = (float)X;
                    }
                }
                break;
                
                case EBCGManipulatePointMode.MiddleCenter:
                {
                    // newX and newY describe where Location would sit if it were centred on the
                    // mouse, and the offset from the current Location shifts Value, Min and Max
                    // together. This relies on Location from the last RecalcLocation, and for a
                    // vertical bar the range's midpoint lands on the mouse y.
                    var newX = X - Location.Width / 2;
                    var newY = Y + Location.Height / 2;
                    var oldDiffY = Location.Y - newY;
                    var oldDiffX = Location.X - newX;

                    if (TypMode == EBCGThresholdType.XThreshold)
                    {
                        // For example, with Location.X 4.9, Width 0.2 and mouse x 7, newX is 6.9
                        // and oldDiffX is -2, so Value grows by 2.
                        Value -= (float)oldDiffX;
                        Min -= (float)oldDiffY;
                        Max -= (float)oldDiffY;
                    }
                    else
                    {
                        Value -= (float)oldDiffY;
                        Min -= (float)oldDiffX;
                        Max -= (float)oldDiffX;
                    }
                }
                break;
            }
        }

        public override void RepositionToParent(GraphPane graphPane, CBCGManipulatePoint dragPoint)
        {
            double tolw, tolh;
            // The handle size in pixels is converted to chart units on the object's own axis. Each
            // handle shares the object's coordinate frame so both transform alike.
            TransformPixelToChart(graphPane, CBCGManipulatePoint.SIZE_IN_PIX, out tolw, out tolh, YChanel == 2);
            dragPoint.Location.CoordinateFrame = Location.CoordinateFrame;
            dragPoint.Location.Width = tolw;
            dragPoint.Location.Height = tolh;

            // Location X and Y form the handle's top-left corner in a frame where larger y is
            // higher, so subtracting half the width and adding half the height centres the handle
            // on its point.
            var halfwidth = dragPoint.Location.Width / 2;
            var halfheight = dragPoint.Location.Height / 2;

            switch (dragPoint.Mode)
            {
                case EBCGManipulatePointMode.MiddleLeft:
                    {
                        if (TypMode == EBCGThresholdType.XThreshold)
                        {
                            // The left handle sits on the Min end of the bar and the right handle
                            // on the Max end.
                            dragPoint.Location.X = Value - halfwidth;
                            dragPoint.Location.Y = Min + halfheight;
                        }
                        else
                        {
                            dragPoint.Location.X = Min - halfwidth;
                            dragPoint.Location.Y = Value + halfheight;
                        }
                    }
                    break;

                case EBCGManipulatePointMode.MiddleRight:
                    {
                        if (TypMode == EBCGThresholdType.XThreshold)
                        {
                            dragPoint.Location.X = Value - halfwidth;
                            dragPoint.Location.Y = Max + halfheight;
                        }
                        else
                        {
                            dragPoint.Location.X = Max - halfwidth;
                            dragPoint.Location.Y = Value + halfheight;
                        }
                    }
                    break;

                case EBCGManipulatePointMode.MiddleCenter:
                    {
                        if (TypMode == EBCGThresholdType.XThreshold)
                        {
                            dragPoint.Location.X = Value - halfwidth;
                            // The centre handle sits at the midpoint of the range; for example Min
                            // 2 and Max 8 place it at 5 on the range axis.
                            dragPoint.Location.Y = (Min + Max) / 2 + halfheight;
                        }
                        else
                        {
                            dragPoint.Location.X = (Min + Max) / 2 - halfwidth;
                            dragPoint.Location.Y = Value + halfheight;
                        }    
                    }
                    break;
            }
        }

        #endregion Public methods
    }
}
