/*
 * Event data carrying the highlighted element as a string, set once in the constructor.
 */
using System;

namespace MeldaTra.Graph.Events
{
    public class EvaluationObjectHighlightedEventsArgs : EventArgs
    {
        public string Element { get; protected set; }
                
        public EvaluationObjectHighlightedEventsArgs(string element)
        {
            Element = element;
        }        
    }
}
