namespace MeldaTra.Measurement.Contracts
{
    /// <summary>
    /// State des MeasurementTask
    /// </summary>
    public enum EBCMMeasurementDeviceState
    {
        /// <summary>
        /// kein Status
        /// </summary>
        None,
        // names used by the device parts, the groups and the forms
        Undefined = None,
        Init = None,
        BeforeDeviceParameter = None,
        /// <summary>
        /// Task must first read in the device states.
        /// </summary>
        Starting,       // Task muss erst die Zustände einlesen
        Start = Starting,
        Running = Starting,
        sync = Starting,
        Configuring = Starting,
        /// <summary>
        /// Actiute PlugInNo flashen im Device setzen
        /// </summary>
        ChangeProgNo,   // Automatischer Progamm-Wechsel je nach polling-Direction.
        ProgramChange = ChangeProgNo,
        Sleep = ChangeProgNo,
        BeforeProgParameter = ChangeProgNo,
        /// <summary>
        /// Auf ein neue Messwerte warten
        /// </summary>
        Polling,        // Nach AdjustmentState die Polling starten
        Measurement = Polling,
        Operational = Polling,
        WorkingPolling = Polling,
        LookingForRequest = Polling,
        polling = Polling,
        /// <summary>
        /// Neuer Messung wurde erkannt
        /// </summary>
        DetectedNewMeasurement,
        NewMeasurementDetected = DetectedNewMeasurement,
        Waiting = DetectedNewMeasurement,
        /// <summary>
        /// Messwerte aus dem Device herunterladen (ResultData)
        /// </summary>
        ReadingResult,
        ReadingMeasurement = ReadingResult,
        BeforeDevice = ReadingResult,
        /// <summary>
        /// Messwerte aus dem Device herunterladen (ResultData z.B Strommessung)
        /// </summary>
        ReadingResultPost,
        ReadingMeasurementDone = ReadingResultPost,
        PrepairPoc = ReadingResultPost,
        BeforeProg = ReadingResultPost,
        /// <summary>
        /// Messprotokoll aus dem Device herunterladen (ProtocolData)
        /// </summary>
        ReadingProtocol,        // Messung beendet (ResultData holen)
        CmdOk = ReadingProtocol,
        /// <summary>
        /// Messprotokoll aus dem Device herunterladen (ProtocolData z.B Wirkstrommessung)
        /// </summary>
        ReadingProtocolPost,    // Messung beendet (ProtocolData holen)
        ReadingProtocolDone = ReadingProtocolPost,
        BeforeProtocol = ReadingProtocolPost,
        MeasureDarklevel = ReadingProtocolPost,
        /// <summary>
        /// Daten an die Report senden
        /// </summary>
        UpdateData,
        Configured = UpdateData,
        AfterProtocol = UpdateData,
        ParameterwayFinished = UpdateData,
        /// <summary>
        /// TaskMessung ist erfolgreich beendet    
        /// </summary>
        Finished,
        Completed = Finished,
        MeasFinished = Finished,
        BeforeResult = Finished,
        MeassureStdAndSpotBack = Finished,
        /// <summary>
        /// Vorgang (Messung) wurde über SPS oder sonstiges abgebrochen
        /// </summary>
        Cancel,         // Messung über SPS abgebrochen
        Canceled = Cancel,
        syncCancel = Cancel,
        BeforeResultError = Cancel,
        /// <summary>
        /// Device stopped. Unlike Cancel and Error, this is a regular stop.
        /// </summary>
        Stop,           // Device angehalten
        Done = Stop,
        syncStop = Stop,
        Complete = Stop,
        Disconnected = Stop,
        Loop = Stop,
        /// <summary>
        /// Measurement aborted by the device.
        /// </summary>
        Error,          // Messung über Device abgebrochen
        Fault = Error,
        ExecutionError = Error,
        StoppedByException = Error,
        /// <summary>
        /// Task is in configuration mode, which SetTaskToConfigMode sets.
        /// </summary>
        Config,
        Ready = Config,
        NotConfigured = Config,
        Scheduled = Config,
        // names of their own (an error is no normal state; Ok and Stopping are neither Polling nor Config)
        DeviceParameterError,
        ProgParameterError,
        Ok,
        CriticalError,
        CommunicationError,
        ProgError,
        CmdError,
        CmdUnknown,
        DeviceError,
        Stopping
    }
}
