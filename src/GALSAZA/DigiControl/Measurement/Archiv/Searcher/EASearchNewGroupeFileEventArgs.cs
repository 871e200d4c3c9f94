/*
 * Carries a batch of group file summaries from the search; the group strategy sends a copy for
 * intermediate batches and its pending list at the end.
 */
namespace GALSAZA.DigiControl.Measurement.Archiv.Searcher
{
    using System.Collections.Generic;

    using GALSAZA.DigiControl.Measurement.Archiv;

    public class EASearchNewGroupeFileEventArgs : EASearchBaseEventArgs
    {
        public EASearchNewGroupeFileEventArgs(List<ArchivMeasGroupFileSlim> archivFiles)
        {
            ArchivFiles = archivFiles;
        }

        public List<ArchivMeasGroupFileSlim> ArchivFiles { get; protected set; }
    }
}
