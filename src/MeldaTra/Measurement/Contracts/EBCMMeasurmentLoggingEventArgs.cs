/*
 * Event data that hands one measurement log entry, set at construction, to subscribers.
 */
using System;

namespace MeldaTra.Measurement.Contracts
{
    public class EBCMMeasurmentLoggingEventArgs : EventArgs
    {
        public EBCMMeasurmentLoggingEventArgs(IBCMMeasurementLogEntry logEntry)
        {
            LogEntry = logEntry;
        }

        public IBCMMeasurementLogEntry LogEntry { get; protected set; }
    }
}
