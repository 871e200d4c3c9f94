namespace MeldaTra.Measurement.Contracts
{
    /// <summary>
    /// State of the polling loop. None is the initial value.
    /// </summary>
    public enum EBCMMeasurementPollingState
    {
        /// <summary>
        /// Polling not yet started.
        /// </summary>
        None,
        /// <summary>
        /// Polling in progress.
        /// </summary>
        Running,
        /// <summary>
        /// Polling was cancelled.
        /// </summary>
        Cancel,
        // names used by the device tasks
        Canceled = Cancel,
        Abort = Cancel,
        PollingEnd = Cancel,
        Break = Cancel,
        cancelled = Cancel,
        /// <summary>
        /// Polling was stopped.
        /// </summary>
        Stop,
        AbortMeasurementCycle = Stop,
        PollingStopped = Stop,
        PollingStop = Stop,
        /// <summary>
        /// Es wurde ein neues Messung detektiert
        /// </summary>
        NewMeas,
        Done = NewMeas,
        ForceMeasurementRead = NewMeas,
        NewMeasResult = NewMeas,
        MeasrequestDetected = NewMeas,
        Success = NewMeas,
        Goto_ResultRead = NewMeas,
        programChangedTriggered = NewMeas,
        /// <summary>
        /// Make stop within an error
        /// </summary>
        Error,
        PollingError = Error,
        /// <summary>
        /// Master und Slave an Sequentiell gekoppelt Test muss beide patch-Devices durchlaufen.
        /// </summary>
        SequentiellChange,
        Restart_ResultRead = SequentiellChange,
        updatePollingProgram = SequentiellChange
    }
}
