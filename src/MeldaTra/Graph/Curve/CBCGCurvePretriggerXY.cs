/*
 * Draws the pretrigger section recorded for a measured curve as its own ZedGraph line on the Y1 or
 * Y2 axis. Points and ranges come from the pretrigger data, while activity, results and visibility
 * come from the measured curve. Its change events are followed the same way as in CBCGCurveMeasXY,
 * but with the pretrigger line styles and without a return point or curve colour.
 */
using MeldaTra.Parameters.Contracts;
using MeldaTra.Utilities.Extemsions;
using System;
using System.ComponentModel;
using ZedGraph;

namespace MeldaTra.Graph.Curve
{
    public class CBCGCurvePretriggerXY : CBCGCurveBaseXY
    {
        /// <summary>
        /// The curve is named after the measured curve's number followed by " Pre", for example "7
        /// Pre". Both objects must be set before the point list and the style are built.
        /// </summary>
        public CBCGCurvePretriggerXY(CBCPCurveDataXY1Y2 curveXY1Y2, CBCPCurveBaseDataXY1Y2 pretrigger, bool y2Axis)
            : base(String.Format("{0} Pre", curveXY1Y2.Nr))
        {
            if (curveXY1Y2 == null) throw new NullReferenceException("curveXY1Y2");
            if (pretrigger == null) throw new NullReferenceException("pretrigger");

            this.Pretrigger = pretrigger;

            this.MeasCurve       = curveXY1Y2;
            this.MeasCurve.PropertyChanged += MeasCurveXY1Y2PropertyChanged;
            
            _isY2Axis            = y2Axis;

            this.CrateNewPointList();
            this.UpdateVisualStyle();
        }

        public CBCPCurveBaseDataXY1Y2 Pretrigger { get; set; }
        public CBCPCurveDataXY1Y2 MeasCurve { get; set; }

        public override bool HasY1Value { get { return Pretrigger.Y1 != null && Pretrigger.Y1.Count > 0; } }
        public override bool HasY2Value { get { return Pretrigger.Y2 != null && Pretrigger.Y2.Count > 0; } }

        public override double XMin { get { return Pretrigger.XMin; } }
        public override double XMax { get { return Pretrigger.XMax; } }

        public override double YMin { get { return _isY2Axis ? Pretrigger.Y2Min : Pretrigger.Y1Min; } }
        public override double YMax { get { return _isY2Axis ? Pretrigger.Y2Max : Pretrigger.Y1Max; } }

        /// <summary>
        /// The style follows the measured curve. An active curve gets markers and the pretrigger IO
        /// or NIO line, chosen by its result for this axis; an inactive curve gets the family style
        /// with hidden markers.
        /// </summary>
        public override void UpdateVisualStyle()
        {
            if (MeasCurve.Activ) {
                SetMarkerStyle(GraphGlobal.GraphVisualStyleSettings.GraphCurveMarker); 
                if (_isY2Axis) {
                    if (MeasCurve.ResultY2) SetLineStyle(GraphGlobal.GraphVisualStyleSettings.GraphPretriggerCurveLineIO);
                    else                   SetLineStyle(GraphGlobal.GraphVisualStyleSettings.GraphPretriggerCurveLineNIO);
                } else {
                    if (MeasCurve.ResultY1) SetLineStyle(GraphGlobal.GraphVisualStyleSettings.GraphPretriggerCurveLineIO);
                    else                   SetLineStyle(GraphGlobal.GraphVisualStyleSettings.GraphPretriggerCurveLineNIO);
                }           
            } else {
                _symbol.IsVisible = false;
                SetLineStyle(GraphGlobal.GraphVisualStyleSettings.GraphCurvesFamily);
                _line.IsVisible = GraphGlobal.GraphVisualStyleSettings.GraphCurvesFamilyVisible;
            }
        }

        /// <summary>
        /// Visible and Activ of the measured curve update this line, and each property name is
        /// re-raised to this object's subscribers.
        /// </summary>
        private void MeasCurveXY1Y2PropertyChanged(object sender, PropertyChangedEventArgs e)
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
        /// Pairs pretrigger X values with Y1 or Y2 by index, once, at construction.
        /// </summary>
        private void CrateNewPointList()
        {
            if (!_isY2Axis) {
                _points = new PointPairList(Pretrigger.X.ToDoubleArray(), Pretrigger.Y1.ToDoubleArray());
            } else {
                _points = new PointPairList(Pretrigger.X.ToDoubleArray(), Pretrigger.Y2.ToDoubleArray()); 
            }
        }
    }
}
