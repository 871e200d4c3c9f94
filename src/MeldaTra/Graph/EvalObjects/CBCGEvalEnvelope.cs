namespace MeldaTra.Graph.EvalObjects
{
    #region Usings

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Windows.Forms;
    using MeldaTra.Graph.Settings;
    using MeldaTra.Utilities.Extemsions;
    using ZedGraph;
    using MeldaTra.Graph.EvalObjects.Envelope;
    

    #endregion

    /// <summary>
    /// Class, which describes an envelope.
    /// </summary>
    public class CBCGEvalEnvelope : CBCGEvalBase
    {
        #region fields

        private IBCGEvalEnvelopeMath _envelopeDeviceMath;

        /// <summary>
        /// true: envelope is filled
        /// </summary>
        private bool _envFillShow;

        /// <summary>
        /// true: trend is filled
        /// </summary>
        private bool _trendFillShow;

        /// <summary>
        /// Fillstyle for envelope
        /// </summary>
        private BCGGraphSettingsFill _envFillStyle;

        /// <summary>
        /// Fillstyle for trend
        /// </summary>
        private BCGGraphSettingsFill _trendFillStyle;

        /// <summary>
        /// Defines the entry mode of this envlope
        /// </summary>
        private int _entryMode = 0;

        /// <summary>
        /// Defines the curve section, which is calculated by the envelope
        /// </summary>
        private int _curveSection = 0;

        /// <summary>
        /// Envelope Strategy, which provides alle necessary calculation algorithm.
        /// </summary>
        private ICBCGEnvelopeStrategy _envelopeMode;

        private ZedGraphExt _graphHost;
        private Color _envLineColor;
        private Color _envFillColor;
        private Color _trendLineColor;
        private Color _trendFillColor;
        private BCGGraphSettingsLine _envLineStyle;
        private BCGGraphSettingsLine _trendLineStyle;
        private bool _middelLineShow;
        private bool _deltaMinLineShow;
        private bool _deltaMaxLineShow;
        private Color _middelLineColor;
        private Color _deltaMinLineColor;
        private Color _deltaMaxLineColor;
        private BCGGraphSettingsLine _middelLineStyle;
        private BCGGraphSettingsLine _deltaMinLineStyle;
        private BCGGraphSettingsLine _deltaMaxLineStyle;

        #endregion //fields

        #region properties

        /// <summary>
        /// Gets or sets start position in x direction.
        /// </summary>
        public float XStart { get; set; }

        /// <summary>
        /// Gets or sets end position in x direction.
        /// </summary>
        public float XEnd { get; set; }
        /// <summary>
        /// Axis DeltaYMin
        /// </summary>
        public float DeltaYMin { get; set; }
        
        /// <summary>
        /// Axis DeltaYMax
        /// </summary>
        public float DeltaYMax { get; set; }

        /// <summary>
        /// Gets or sets the reference values (x axis)
        /// </summary>
        public List<float> XRefValues { get; set; }

        /// <summary>
        /// Gets or sets the middel values (y axis)
        /// </summary>
        public List<float> YMiddelValues { get; set; }
        /// <summary>
        /// Gets or sets the DeltaMin values 
        /// </summary>
        public List<float> YDeltaMinValues { get; set; }
        /// <summary>
        /// Gets or sets the DeltaMax values 
        /// </summary>
        public List<float> YDeltaMaxValues { get; set; }
        /// <summary>
        /// Gets or sets the scale factor for DeltaMin, DeltaMax from x direction
        /// </summary>
        public float Kx { get; set; }

        /// <summary>
        /// Gets or sets the scale factor for DeltaMin, DeltaMax from y direction
        /// </summary>
        public float Ky { get; set; }

        /// <summary>
        /// Gets or sets the unit scale factor for DeltaMin, DeltaMax from x direction
        /// </summary>
        public float Mx { get; set; }

        /// <summary>
        /// Gets or sets the unit scale factor for DeltaMin, DeltaMax from y direction
        /// </summary>
        public float My { get; set; }

        /// <summary>
        /// Gets or sets the trend y shift values (y axis)
        /// </summary>
        public List<float> YTrendValues { get; set; }

        /// <summary>
        /// Gets or sets the sum values
        /// </summary>
        public List<double> YSumValues { get; set; }
        /// <summary>
        /// Gets or sets the trend flag as a bit flag
        /// </summary>
        public int Trend { get; set; }
        /// <summary>
        /// Gets or sets which point shift should be applied 
        /// </summary>
        public int TrendDeltaY { get; set; }

        /// <summary>
        /// Gets or sets the program version of the envelope as integer
        /// </summary>
        public int VersionAsInt { get; set; }

        /// <summary>
        /// Gets or sets the return point of the envelope
        /// </summary>
        public EBCGEnvelopeReturnPoint ReturnPoint { get; set; }

        /// <summary>
        /// Defines the entry mode of this envlope
        /// </summary>
        public int EntryMode
        {
            get { return _entryMode; }
            set
            {
                // A null strategy forces a rebuild even when the value is unchanged, so the first
                // assignment always creates a strategy. Any other set with the same value is a
                // no-op.
                if (_envelopeMode == null || _entryMode != value)
                {
                    _entryMode = value;
                    InitEnvelopeStrategie();
                }
            }
        }

        /// <summary>
        /// Defines the curve section, which is calculated by the envelope
        /// </summary>
        public int CurveSection
        {
            get { return _curveSection; }
            set
            {
                // Same rule as EntryMode: the first assignment builds the strategy even if the
                // value equals the default 0; later equal values do nothing.
                if (_envelopeMode == null || _curveSection != value)
                {
                    _curveSection = value;
                    InitEnvelopeStrategie();
                }
            }
        }

        /// <summary>
        /// Defines the editChannel from this envlope
        /// This property is only read in the eval window.
        /// </summary>
        public CBCGGraphEnvelopeEditChanel EditChanel
        {
            get { return _editChanel; }
            set
            {
                // Rebuilds only when the channel actually changes by Equals; assigning null over
                // an existing channel also counts as a change, while null over null does nothing.
                if ((_editChanel == null && value != null) || (_editChanel != null && !_editChanel.Equals(value)))
                {
                    _editChanel = value;
                    InitEnvelopeStrategie();
                }
            }
        }

        /// <summary>
        /// Execution count
        /// </summary>
        public int LastIndex { get; set; }
        /// <summary>
        /// HKDA is not available in .net 
        /// </summary>
        public bool HKDA { get; set; }

        #endregion //properties

        #region constructors



        /// <summary>
        /// Constructor using a GraphObj
        /// </summary>
        /// <param name="envelopeMath"></param>
        /// <param name="graphHost"></param>
        public CBCGEvalEnvelope(IBCGEvalEnvelopeMath envelopeMath, ZedGraphExt graphHost)
        {
            _graphHost = graphHost;
            _envelopeDeviceMath = envelopeMath;
        }
   


        /// <summary>
        /// Creating envelope strategie
        /// </summary>
        private void InitEnvelopeStrategie()
        {
            // The old strategy is disposed before its replacement is created, so no two strategies
            // for this envelope are alive at once.
            if (_envelopeMode != null)
                _envelopeMode.Dispose();
            // The strategy is chosen from entry mode, curve section and return point, so a change
            // to any of these needs a new strategy, not just new values on the old one.
            _envelopeMode = CBCGEnvelopeStrategieBase.GetStrategie((EBCGEnvelopeEntryMode)EntryMode, (EBCGEnvelopeCurveSection)CurveSection, ReturnPoint, _graphHost, _envelopeDeviceMath, this, EditChanel);
            // All values are copied between BeginInit and EndInit; a property set after EndInit is
            // not seen by the strategy until the next rebuild. Lists are handed over as
            // references.
            _envelopeMode.BeginInit();
            _envelopeMode.Start = XStart;
            _envelopeMode.End = XEnd;
            _envelopeMode.DeltaMin = DeltaYMin;
            _envelopeMode.DeltaMax = DeltaYMax;
            _envelopeMode.YTrendValues = YTrendValues;
            _envelopeMode.YSumValues = YSumValues;
            _envelopeMode.ReferenceValues = XRefValues;
            _envelopeMode.MiddelValues = YMiddelValues;
            _envelopeMode.DeltaMinValues = YDeltaMinValues;
            _envelopeMode.DeltaMaxValues = YDeltaMaxValues;
            _envelopeMode.CurveSection = (EBCGEnvelopeCurveSection)CurveSection;
            _envelopeMode.EntryMode = (EBCGEnvelopeEntryMode)EntryMode;
            _envelopeMode.ReturnPoint = ReturnPoint;
            _envelopeMode.Kx = Kx;
            _envelopeMode.Ky = Ky;
            _envelopeMode.Mx = Mx;
            _envelopeMode.My = My;
            _envelopeMode.VersionAsInt = VersionAsInt;
            _envelopeMode.LastIndex = LastIndex;
            // HKDA is always passed as false here, whatever this envelope's own HKDA holds.
            _envelopeMode.HKDA = false;
            _envelopeMode.Trend = Trend;
            _envelopeMode.TrendDeltaY = TrendDeltaY;
            _envelopeMode.EndInit();
            // The handles shown depend on the entry mode, so they are refreshed after every
            // rebuild; this also creates the handle dictionary if it does not exist yet.
            UpdateManipulationPointHiddenState(); //after create new envelop, update the state of the manipulation points.
        }

        #endregion //constructors

        /// <summary>
        /// Draw the envelope, envelope-trend lines and the editing lines (Delta ...)
        /// </summary>
        /// <param name="g">Graphical device</param>
        /// <param name="pane">GraphPane</param>
        /// <param name="scaleFactor"></param>
        public override void Draw(Graphics g, PaneBase pane, float scaleFactor)
        {
            // Drawing is skipped until EntryMode, CurveSection or EditChanel has been set at least
            // once, because only those setters create the strategy.
            if (_envelopeMode == null)
                return;

            GraphPane myPane = pane as GraphPane;

            if (!this.IsDrawingRelevant(myPane))
                return;

            Scale scaleX = this.CurrentXScale(myPane);
            Scale scaleY = this.CurrentYScale(myPane);

            RectangleF pixelRect = Location.TransformRect(pane);
            RectangleF rect = pane.Rect;
            // The pane is widened by 20 pixels on each side so that the border and handles just
            // outside the plot area stay inside the clipped rectangle.
            rect.Inflate(20, 20);
            pixelRect.Intersect(rect);

            // Coordinates of 100000 pixels or more show that the transform has produced extreme
            // values, for example at very deep zoom; such frames are skipped rather than passed to
            // GDI+.
            if (Math.Abs(pixelRect.Left) < 100000 && Math.Abs(pixelRect.Top) < 100000 &&
                Math.Abs(pixelRect.Right) < 100000 && Math.Abs(pixelRect.Bottom) < 100000)
            {
                // Validity is copied from the strategy on every draw, so IsValid reflects the last
                // rendered frame.
                this.IsValid = _envelopeMode.IsValid;
                if (!this.IsValid)
                    return; // no need to draw if the envelope is not valid.

                // Selected or Highlighted GraphObjs get a selection border (by def..)
                if (Selected || Highlighted)
                {
                    _border.Color = LineColor;
                    _border.Width = LineWidth;
                    _border.Draw(g, pane, scaleFactor, pixelRect);
                }

                // The band is drawn before the trend band, so the trend outline and fill lie on
                // top of it.
                DrawEnvelopeLineAndFill(g, scaleX, scaleY);
                DrawTrendLinesAndFill(g, scaleX, scaleY);

                // Wenn EditMode, dann Eilnie X, XMid und XÂ´anzeigen
                if (_envelopeMode.EditMode)
                {
                    DrawEnvelopeEditLines(g, scaleX, scaleY);
                    DrawEnvelopeMiddelLine(g, scaleX, scaleY);
                    DrawEnvelopeDeltaLine(g, scaleX, scaleY);
                }
                // Entry and exit markers and the name are drawn in and out of edit mode; only the
                // edit, middle and delta lines depend on EditMode.
                DrawEntryExit(g, scaleX, scaleY);
                DrawName(g, scaleX.Transform(_envelopeMode.NamePos.X) + 3, scaleY.Transform(_envelopeMode.NamePos.Y) + 3);
            }
        }

        /// <summary>
        /// Zeichnet die Huellkurve.
        /// </summary>
        /// <param name="g"></param>
        /// <param name="scaleX"></param>
        /// <param name="scaleY"></param>
        private void DrawEnvelopeLineAndFill(Graphics g, Scale scaleX, Scale scaleY)
        {
            // Both edges are needed to build the closed fill outline; if either is missing,
            // nothing is drawn, not even the single line that exists.
            if (_envelopeMode.DrawingPointsMin == null)
                return;

            if (_envelopeMode.DrawingPointsMax == null)
                return;

            GraphicsPath penPathMin = CreateEnvelopeLinePath(_envelopeMode.DrawingPointsMin, scaleX, scaleY);
            GraphicsPath penPathMax = CreateEnvelopeLinePath(_envelopeMode.DrawingPointsMax, scaleX, scaleY);

            // The outline runs along the max edge and back along the min edge in reverse, so the
            // polygon closes without crossing itself. With 3 points per edge it has 6 vertices.
            GraphicsPath fillPath = new GraphicsPath();
            fillPath.AddLines(penPathMax.PathPoints);
            fillPath.AddLines(System.Linq.Enumerable.Reverse(penPathMin.PathPoints).ToArray());
            fillPath.CloseFigure();

            if (_envFillShow)
            {
                using (Brush myBrush = new SolidBrush(_envFillColor))
                {
                    g.FillPath(myBrush, fillPath);
                }
            }
            using (Pen myPen = new Pen(_envLineColor) { Width = _envLineStyle.LineWidth, DashStyle = _envLineStyle.LineType })
            {

                // The closed fill path is stroked, so the pen also draws the two joining sides at
                // the start and end of the band.
                g.DrawPath(myPen, fillPath);
            }
        }

        /// <summary>
        /// Zeichnet die Huellkurve, wenn im TrendMode.
        /// 1. position der huellkurve wird hervorgehoben
        /// 2. position der huellkurve wird abgeflacht (grau und duenn
        /// </summary>
        /// <param name="g"></param>
        /// <param name="scaleX"></param>
        /// <param name="scaleY"></param>
        private void DrawTrendLinesAndFill(Graphics g, Scale scaleX, Scale scaleY)
        {
            // Unlike the main band, empty trend lists are rejected here as well;
            // CreateTrendLinePath would return an empty path for them.
            if (_envelopeMode.DrawingPointsTrendMin == null || _envelopeMode.DrawingPointsTrendMin.Count < 1)
                return;

            if (_envelopeMode.DrawingPointsTrendMax == null || _envelopeMode.DrawingPointsTrendMax.Count < 1)
                return;

            GraphicsPath penPathMin = CreateTrendLinePath(_envelopeMode.DrawingPointsTrendMin, scaleX, scaleY);
            GraphicsPath penPathMax = CreateTrendLinePath(_envelopeMode.DrawingPointsTrendMax, scaleX, scaleY);

            GraphicsPath fillPath = new GraphicsPath();
            fillPath.AddLines(penPathMax.PathPoints);
            fillPath.AddLines(System.Linq.Enumerable.Reverse(penPathMin.PathPoints).ToArray());
            fillPath.CloseFigure();
            if (_trendFillShow)
            {
                using (Brush myBrush = new SolidBrush(_trendFillColor))
                {
                    g.FillPath(myBrush, fillPath);
                }
            }

            using (Pen myPen = new Pen(_trendLineColor) { Width = _trendLineStyle.LineWidth, DashStyle = _trendLineStyle.LineType })
            {
                g.DrawPath(myPen, fillPath);
            }
        }

        /// <summary>
        /// Draw the Deltabox 
        /// </summary>
        /// <param name="g"></param>
        /// <param name="scaleX"></param>
        /// <param name="scaleY"></param>
        private void DrawEnvelopeEditLines(Graphics g, Scale scaleX, Scale scaleY)
        {
            if (EnvelopManipulationPointsMax == null)
                return;

            if (EnvelopManipulationPointsMin == null)
                return;
            GraphicsPath penPathDeltaMax = CreateDeltaPath(this.EnvelopManipulationPointsMax, scaleX, scaleY);
            GraphicsPath penPathDeltaMin = CreateDeltaPath(this.EnvelopManipulationPointsMin, scaleX, scaleY);

            // The delta box uses a fixed half-transparent black 0.5 px pen and ignores the global
            // line settings.
            using (Pen myPen = new Pen(Color.FromArgb(125, Color.Black)) { Width = 0.5f, DashStyle = DashStyle.Solid })
            {
                g.DrawPath(myPen, penPathDeltaMax);
                g.DrawPath(myPen, penPathDeltaMin);
            }
        }

        /// <summary>
        /// Draw the entry and exit line
        /// </summary>
        /// <param name="g"></param>
        /// <param name="scaleX"></param>
        /// <param name="scaleY"></param>
        private void DrawEntryExit(Graphics g, Scale scaleX, Scale scaleY)
        {
            EBCGEntryExitLineMode mode;
            // EntryMode values 0 to 3 map to the four line modes; any other value throws during
            // Draw.
            switch (this.EntryMode)
            {
                case 0:
                    mode = EBCGEntryExitLineMode.LeftToRight;
                    break;
                case 1:
                    mode = EBCGEntryExitLineMode.RighToLeft;
                    break;
                case 2:
                    mode = EBCGEntryExitLineMode.BottomToTop;
                    break;
                case 3:
                    mode = EBCGEntryExitLineMode.TopToBottom;
                    break;
                default:
                    throw new NotSupportedException("drawMode=" + this.EntryMode);
            }

            PointF posEnvelopeEntryMin = _envelopeMode.EntryMin;
            PointF posEnvelopeEntryMax = _envelopeMode.EntryMax;
            PointF posEnvelopeExitMin = _envelopeMode.ExitMin;
            PointF posEnvelopeExitMax = _envelopeMode.ExitMax;

            float entryX;
            // The vertical midpoint between min and max; for example, max Y 10 and min Y 4 give 10
            // - 6/2 = 7.
            float entryY = posEnvelopeEntryMax.Y - (posEnvelopeEntryMax.Y - posEnvelopeEntryMin.Y) / 2;
            float exitX;
            float exitY = posEnvelopeExitMax.Y - (posEnvelopeExitMax.Y - posEnvelopeExitMin.Y) / 2;

            // horizontale kurve
            entryX = posEnvelopeEntryMin.X;
            // Entry is taken from the min point and exit from the max point in X. The same rule is
            // used in every entry mode.
            exitX = posEnvelopeExitMax.X;

            this.DrawEntryExitLinie(g, scaleX.Transform(entryX), scaleY.Transform(entryY), mode);
            this.DrawEntryExitLinie(g, scaleX.Transform(exitX), scaleY.Transform(exitY), mode);
        }


        /// <summary>
        /// Draw the middel line
        /// </summary>
        /// <param name="g"></param>
        /// <param name="scaleX"></param>
        /// <param name="scaleY"></param>
        private void DrawEnvelopeMiddelLine(Graphics g, Scale scaleX, Scale scaleY)
        {
            if (!_middelLineShow)
                return;

            // Both lists are indexed from 0 inside the path builder, so empty lists would throw;
            // they are assumed to have the same length.
            if (_envelopeMode.ReferenceValues == null || _envelopeMode.MiddelValues == null || _envelopeMode.ReferenceValues.Count == 0 || _envelopeMode.MiddelValues.Count == 0)
                return;

            GraphicsPath penPathMiddel = CreateEnvelopeMiddelLinePath(_envelopeMode.ReferenceValues, _envelopeMode.MiddelValues, scaleX, scaleY);
            using (Pen myPen = new Pen(_middelLineColor) { Width = _middelLineStyle.LineWidth, DashStyle = _middelLineStyle.LineType })
            {
                g.DrawPath(myPen, penPathMiddel);
            }
        }
        /// <summary>
        /// Draw the delta max and delta min line
        /// </summary>
        /// <param name="g"></param>
        /// <param name="scaleX"></param>
        /// <param name="scaleY"></param>
        private void DrawEnvelopeDeltaLine(Graphics g, Scale scaleX, Scale scaleY)
        {
            // Every list involved must be non-empty before either delta line can be drawn, even if
            // only one of them is visible.
            if (_envelopeMode.ReferenceValues == null || _envelopeMode.MiddelValues == null || _envelopeMode.DeltaMaxValues == null || _envelopeMode.DeltaMinValues == null || _envelopeMode.ReferenceValues.Count == 0 || _envelopeMode.MiddelValues.Count == 0 || _envelopeMode.DeltaMaxValues.Count == 0 || _envelopeMode.DeltaMinValues.Count == 0)
                return;

            if (_deltaMinLineShow)
            {
                GraphicsPath axisDeltaMinPath = CreateEnvelopeDeltaLinePath(_envelopeMode.ReferenceValues, _envelopeMode.MiddelValues, _envelopeMode.DeltaMinValues,true,scaleX, scaleY);
                using (Pen myPen = new Pen(_deltaMinLineColor) { Width = _deltaMinLineStyle.LineWidth, DashStyle = _deltaMinLineStyle.LineType })
                {
                    g.DrawPath(myPen, axisDeltaMinPath);
                }
            }
            
            if (_deltaMaxLineShow)
            {
                GraphicsPath axisDeltaMaxPath = CreateEnvelopeDeltaLinePath(_envelopeMode.ReferenceValues, _envelopeMode.MiddelValues, _envelopeMode.DeltaMaxValues,false,scaleX, scaleY);
                using (Pen myPen = new Pen(_deltaMaxLineColor) { Width = _deltaMaxLineStyle.LineWidth, DashStyle = _deltaMaxLineStyle.LineType })
                {
                    g.DrawPath(myPen, axisDeltaMaxPath);
                }
            }
        }

        /// <summary>
        /// Create the graph path for the middel envelope line
        /// </summary>
        /// <param name="xRevValue"></param>
        /// <param name="yMidelValues"></param>
        /// <param name="scaleX"></param>
        /// <param name="scaleY"></param>
        /// <returns></returns>
        private GraphicsPath CreateEnvelopeMiddelLinePath(List<float> xRevValue, List<float> yMidelValues, Scale scaleX, Scale scaleY)
        {
            GraphicsPath path = new GraphicsPath();
            float prevx;
            float prevy;
            float x;
            float y;

            // Entry modes 2 and 3 run vertically: the reference values go on the Y scale and the
            // middle values on the X scale.
            bool isHorizontal = EntryMode == 2 || EntryMode == 3;
            if (isHorizontal == false)
            {
                prevx = scaleX.Transform(xRevValue[0]);
                prevy = scaleY.Transform(yMidelValues[0]);
            }
            else
            {
                prevy = scaleY.Transform(xRevValue[0]);
                prevx = scaleX.Transform(yMidelValues[0]);
            }

            // A single reference value gives an empty path, because a segment needs two points.
            for (int i = 1; i < xRevValue.Count; i++)
            {
                if (isHorizontal == false)
                {
                    x = scaleX.Transform(xRevValue[i]);
                    y = scaleY.Transform(yMidelValues[i]);
                }
                else
                {
                    y = scaleY.Transform(xRevValue[i]);
                    x = scaleX.Transform(yMidelValues[i]);
                }

                path.AddLine(new PointF(prevx, prevy), new PointF(x, y));

                prevx = x;
                prevy = y;
            }

            return path;
        }

        /// <summary>
        /// Create the graph path for the envelope lines
        /// </summary>
        /// <param name="points"></param>
        /// <param name="scaleX"></param>
        /// <param name="scaleY"></param>
        /// <returns></returns>
        private GraphicsPath CreateEnvelopeLinePath(List<PointF> points, Scale scaleX, Scale scaleY)
        {
            GraphicsPath path = new GraphicsPath();
            float prevx;
            float x;
            float prevy;
            float y;

            for (int i = 1; i < points.Count; i++)
            {
                prevx = scaleX.Transform(points[i - 1].X);
                x = scaleX.Transform(points[i].X);
                prevy = scaleY.Transform(points[i - 1].Y);
                y = scaleY.Transform(points[i].Y);
                path.AddLine(prevx, prevy, x, y);
            }

            return path;
        }
        /// <summary>
        /// Create the graph path for the trend lines
        /// </summary>
        /// <param name="points"></param>
        /// <param name="scaleX"></param>
        /// <param name="scaleY"></param>
        /// <returns></returns>
        private GraphicsPath CreateTrendLinePath(List<PointF> points, Scale scaleX, Scale scaleY)
        {
            GraphicsPath path = new GraphicsPath();
            float prevx;
            float x;
            float prevy;
            float y;

            for (int i = 1; i < points.Count; i++)
            {
                prevx = scaleX.Transform(points[i - 1].X);
                x = scaleX.Transform(points[i].X);
                prevy = scaleY.Transform(points[i - 1].Y);
                y = scaleY.Transform(points[i].Y);
                path.AddLine(prevx, prevy, x, y);
            }

            return path;
        }

        /// <summary>
        /// Create the graph path for the Delta-axis lines
        /// </summary>
        /// <param name="xRevValue"></param>
        /// <param name="yMidelValues"></param>
        /// <param name="deltaValues"></param>
        /// <param name="isMin"></param>
        /// <param name="scaleX"></param>
        /// <param name="scaleY"></param>
        /// <returns></returns>
        private GraphicsPath CreateEnvelopeDeltaLinePath(List<float> xRevValue, List<float> yMidelValues,List<float> deltaValues,bool isMin, Scale scaleX, Scale scaleY)
        {
            GraphicsPath path = new GraphicsPath();
            float prevx;
            float prevy;
            float x;
            float y;

            bool isHorizontal = EntryMode == 2 || EntryMode == 3;
            // The loop starts at 1 and stops before the last index, so the first and last
            // reference points are never part of a delta line. With 5 values, segments 1-2, 2-3
            // and 3-4 are drawn.
            for (int i = 1; i < xRevValue.Count-1; i++)
            {
                if (isHorizontal == false)
                {
                    //Scaleing the pixel like in tha grapher
                    prevx = scaleX.Transform(xRevValue[i]);
                    // Delta values are added to the middle line as magnitudes: the min line
                    // subtracts them and the max line adds them, so min values are expected to be
                    // positive.
                    prevy = scaleY.Transform(yMidelValues[i]+(isMin?-deltaValues[i]:deltaValues[i]));
                    x = scaleX.Transform(xRevValue[i + 1]);
                    y = scaleY.Transform(yMidelValues[i + 1]+(isMin?-deltaValues[i+1]:deltaValues[i+1]));
                }
                else
                {
                    prevy = scaleY.Transform(xRevValue[i]);
                    prevx = scaleX.Transform(yMidelValues[i]+(isMin?-deltaValues[i]:deltaValues[i]));
                    y = scaleY.Transform(xRevValue[i + 1]);
                    x = scaleX.Transform(yMidelValues[i + 1]+(isMin?-deltaValues[i+1]:deltaValues[i+1]));
                }

                path.AddLine(new PointF(prevx, prevy), new PointF(x, y));
            }

            return path;
        }

        /// <summary>
        /// Create the graph path for the delta axis lines
        /// </summary>
        /// <param name="manuPoints"></param>
        /// <param name="scaleX"></param>
        /// <param name="scaleY"></param>
        /// <returns></returns>
        private GraphicsPath CreateDeltaPath(List<CBCGManipulatePointEvelope> manuPoints, Scale scaleX, Scale scaleY)
        {
            GraphicsPath path = new GraphicsPath();
            float prevx;
            float prevy;
            float x;
            float y;

            // In the vertical modes the handle's X and Y are swapped, the same axis swap used for
            // the middle and delta lines.
            bool isHorizontal = EntryMode == 2 || EntryMode == 3;

            for (int i = 1; i < manuPoints.Count; i++)
            {
                if (isHorizontal == false)
                {
                    prevx = scaleX.Transform(manuPoints[i - 1].Point.X);
                    x = scaleX.Transform(manuPoints[i].Point.X);
                    prevy = scaleY.Transform(manuPoints[i - 1].Point.Y);
                    y = scaleY.Transform(manuPoints[i].Point.Y);
                }
                else
                {
                    prevx = scaleX.Transform(manuPoints[i - 1].Point.Y);
                    x = scaleX.Transform(manuPoints[i].Point.Y);
                    prevy = scaleY.Transform(manuPoints[i - 1].Point.X);
                    y = scaleY.Transform(manuPoints[i].Point.X);
                }

                path.AddLine(prevx, prevy, x, y);
            }

            return path;
        }

        /// <summary>
        /// Is called inside the end-edit procedere, when the object has been created.
        /// The location is changed. Therefor we need to update the envelope-geometry 
        /// Other solution would be to manipulate OnLocationChanged.
        /// </summary>
        /// <param name="graphPane"></param>
        internal override void RecalcLocation(GraphPane graphPane)
        {
            // Hidden envelopes keep their old geometry; it is not updated until RecalcLocation
            // runs again while visible.
            if (!IsVisible)
            {
                return;
            }
            if (_envelopeMode != null)
                _envelopeMode.UpdateLocation();
        }

        /// <summary>
        ///  Update the environment from the manipulation point.
        /// </summary>
        /// <param name="mouseX"></param>
        /// <param name="mouseX2"></param>
        /// <param name="mouseY"></param>
        /// <param name="mouseY2"></param>
        /// <param name="dragPointMode"></param>
        /// <param name="dragPoint"></param>
        public override void UpdateFromManipulatePoint(double mouseX, double mouseX2, double mouseY, double mouseY2, EBCGManipulatePointMode dragPointMode, CBCGManipulatePoint dragPoint)
        {
            // Y channel 2 uses the second Y axis, so the mouse value on that axis is used for
            // vertical drags.
            double mouseY1Correct = this.YChanel == 2 ? mouseY2 : mouseY;
            double mouseX1 = mouseX;
            switch (dragPointMode)
            {
                // Special1 handles move along Y and Special2 handles move along X, which matches
                // the axis swap between horizontal and vertical entry modes. The chart is redrawn
                // only when the strategy accepts the value.
                case EBCGManipulatePointMode.Special1:
                    if (_envelopeMode.EditMode && dragPoint is CBCGManipulatePointEvelope)
                    {
                        bool ret = _envelopeMode.CheckAndSetNewManipulationPointValue(dragPoint as CBCGManipulatePointEvelope, (float)mouseY1Correct);
                        if (ret)
                            _graphHost.Invalidate();
                    }
                    break;
                case EBCGManipulatePointMode.Special2:
                    if (_envelopeMode.EditMode && dragPoint is CBCGManipulatePointEvelope)
                    {
                        bool ret = _envelopeMode.CheckAndSetNewManipulationPointValue(dragPoint as CBCGManipulatePointEvelope, (float)mouseX1);
                        if (ret)
                            _graphHost.Invalidate();
                    }
                    break;
                // The four edge handles do not check EditMode and do not invalidate here; the
                // strategy is expected to validate the value.
                case EBCGManipulatePointMode.MiddleRight:
                    _envelopeMode.CheckAndSetNewRightManipulationPointValue((float)mouseX1);
                    break;
                case EBCGManipulatePointMode.MiddleLeft:
                    _envelopeMode.CheckAndSetNewLeftManipulationPointValue((float)mouseX1);
                    break;
                case EBCGManipulatePointMode.TopCenter:
                    _envelopeMode.CheckAndSetNewTopManipulationPointValue((float)mouseY1Correct);
                    break;
                case EBCGManipulatePointMode.BottomCenter:
                    _envelopeMode.CheckAndSetNewBottomManipulationPointValue((float)mouseY1Correct);
                    break;
                default:
                    // Corner handles and other modes are never created for an envelope, so
                    // reaching this line means the handle does not belong to this object.
                    throw new ArgumentOutOfRangeException("dragPointMode");
            }
        }

        /// <summary>
        /// Updates the location and entry mode of the envelope.
        /// This function is called by OnEndEdit
        /// </summary>
        internal override void UpdateFromUserDrawing(Location drawLocation, bool leftToRight, bool topToBottom)
        {
            // Throws if no strategy has been created yet, because the entry mode and curve section
            // have not been set.
            _envelopeMode.UpdateFromUserDrawing(drawLocation,leftToRight, topToBottom);
        }

        public override void RepositionToParent(GraphPane graphPane, CBCGManipulatePoint dragPoint)
        {
            // get the dimensions of a single pixel at the current scale
            double pixWidth;
            double pixHeigh;
            // Handle size is 8 pixels, converted to chart units on the axis this envelope uses.
            this.TransformPixelToChart(graphPane, CBCGManipulatePoint.SIZE_IN_PIX,out pixWidth, out pixHeigh, YChanel == 2);
            dragPoint.Location.CoordinateFrame = Location.CoordinateFrame;
            dragPoint.Location.Width = pixWidth;
            dragPoint.Location.Height = pixHeigh;
            double x = Location.X;
            double y = Location.Y;

            // The handle location is its top-left corner in chart units, where Y grows upward, so
            // centring shifts X down by half a width and Y up by half a height.
            x -= dragPoint.Location.Width / 2.0;
            y += dragPoint.Location.Height / 2.0;

            switch (dragPoint.Mode)
            {
                case EBCGManipulatePointMode.Special1:
                    CBCGManipulatePointEvelope manipulationPoint = dragPoint as CBCGManipulatePointEvelope;
                    if (manipulationPoint == null)
                        return;
                    dragPoint.Location.X = manipulationPoint.Point.X - dragPoint.Location.Width / 2.0;
                    dragPoint.Location.Y = manipulationPoint.Point.Y + dragPoint.Location.Height / 2.0;
                    break;
                case EBCGManipulatePointMode.Special2:
                    CBCGManipulatePointEvelope manipulationPoint2 = dragPoint as CBCGManipulatePointEvelope;
                    if (manipulationPoint2 == null)
                        return;
                    // Special2 handles store their position with swapped axes, so Point.X becomes
                    // the chart Y and Point.Y the chart X.
                    dragPoint.Location.Y = manipulationPoint2.Point.X + dragPoint.Location.Height / 2.0;
                    dragPoint.Location.X = manipulationPoint2.Point.Y - dragPoint.Location.Width / 2.0;
                    break;
                case EBCGManipulatePointMode.MiddleLeft:
                    dragPoint.Location.X = x;
                    // Side handles sit halfway down the envelope; Location.Y is the top edge in
                    // chart units.
                    dragPoint.Location.Y = Location.Y - Location.Height / 2.0;
                    break;
                case EBCGManipulatePointMode.MiddleRight:
                    dragPoint.Location.X = x + Location.Width;
                    dragPoint.Location.Y = Location.Y - Location.Height / 2.0;
                    break;
                case EBCGManipulatePointMode.BottomCenter:
                    dragPoint.Location.X = x + Location.Width / 2.0;
                    // y is already shifted by half the handle height, so subtracting the envelope
                    // height centres the handle on the bottom edge.
                    dragPoint.Location.Y = y - Location.Height;
                    break;
                case EBCGManipulatePointMode.TopCenter:
                    dragPoint.Location.X = x + Location.Width / 2.0;
                    dragPoint.Location.Y = y;
                    break;
            }
        }


        #region Generate manipulations

        public override Dictionary<EBCGManipulatePointMode, CBCGManipulatePoint> GenerateManipulatedPoints()
        {
            // The dictionary is built once and reused, so handle objects keep their identity
            // across calls.
            if (ManipulatePointDict != null)
                return ManipulatePointDict;

            // Only the four edge handles are created here; Special1 and Special2 handles are not
            // in this dictionary.
            ManipulatePointDict = new Dictionary<EBCGManipulatePointMode, CBCGManipulatePoint>(4);
            ManipulatePointDict.Add(EBCGManipulatePointMode.MiddleLeft, new CBCGManipulatePoint(this, EBCGManipulatePointMode.MiddleLeft, Cursors.SizeWE));
            ManipulatePointDict.Add(EBCGManipulatePointMode.MiddleRight, new CBCGManipulatePoint(this, EBCGManipulatePointMode.MiddleRight, Cursors.SizeWE));
            ManipulatePointDict.Add(EBCGManipulatePointMode.TopCenter, new CBCGManipulatePoint(this, EBCGManipulatePointMode.TopCenter, Cursors.SizeNS));
            ManipulatePointDict.Add(EBCGManipulatePointMode.BottomCenter, new CBCGManipulatePoint(this, EBCGManipulatePointMode.BottomCenter, Cursors.SizeNS));

            foreach (CBCGManipulatePoint pnt in ManipulatePointDict.Values)
            {
                pnt.IsHidden = true;    // make all points hidden while the GenerateManipulatedPoints function will be called the first time
            }

            return ManipulatePointDict;
        }


        /// <summary>
        /// Show or Hid Manipulation points.
        /// </summary>
        public void UpdateManipulationPointHiddenState()
        {
            if (ManipulatePointDict == null)
                GenerateManipulatedPoints();

            // All handles are hidden first, so only the pair for the current mode ends up visible.
            HideManipulationPoint();

            // Horizontal entry modes resize in width only, vertical modes in height only.
            switch ((EBCGEnvelopeEntryMode)EntryMode)
            {
                case EBCGEnvelopeEntryMode.LeftToRight:
                case EBCGEnvelopeEntryMode.RighToLeft:
                    ManipulatePointDict[EBCGManipulatePointMode.MiddleLeft].IsHidden = false;
                    ManipulatePointDict[EBCGManipulatePointMode.MiddleRight].IsHidden = false;
                    break;
                case EBCGEnvelopeEntryMode.BottomToTop:
                case EBCGEnvelopeEntryMode.TopToBottom:
                    ManipulatePointDict[EBCGManipulatePointMode.TopCenter].IsHidden = false;
                    ManipulatePointDict[EBCGManipulatePointMode.BottomCenter].IsHidden = false;
                    break;
                default:
                    // An entry mode outside the four known values throws here, which also aborts a
                    // strategy rebuild that reaches this call.
                    throw new ArgumentOutOfRangeException();
            }
            NotifyPropertyChanged("UpdateVisibleState");
        }

        /// <summary>
        /// Hides all Manipulation points.
        /// </summary>
        public void HideManipulationPoint()
        {
            if (ManipulatePointDict == null)
                GenerateManipulatedPoints();

            foreach (CBCGManipulatePoint pnt in ManipulatePointDict.Values)
            {
                pnt.IsHidden = true;
            }
            NotifyPropertyChanged("UpdateVisibleState");
        }
        #endregion // Generate manipulations

        #region Overrides
        #region Update Style
        internal override void UpdateVisualStyle()
        {
            base.UpdateVisualStyle();
            // Styles are read from the global settings only when this method runs; later changes
            // to the settings need another call before they show.
            _envLineStyle = GraphGlobal.GraphVisualStyleSettings.GraphEnvelopeLine;
            _envLineColor = _envLineStyle.LineColor.WithOpacity(_envLineStyle.LineOpacity);

            _envFillStyle = GraphGlobal.GraphVisualStyleSettings.GraphEnvelopeFill;
            _envFillColor = _envFillStyle.FillColor.WithOpacity( _envFillStyle.FillOpacity);
            _envFillShow = _envFillStyle.Fill;

            _middelLineStyle = GraphGlobal.GraphVisualStyleSettings.GraphEnvelopeMiddelLine;
            _middelLineColor = _middelLineStyle.LineColor.WithOpacity( _middelLineStyle.LineOpacity);
            _middelLineShow = GraphGlobal.GraphVisualStyleSettings.GraphEnvelopeMiddelLineVisible;

            _deltaMinLineStyle = GraphGlobal.GraphVisualStyleSettings.GraphEnvelopeDeltaMinLine;
            _deltaMinLineColor = _deltaMinLineStyle.LineColor.WithOpacity(_deltaMinLineStyle.LineOpacity);
            _deltaMinLineShow = GraphGlobal.GraphVisualStyleSettings.GraphEnvelopeDeltaMinLineVisible;

            _deltaMaxLineStyle = GraphGlobal.GraphVisualStyleSettings.GraphEnvelopeDeltaMaxLine;
            _deltaMaxLineColor = _deltaMaxLineStyle.LineColor.WithOpacity(_deltaMaxLineStyle.LineOpacity);
            _deltaMaxLineShow = GraphGlobal.GraphVisualStyleSettings.GraphEnvelopeDeltaMaxLineVisible;

            _trendLineStyle = GraphGlobal.GraphVisualStyleSettings.GraphTrendLine;
            _trendLineColor = _trendLineStyle.LineColor.WithOpacity(_trendLineStyle.LineOpacity);
            _trendFillStyle = GraphGlobal.GraphVisualStyleSettings.GraphTrendFill;
            _trendFillColor = _trendFillStyle.FillColor.WithOpacity(_trendFillStyle.FillOpacity);
            _trendFillShow = _trendFillStyle.Fill;
        }
        #endregion

        /// <summary>
        /// UndoPoint can be used to update the envelope after a undo action was performed.
        /// </summary>
        public override object UndoPoint
        {
            get
            {
                // Throws if no strategy exists yet; undo state is owned entirely by the strategy.
                return _envelopeMode.UndoPoint;
            }
            set
            {
                _envelopeMode.UndoPoint = value;
            }
        }

        #region Dispose


        /// <summary>
        /// Releases resources used by this envelope.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The strategy is disposed once, together with the base object. Further calls do
            // nothing.
            if (!_disposed)
            {
                base.Dispose(disposing);
                if (_envelopeMode != null)
                    _envelopeMode.Dispose();
            }
            _disposed = true;
        }
        #endregion
        #endregion // Overrides


        private CBCGGraphEnvelopeEditChanel _editChanel;
    }
}
