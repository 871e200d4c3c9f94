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
        /// <summary>
        /// Protocol reading was stopped.
        /// </summary>
        Stop,
        IO, // Task setzt direkt in den IO Status da eine Messüberwachung vermutlich nicht aktiv ist
        ReadingNotActiv, // Task Final ohne Fehler und ohne Messwerte
        ReadWithErrors, // Task finished wurde aber mit Fehlern beendet
        /// <summary>
        /// Protocol reading failed.
        /// </summary>
        Error
    }
}
