namespace MeldaTra.Measurement.Contracts
{

    /// <summary>
    /// State of reading the protocol. Waiting (0) is the default value.
    /// </summary>
    public enum EBCMMeasurementProtocolReadingState
    {
        /// <summary>
        /// Protocol reading has not started.
        /// </summary>
        Waiting = 0,
        /// <summary>
        /// Protocol reading is in progress.
        /// </summary>
        Running,
        /// <summary>
        /// Protocol reading was cancelled.
        /// </summary>
        Cancel,
        // names used by the device tasks and the groups
        Canceled = Cancel,
        Abort = Cancel,
        TaskCanceled = Cancel,
        /// <summary>
        /// Protocol reading was stopped.
        /// </summary>
        Stop,
        AbortMeasurementCycle = Stop,
        StoppSignal = Stop,
        Aborted = Stop,
        IO, // Task setzt direkt in den IO Status da eine Messüberwachung vermutlich nicht aktiv ist
        Successful = IO,
        Result_WithActivLogging = IO,
        ResultArchivingInProgress = IO,
        Full = IO,
        ReadingNotActiv, // Task Final ohne Fehler und ohne Messwerte
        SkipReading = ReadingNotActiv,
        LoggingIntervalesNotActiv_NoReadingRequired = ReadingNotActiv,
        WorkingOnNextcommand = ReadingNotActiv,
        Invalid = ReadingNotActiv,
        NoReadingError = ReadingNotActiv,
        ProtokolSavedWithError = ReadingNotActiv,
        ReadWithErrors, // Task finished wurde aber mit Fehlern beendet
        CriticalReadingError = ReadWithErrors,
        NoToleranceErrorOccurred = ReadWithErrors,
        /// <summary>
        /// Protocol reading failed.
        /// </summary>
        Error,
        MeasdataReadError = Error,
        ProtocolReadError = Error,
        Failure = Error,
        ResultNotValid = Error,
        // a timeout is no cancel
        Timeout
    }
}
