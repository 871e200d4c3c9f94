/*
 * Search event data wrapping the exception object passed to its constructor, so handlers can
 * inspect it.
 */
using System;

namespace GALSAZA.DigiControl.Measurement.Archiv.Searcher
{
    public class EASearchIOExceptionEventArgs : EASearchBaseEventArgs
    {
        public EASearchIOExceptionEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; protected set; }
    }
}
