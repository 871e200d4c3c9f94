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
        /// <summary>
        /// Polling was stopped.
        /// </summary>
        Stop,
        /// <summary>
        /// Es wurde ein neues Messung detektiert
        /// </summary>
        NewMeas,
        /// <summary>
        /// Make stop within an error
        /// </summary>
        Error,
        /// <summary>
        /// Master und Slave an Sequentiell gekoppelt Test muss beide patch-Devices durchlaufen.
        /// </summary>
        SequentiellChange
    }
}
