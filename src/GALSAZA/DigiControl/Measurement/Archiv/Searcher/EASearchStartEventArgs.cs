/*
 * State-change event data with no fields of its own; its type alone is the information.
 */
namespace GALSAZA.DigiControl.Measurement.Archiv.Searcher
{
    public class EASearchStartEventArgs : EASearchStateChangedEventArgs
    {
        public EASearchStartEventArgs()
        {
        }
    }
}
