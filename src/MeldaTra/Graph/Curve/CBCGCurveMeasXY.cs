/*
 * Wraps one measured curve's data as a drawable ZedGraph line on either the Y1 or the Y2 axis. The
 * constructor subscribes to the data object's change events, copies X and the chosen Y series into
 * the point list once, and styles the line. Later changes to Visible or Activ update visibility or
 * style, and every change is passed on to this object's own subscribers. Drawing adds a circle
 * marker at the stored return point of active curves, and Dispose ends the subscription and
 * empties the points.
 */
using MeldaTra.Aop.Behavior;
using MeldaTra.Factory;
using MeldaTra.Factory.Contracts;
using MeldaTra.Graph.Marker;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Utilities.Extemsions;
using System;
using System.ComponentModel;
using ZedGraph;

namespace MeldaTra.Graph.Curve
{
    public class CBCGCurveMeasXY : CBCGCurveBaseXY
    {
        private IBCFAppContext  _appContext              = GlobalFactory.CurrentAppContext;

        /// <summary>
        /// MeasCurve must be assigned before the point list and the style are built, since both
        /// read from it.
        /// </summary>
        public CBCGCurveMeasXY(CBCPCurveDataXY1Y2 curveXY1Y2, bool y2Axis)
            : base(curveXY1Y2.Nr.ToString())
        {
            if (curveXY1Y2 == null) throw new NullReferenceException("CBCPCurveDataXY1Y2");

            this.MeasCurve = curveXY1Y2;
            this.MeasCurve.PropertyChanged += CurveXY1Y2PropertyChanged;
            
            this.Nr              = this.MeasCurve.Nr;          
            _isY2Axis            = y2Axis;

            this.CrateNewPointList();
            this.UpdateVisualStyle();
        }

        /// <summary>
        /// Called from the finalizer, so it unsubscribes and clears the points. The measured curve
        /// data belong to the measurement and stay as they are.
        /// </summary>
        ~CBCGCurveMeasXY() { Dispose(); }

        /// <summary>
        /// Setting MeasCurve to null makes later calls return at once, so the finalizer and an
        /// explicit call do not unsubscribe twice.
        /// </summary>
        public void Dispose()
        {
            if (MeasCurve == null) return;
            MeasCurve.PropertyChanged -= CurveXY1Y2PropertyChanged;
            MeasCurve = null;
            ((IPointListEdit)_points).Clear();
        }
        
        [AOPNotifyPropertyChangedChecked]
        public IBCPMeasCurveDataXY1Y2 MeasCurve { get; set; }

        [AOPNotifyPropertyChangedChecked]
        public int Nr { get; set; }

        public override bool HasY1Value { get { return MeasCurve.Y1 != null && MeasCurve.Y1.Count > 0; } }
        public override bool HasY2Value { get { return MeasCurve.Y2 != null && MeasCurve.Y2.Count > 0; } }

        public override double XMin { get { return MeasCurve.XMin; } }
        public override double XMax { get { return MeasCurve.XMax; } }

        public override double YMin { get { return _isY2Axis ? MeasCurve.Y2Min : MeasCurve.Y1Min; } }
        public override double YMax { get { return _isY2Axis ? MeasCurve.Y2Max : MeasCurve.Y1Max; } }

        /// <summary>
        /// Active curves show markers and use the IO or NIO line style, chosen by the result flag
        /// of their own axis. Inactive curves hide their markers and use the family style, which a
        /// global flag shows or hides.
        /// </summary>
        public override void UpdateVisualStyle()
        {       
            if (MeasCurve.Activ) {
                SetMarkerStyle(GraphGlobal.GraphVisualStyleSettings.GraphCurveMarker); 
                if (_isY2Axis) {
                    if (MeasCurve.ResultY2) SetLineStyle(GraphGlobal.GraphVisualStyleSettings.GraphCurveLineIO);
                    else                    SetLineStyle(GraphGlobal.GraphVisualStyleSettings.GraphCurveLineNIO);
                } else {
                    if (MeasCurve.ResultY1) SetLineStyle(GraphGlobal.GraphVisualStyleSettings.GraphCurveLineIO);
                    else                    SetLineStyle(GraphGlobal.GraphVisualStyleSettings.GraphCurveLineNIO);
                }               
            } else {
                _symbol.IsVisible = false;
                SetLineStyle(GraphGlobal.GraphVisualStyleSettings.GraphCurvesFamily);
                _line.IsVisible = GraphGlobal.GraphVisualStyleSettings.GraphCurvesFamilyVisible;
            }

            // CurveCharId is 1-based: id 3 needs at least three colour entries and reads entry 2.
            // This colour replaces the one SetLineStyle just set, so this step must stay after the
            // style branches.
            if (MeasCurve.CurveCharId > 0) {
                if (_appContext.UserSettings.ExportPrintCurveCharOptionMulticolor && _appContext.ApplicationSettings.PrintCurveCharColors.Length >= MeasCurve.CurveCharId) {
                    // Each colour entry is parsed as a 32-bit ARGB integer; an id beyond the array
                    // length keeps the line colour.
                    var s = System.Convert.ToInt32(_appContext.ApplicationSettings.PrintCurveCharColors[MeasCurve.CurveCharId - 1]);
                    _line.Color = System.Drawing.Color.FromArgb(s);
                }
            }
        }

        /// <summary>
        /// Only Visible and Activ change this curve; every property name, including those two, is
        /// re-raised unchanged.
        /// </summary>
        private void CurveXY1Y2PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName) {
                case "Visible":
                    _isVisible = MeasCurve.Visible;
                    break;
                case "Activ":
                    UpdateVisualStyle();
                    break;
                default: break;
            }
            NotifyPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// The return point is drawn after the line so the marker lies on top, and only when the
        /// curve's axis is relevant.
        /// </summary>
        public override void Draw(System.Drawing.Graphics g, GraphPane pane, int pos, float scaleFactor)
        {
            if (IsDrawingRelevantYAxsis(pane)) {
                base.Draw(g, pane, pos, scaleFactor);
                DrawReturnPoint(g, pane, pos, scaleFactor);
            }
        }

        private void DrawReturnPoint(System.Drawing.Graphics g, GraphPane pane, int pos, float scaleFactor)
        {
            if (MeasCurve.Activ) {
                System.Drawing.PointF drawPoint = (base.IsY2Axis) ? MeasCurve.Y2ReturnPoint : MeasCurve.Y1ReturnPoint;
                // PointF.IsEmpty is true only for (0, 0), so a return point at the origin is not
                // drawn.
                if (!drawPoint.IsEmpty) {
                    float x = CurrentXScale(pane).Transform(drawPoint.X);
                    float y = CurrentYScale(pane).Transform(drawPoint.Y);
                    CBCGChartMarkerRenderer.RenderCircleMarker(g, x, y);
                }
            }
        }

        /// <summary>
        /// Points pair X[i] with Y1[i] or Y2[i] by index. The list is built only from the
        /// constructor, so later changes to the data are not copied into it.
        /// </summary>
        private void CrateNewPointList()
        {
            if (!_isY2Axis) {
                _points = new PointPairList(MeasCurve.X.ToDoubleArray(), MeasCurve.Y1.ToDoubleArray());
            } else {
                _points = new PointPairList(MeasCurve.X.ToDoubleArray(), MeasCurve.Y2.ToDoubleArray()); 
            }
        }
    }
}
