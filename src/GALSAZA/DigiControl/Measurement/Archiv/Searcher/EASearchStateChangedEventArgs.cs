/*
 * Abstract base for search events reporting progress or state, like file counts.
 */
namespace GALSAZA.DigiControl.Measurement.Archiv.Searcher
{

    public abstract class EASearchStateChangedEventArgs : EASearchBaseEventArgs
    {
    }
}
