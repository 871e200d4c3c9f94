/*
 * Lets one chart marker appear in several ZedGraph panes: each pane's object list holds its own
 * wrapper, and drawing, hit tests and image-map coordinates are all passed straight to the shared
 * MarkerObject.
 */
using System.Drawing;
using ZedGraph;

namespace MeldaTra.Graph.Marker
{
    /// <summary>
    /// Marker Wrapper: jede Grafik (Pane) bekommt ihre eigene Fassade für denselben Marker.
    /// </summary>
    internal class CBCGMarkerFasade : GraphObj
    {
        public CBCGChartMarker MarkerObject { get; set; }

        public CBCGMarkerFasade(CBCGChartMarker markerObject)
        {
            MarkerObject = markerObject;
            // ZOrder and clipping are read only here; assigning another MarkerObject later does
            // not update them.
            ZOrder = markerObject.ZOrder;
            IsClippedToChartRect = markerObject.IsClippedToChartRect;
        }

        public override void Draw(Graphics g, PaneBase pane, float scaleFactor) => MarkerObject.Draw(g, pane, scaleFactor);

        public override bool PointInBox(PointF pt, PaneBase pane, Graphics g, float scaleFactor) => MarkerObject.PointInBox(pt, pane, g, scaleFactor);

        public override void GetCoords(PaneBase pane, Graphics g, float scaleFactor, out string shape, out string coords) => MarkerObject.GetCoords(pane, g, scaleFactor, out shape, out coords);
    }
}
