/*
 * Event data carrying a polling progress counter as an unsigned 64-bit value, fixed at
 * construction.
 */
using System;

namespace MeldaTra.Measurement.Contracts
{
    public class EBCMMeasurmentDevicePollingProgressEventArgs : EventArgs
    {
        public EBCMMeasurmentDevicePollingProgressEventArgs(ulong progress)
        {
            Progress = progress;
        }

        public ulong Progress { get; protected set; }
    }
}
