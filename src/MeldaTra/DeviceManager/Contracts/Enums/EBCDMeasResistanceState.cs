/*
 * Result of a resistance measurement. Negative values mean no usable result, 0 means a valid one,
 * and positive values name an error kind.
 */
namespace MeldaTra.DeviceManager.Contracts.Enums
{
    public enum EBCDMeasResistanceState
    {
        NoMeasurement = -3,
        Error = -2,
        Cancelled = -1,
        Canceled = Cancelled,
        /// <summary>
        /// Messung gültig
        /// </summary>
        AvailableMeasurement = 0,
        Ok = AvailableMeasurement,
        ErrorMeasurementRangeExceeded = 1,
        ErrorCurrentOverflow = 2,
        ErrorVoltageOverflow = 3,
        /// <summary>
        /// 8, 16 and 32 are single bits, unlike the values 1 to 3.
        /// </summary>
        ErrorTemperatureCompensation = 8,
        ErrorPt100Measurement = 16,
        ErrorCableBreak = 32,
    }
}
