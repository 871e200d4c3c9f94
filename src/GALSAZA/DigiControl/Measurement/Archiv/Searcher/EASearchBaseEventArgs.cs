/*
 * Common abstract base for every event the archive search raises.
 */
namespace GALSAZA.DigiControl.Measurement.Archiv.Searcher
{
    using System;

    public abstract class EASearchBaseEventArgs : EventArgs
    {

    }
}
