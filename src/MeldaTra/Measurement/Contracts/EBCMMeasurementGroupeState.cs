namespace MeldaTra.Measurement.Contracts
{
    /// <summary>
    /// Lifecycle of a measurement group. Stop is the first member and so has the value 0, which
    /// makes it the default state of a new group.
    /// </summary>
    public enum EBCMMeasurementGroupeState
    {
        /// <summary>
        /// Die Messgruppe ist gestoppt (im initiale Staus obwohl dann keine Tasks existiert)
        /// </summary>
        Stop,
        // names used by the groups and the forms
        Stopped = Stop,
        Undefined = Stop,
        /// <summary>
        /// Nach der Stop-Phase ist es erforderlich die Messvorgang in einer frisch erstellte Statut zu configurieren (TaskList erstellen...)
        /// </summary>
        Config,
        Configuring = Config,
        Init = Config,
        Edit = Config,
        /// <summary>
        /// Messvorgang wurde angehaltet  
        /// </summary>
        Cancel,
        Canceled = Cancel,
        /// <summary>
        /// Messvorgang wird gerade abgebrochen  
        /// </summary>
        Canceling,
        Stopping = Canceling,
        /// <summary>
        /// Start wurde ausgelöst alle Tasks wurden gestartet und warten auf ersten Messwert
        /// </summary>
        Polling,
        Paused = Polling,
        /// <summary>
        /// Start wurde ausgelöst alle Tasks wurden gestartet
        /// </summary>
        Starting,
        WaitUp = Starting,
        /// <summary>
        /// Fehlerfreie Durchführung der Vermessungsgruppe
        /// </summary>
        Running,
        /// <summary>
        /// Nach fehlerfreie Durchführung der Vermessungsgruppe werden die Daten in der Statistik/Result aufbereitet
        /// </summary>
        Finished,
        New = Finished,
        Ready = Finished,
        /// <summary>
        /// Die Messgruppe wurde mit einem Fehler beendet
        /// </summary>
        Error,
        Failure = Error
    }
}
