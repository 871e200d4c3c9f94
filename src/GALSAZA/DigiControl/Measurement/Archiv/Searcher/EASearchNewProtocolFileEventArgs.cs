/*
 * Search event data carrying a list of found protocol file records; the constructor stores the
 * list reference as given, not a copy.
 */
using System.Collections.Generic;

namespace GALSAZA.DigiControl.Measurement.Archiv.Searcher
{
    public class EASearchNewProtocolFileEventArgs : EASearchBaseEventArgs
    {
        public EASearchNewProtocolFileEventArgs(List<ArchivMeasProtocolFileSlim> archivFiles)
        {
            ArchivFiles = archivFiles;
        }


        public List<ArchivMeasProtocolFileSlim> ArchivFiles { get; protected set; }
    }
}
