/*
 * Marker event data carrying an array of marker points and a show flag. Both are fixed at
 * construction except by subclasses, and the array is stored as passed.
 */
using MeldaTra.Graph.Marker;

namespace MeldaTra.Graph.Events
{
    public class MarkerUpdateStateEventsArgs : MarkerBaseEventsArgs
    {
        public CBCGChartMarkerPoint[] MarkerPoints { get; protected set; }
        public bool Show { get; protected set; }

        public MarkerUpdateStateEventsArgs(bool show, CBCGChartMarkerPoint[] markerPoint)  : base()
        {
            MarkerPoints = markerPoint;
            Show = show;
        }
    }
}
