using MeldaTra.Communication.Enums;

namespace MeldaTra.Measurement.Contracts
{

    /// <summary>
    /// Slave side of a master/slave pair. Its result is reported as SlaveSyncState, synchronised
    /// from the master, and the Fire methods let the master raise the slave's events in its name.
    /// </summary>
    public interface IBCMMeasurementDeviceSlaveTask : IBCMMeasurementDeviceTask
    {
        /// <summary>
        /// Definition des Kanels der gewünschte Gerätegruppe
        /// </summary>
        string Chanel { get; }

        /// <summary>
        /// Zugehöriges Master
        /// </summary>
        IBCMMeasurementDeviceMasterTask Master { get; }

        /// <summary>
        /// Synchrones Ergebnis des Slave vom Master
        /// </summary>
        EBCMMeasurementDeviceState SlaveSyncState { get; }

        /// <summary>
        /// Stoß das ErrorEvent an.
        /// </summary> 
        void FireErrorEvent(EBCCCommunicationErrors errorCode, string errCmd);

        /// <summary>
        /// Stoß das StateChangeEvent an.
        /// </summary> 
        void FireStateChangedEvent(EBCMMeasurementDeviceState state);
        /// <summary>
        /// Raises PollingProgressChanel with the given progress count. The value is unsigned, so it
        /// is never negative.
        /// </summary>
        void FirePollingProgressEvent(ulong progress);
    }
}
