namespace MeldaTra.Measurement.Contracts
{
    /// <summary>
    /// Task that only watches the first device of a group for a new measurement; the group
    /// reacts to its DetectedNewMeasurement state.
    /// </summary>
    public interface IBCMMeasurementDeviceTriggerTask : IBCMMeasurementDeviceBaseTask
    {
    }
}
