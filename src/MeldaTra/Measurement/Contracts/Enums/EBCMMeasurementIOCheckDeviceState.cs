namespace MeldaTra.Measurement.Contracts.Enums
{
    /// <summary>
    /// Check der Device-Kommunikation.
    /// Prüfung auf vorhandensein der Devices aus der Parameter Liste.
    /// </summary>
    public enum EBCMMeasurementIOCheckDeviceState
    {
        /// <summary>
        /// CheckDeviceState noch nicht überprüft.
        /// </summary>
        None,
        /// <summary>
        /// Alle Devices in der Dient-Box vorhanden und auf einer neuen IP gesetzt
        /// </summary>
        DevicesFoundNewIp,
        /// <summary>
        /// Nicht alle Devices des Checkes wurden gefunden.
        /// </summary>
        MissingDevices
    }
}
