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
        /// <summary>
        /// Task must first read in the device states.
        /// </summary>
        Starting,       // Task muss erst die Zustände einlesen
        /// <summary>
        /// Actiute PlugInNo flashen im Device setzen
        /// </summary>
        ChangeProgNo,   // Automatischer Progamm-Wechsel je nach polling-Direction.
        /// <summary>
        /// Auf ein neue Messwerte warten
        /// </summary>
        Polling,        // Nach AdjustmentState die Polling starten
        /// <summary>
        /// Neuer Messung wurde erkannt
        /// </summary>
        DetectedNewMeasurement,
        /// <summary>
        /// Messwerte aus dem Device herunterladen (ResultData)
        /// </summary>
        ReadingResult,
        /// <summary>
        /// Messwerte aus dem Device herunterladen (ResultData z.B Strommessung)
        /// </summary>
        ReadingResultPost,
        /// <summary>
        /// Messprotokoll aus dem Device herunterladen (ProtocolData)
        /// </summary>
        ReadingProtocol,        // Messung beendet (ResultData holen)
        /// <summary>
        /// Messprotokoll aus dem Device herunterladen (ProtocolData z.B Wirkstrommessung)
        /// </summary>
        ReadingProtocolPost,    // Messung beendet (ProtocolData holen)
        /// <summary>
        /// Daten an die Report senden
        /// </summary>
        UpdateData,
        /// <summary>
        /// TaskMessung ist erfolgreich beendet    
        /// </summary>
        Finished,
        /// <summary>
        /// Vorgang (Messung) wurde über SPS oder sonstiges abgebrochen
        /// </summary>
        Cancel,         // Messung über SPS abgebrochen
        /// <summary>
        /// Device stopped. Unlike Cancel and Error, this is a regular stop.
        /// </summary>
        Stop,           // Device angehalten
        /// <summary>
        /// Measurement aborted by the device.
        /// </summary>
        Error,          // Messung über Device abgebrochen
        /// <summary>
        /// Task is in configuration mode, which SetTaskToConfigMode sets.
        /// </summary>
        Config,
    }
}
