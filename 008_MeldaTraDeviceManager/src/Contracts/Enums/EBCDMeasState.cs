namespace MeldaTra.DeviceManager.Contracts.Enums
{
    /// <summary>
    /// Measurement progress; negative values mean error or cancellation.
    /// </summary>
    public enum EBCDMeasState
    {
        Error = -2,
        Cancelled = -1,
        NoMeasurement = 0,
        AvailableMeasurement = 1,
        NewMeasurement = 2,
    }
}
