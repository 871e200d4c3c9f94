/*
 * Kind of measurement run: Error is -1, Single is 0, Continuous is 1 and NMeasurements is 2. Every
 * other name is an alias, so Stop equals Continuous and None equals Single.
 */
namespace MeldaTra.DeviceManager.Contracts.Enums
{
    public enum EBCDMeasurementTypes
    {
        Error = -1,
        unknown = Error,
        Single = 0,
        noMeasurement = Single,
        None = Single,
        ne = Single,
        Continuous = 1,
        continuousMeasurement = Continuous,
        TriggerMessen = Continuous,
        Stop = Continuous,
        NMeasurements = 2,
        TrackingMeasurement = NMeasurements,
        LiveMessen = NMeasurements
    }
}
