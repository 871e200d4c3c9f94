using PostSharp.Extensibility;

namespace GALSAZA.DigiControl.Measurement.Archiv.Searcher
{
    /// <summary>
    /// Marks a handler of the search events (ActionEventChanel) of a MeasSearchController. The
    /// project's aspects are not woven in this build, so it only marks the handler.
    /// </summary>
    public sealed class MeasSearchActionAttribute : MulticastAttribute
    {
    }
}
