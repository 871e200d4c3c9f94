/*
 * Marker event data that carries no values beyond its type.
 */
namespace MeldaTra.Graph.Events
{
    public class MarkerClearEventsArgs : MarkerBaseEventsArgs
    {
        public MarkerClearEventsArgs() : base()
        {
        }
    }
}
