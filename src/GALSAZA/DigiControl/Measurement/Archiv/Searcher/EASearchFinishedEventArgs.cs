/*
 * A second state-change event data type with a found-file count, set once by its constructor.
 */
namespace GALSAZA.DigiControl.Measurement.Archiv.Searcher
{
    public class EASearchFinishedEventArgs : EASearchStateChangedEventArgs
    {
        public long FoundFiles { get; protected set; }

        public EASearchFinishedEventArgs(long foundFiles)
        {
            FoundFiles = foundFiles;
        }

    }
}
