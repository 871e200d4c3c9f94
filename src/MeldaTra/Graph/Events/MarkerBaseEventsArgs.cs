/*
 * Common base for marker event data; the protected constructor lets only subclasses be created.
 */
using System;

namespace MeldaTra.Graph.Events
{
    public class MarkerBaseEventsArgs : EventArgs
    {
        protected MarkerBaseEventsArgs()
        {
        }
    }
}
