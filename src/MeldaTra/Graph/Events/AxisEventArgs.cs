/*
 * Event data naming the graph axis an event refers to; only the constructor or a subclass can set
 * it.
 */
using System;

namespace MeldaTra.Graph.Events
{
    public class AxisEventArgs : EventArgs
    {
        public EBCGGraphAxis Axis { get; protected set; }

        public AxisEventArgs(EBCGGraphAxis axis) : base()
        {
            Axis = axis;            
        }
    }
}
