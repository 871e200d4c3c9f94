/*
 * State-change event data holding a found-file count, given to the constructor and read-only
 * outside derived classes.
 */
namespace GALSAZA.DigiControl.Measurement.Archiv.Searcher
{
    public class EASearchCancelEventArgs : EASearchStateChangedEventArgs
    {
        public long FoundFiles { get; protected set; }

        public EASearchCancelEventArgs(long foundFiles)
        {
            FoundFiles = foundFiles;
        }
    }
}
