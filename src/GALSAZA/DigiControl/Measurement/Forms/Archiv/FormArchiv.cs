/*
 * Defines two selector enums for the archive: one picks Protocol, Group or Excel mode, the other
 * narrows results.
 */
using System.Collections.Concurrent;
using System.Windows.Forms;
using System.IO.Compression;
using System.Runtime.CompilerServices;

using MeldaTra.Reporting;
using GALSAZA.DigiControl.Measurement.Archiv.Searcher;
using GALSAZA.DigiControl.Resources;

namespace GALSAZA.DigiControl.Measurement.Forms.Archiv
{
    public enum EMeasArchivFilterMode
    {
        Protocol,

        Group,

        Excel
    }
    
    public enum EMeasArchivResultSearchMode
    {
        OnlyIO,

        OnlyNIO,

        /// <summary>
        /// With no explicit values, NoFilter is 2.
        /// </summary>
        NoFilter,
    }
}
