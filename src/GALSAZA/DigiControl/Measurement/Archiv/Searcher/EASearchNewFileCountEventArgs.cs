/*
 * Carries the running total of accepted archive files, raised just before each batch of group
 * files.
 */
namespace GALSAZA.DigiControl.Measurement.Archiv.Searcher
{
    public class EASearchNewFileCountEventArgs : EASearchStateChangedEventArgs
    {
        public long FoundFiles { get; protected set; }

        public EASearchNewFileCountEventArgs(long foundFiles)
        {
            FoundFiles = foundFiles;
        }

    }
}
