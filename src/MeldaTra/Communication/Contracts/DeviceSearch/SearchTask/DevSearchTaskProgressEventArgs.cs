using System;

namespace MeldaTra.Communication.Contracts.DeviceSearch.SearchTask
{
    /// <summary>
    /// Ereignisdaten für den Suchvorgang
    /// </summary>
    public class DevSearchTaskProgressEventArgs : EventArgs
    {
        /// <summary>Erzeugt ein neues Objekt vom Typ <see cref="DevSearchTaskProgressEventArgs" />.</summary>
        /// <param name="max">Maximale anzahl der Versuche</param>
        /// <param name="current">Samplewert</param>
        public DevSearchTaskProgressEventArgs(int max, int current)
        {
            // Max and Current are stored as given, with no check that Current is within Max.
            Max = max;
            Current = current;
        }

        /// <summary>
        /// Progress Max
        /// </summary>
        public int Max { get; protected set; }

        /// <summary>
        /// Progress Current
        /// </summary>
        public int Current { get; protected set; }
    }
}
