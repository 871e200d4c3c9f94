namespace MeldaTra.DeviceManager.Contracts.Enums
{
    /// <summary>
    /// Measurement mode reported by CheckDauermessungAktiv; Error is returned when it cannot be
    /// determined.
    /// </summary>
    public enum EBCDMeasurementTypes
    {
        Error = -1,
        Single = 0,
        Continuous = 1,
        NMeasurements = 2
    }
}
