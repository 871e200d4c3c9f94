/*
 * Common base for curves drawn on a ZedGraph pane. It skips drawing when the Y axis the curve
 * belongs to is hidden, applies line and marker settings with their opacities, and passes property
 * change notifications on to subscribers. Subclasses supply the data ranges and decide in
 * UpdateVisualStyle which settings to apply.
 */
using MeldaTra.Graph.Settings;
using MeldaTra.Utilities.Extemsions;
using System;
using System.ComponentModel;
using System.Drawing;
using ZedGraph;

namespace MeldaTra.Graph.Curve
{
    public abstract class CBCGCurveBaseXY : LineItem, INotifyPropertyChanged, INotifyPropertyChanging
    {
        protected CBCGCurveBaseXY(string name) : base(name)
        {
        }

        public override void Draw(Graphics g, GraphPane pane, int pos, float scaleFactor)
        {
            if (IsDrawingRelevantYAxsis(pane)) {
                base.Draw(g, pane, pos, scaleFactor);
            }
        }

        public abstract bool HasY1Value { get; }
        public abstract bool HasY2Value { get; }

        public abstract double XMin { get; }        
        public abstract double XMax { get; } 
        
        public abstract double YMin { get; }
        public abstract double YMax { get; }      

        public abstract void UpdateVisualStyle();

        /// <summary>
        /// For a Custom dash style, the first two entries of LineTypeCustom become the dash-on and
        /// dash-off lengths, so that array needs at least two entries in that case; other styles do
        /// not read it.
        /// </summary>
        protected void SetLineStyle(BCGGraphSettingsLine settings)
        {
            _line.Color = settings.LineColor.WithOpacity(settings.LineOpacity);
            _line.Width          = settings.LineWidth;
            _line.Style          = settings.LineType;
            if (settings.LineType == System.Drawing.Drawing2D.DashStyle.Custom) {
                _line.DashOn     = settings.LineTypeCustom[0];
                _line.DashOff    = settings.LineTypeCustom[1];
            }
        }

        protected void SetMarkerStyle(BCGGraphSettingsCurveMarker markerStyle)
        {
            _symbol.IsVisible    = markerStyle.Visible;
            _symbol.Size         = markerStyle.MarkerSize;
            _symbol.Type         = markerStyle.MarkerTyp;
            _symbol.Border.Width = markerStyle.LineWidth;
            _symbol.Border.Color = markerStyle.LineColor.WithOpacity(markerStyle.LineOpacity);
            _symbol.Fill.IsVisible = markerStyle.FillVisible;
            _symbol.Fill.Color     = markerStyle.FillColor.WithOpacity(markerStyle.FillOpacity);
        }

        /// <summary>
        /// A curve is drawn when both main axes are visible, when it is a Y1 curve and the Y axis
        /// is visible, or when it is a Y2 curve and either the Y2 axis or a second entry in
        /// YAxisList is visible. For example, with only the Y axis shown, a Y2 curve is skipped.
        /// </summary>
        protected bool IsDrawingRelevantYAxsis(GraphPane graph)
        {
            if (graph.Y2Axis.IsVisible && graph.YAxis.IsVisible)                     return true;
            else if (graph.YAxis.IsVisible && !base.IsY2Axis)                        return true;
            else if ((graph.Y2Axis.IsVisible || (graph.YAxisList.Count > 1 && graph.YAxisList[1].IsVisible)) && base.IsY2Axis)  return true;
            else return false;
        }

        internal Scale CurrentXScale(GraphPane graphPane) { return graphPane.XAxis.Scale; }
        /// <summary>
        /// Picks the scale of the axis this curve is plotted against, which is used to turn data
        /// values into pixels.
        /// </summary>
        internal Scale CurrentYScale(GraphPane graphPane) { return base.IsY2Axis ? graphPane.Y2Axis.Scale : graphPane.YAxis.Scale; }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The accessors are empty, so handlers added to PropertyChanging are dropped and never
        /// called.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging { add { } remove { } }
           
        public void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
