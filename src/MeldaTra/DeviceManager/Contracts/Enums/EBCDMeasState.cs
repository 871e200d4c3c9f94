/*
 * Measurement state with only six distinct values, from -2 to 3, each carrying many alias names.
 */
namespace MeldaTra.DeviceManager.Contracts.Enums
{
    public enum EBCDMeasState
    {
        /// <summary>
        /// Every alias has the same number as its target. Because of that, two aliases of one value
        /// cannot both be case labels in a switch, and ToString may return any of the names for
        /// that value.
        /// </summary>
        Error = -2,
        // names used by the device parts and the laboratory forms
        ErrorCommunication = Error,
        ErrorAbort = Error,
        StateError = Error,
        ErrorOnGetProductionMeasurement = Error,
        measStNIOComErr = Error,
        DeviceAcquisitionError = Error,
        SoftwareError = Error,
        InitError = Error,
        MeasurementAlreadyCompleted = Error,
        Cancelled = -1,
        MeasCanceld = Cancelled,
        Cancel = Cancelled,
        Canceled = Cancelled,
        DeviceAcquisitionCanceled = Cancelled,
        CancelationPending = Cancelled,
        Stopped = Cancelled,
        /// <summary>
        /// MeasurementIsRunning and Stopped equal Cancelled, so comparing against them cannot tell
        /// a running measurement from a cancelled one.
        /// </summary>
        MeasurementIsRunning = Cancelled,
        NoMeasurement = 0,
        MeasNotDone = NoMeasurement,
        StateNone = NoMeasurement,
        None = NoMeasurement,
        NotAvailable = NoMeasurement,
        NoMeasValueAvailable = NoMeasurement,
        NotStartedOrMeasuring = NoMeasurement,
        /// <summary>
        /// Success is 0, the same as NoMeasurement and the default value of the enum.
        /// </summary>
        Success = NoMeasurement,
        MeasParamsReadFromDevice = NoMeasurement,
        MeasurementNotAvailable = NoMeasurement,
        AvailableMeasurement = 1,
        StateNoNew = AvailableMeasurement,
        NewNotAvailable = AvailableMeasurement,
        /// <summary>
        /// NoNewValueAvailable is 1 here, while NewValueAvailable below is 2.
        /// </summary>
        NoNewValueAvailable = AvailableMeasurement,
        MeasresultNew = AvailableMeasurement,
        Done = AvailableMeasurement,
        Ok = AvailableMeasurement,
        DownloadSuccess = AvailableMeasurement,
        Ready = AvailableMeasurement,
        Work = AvailableMeasurement,
        MeasResultsChanged = AvailableMeasurement,
        ProtocolFinished = AvailableMeasurement,
        NewMeasurement = 2,
        NewValueAvailable = NewMeasurement,
        MeasresultComplete = NewMeasurement,
        /// <summary>
        /// Read ended without telling whether a measurement is there.
        /// </summary>
        Indeterminate = 3,
        /// <summary>
        /// NoMeasDataAvailable is 3, which is different from NoMeasurement (0).
        /// </summary>
        NoMeasDataAvailable = Indeterminate
    }
}
