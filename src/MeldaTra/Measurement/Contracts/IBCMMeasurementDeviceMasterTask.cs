namespace MeldaTra.Measurement.Contracts
{
    /// <summary>
    /// Master side of a master/slave pair on one channel. Slave and Master point at each other, so
    /// the two must be created and released together.
    /// </summary>
    public interface IBCMMeasurementDeviceMasterTask : IBCMMeasurementDeviceTask
    {
        /// <summary>
        /// Definition des Kanels der gewünschte Gerätegruppe
        /// </summary>
        string Chanel { get; }

        /// <summary>
        /// Zugehöriges Slave 
        /// </summary>
        IBCMMeasurementDeviceSlaveTask Slave { get; }
    }
}
