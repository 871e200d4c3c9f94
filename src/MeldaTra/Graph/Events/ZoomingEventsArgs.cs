/*
 * Event data holding a minimum and a maximum for zooming; both stay publicly settable after
 * construction, so handlers can change them.
 */
using System;

namespace MeldaTra.Graph.Events
{
    public class ZoomingEventsArgs : EventArgs
    {
        public double Min { get; set; }
        public double Max { get; set; }

        public ZoomingEventsArgs(double min, double max)
        {
            Min = min;
            Max = max;
        }
    }
}
