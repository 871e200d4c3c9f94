using MeldaTra.Logging.Enums;
using MeldaTra.Parameters.Contracts;

namespace MeldaTra.Measurement.Contracts
{
    /// <summary> Interface für ein Logeintrag </summary>
    /// <remarks> Hier wird am Ende das WPF DataTemplate gebunden </remarks>
    public interface IBCMMeasurementLogEntry
    {
        /// <summary> Laufende Nummer der Meldung </summary>
        int No { get; }

        /// <summary> System DateTime wann das Ereigniss eingetretten ist </summary>
        System.DateTime Occure { get; }

        /// <summary> EBCLLogLevel-Wert des Logging entspricht. </summary>
        EBCLLogLevel Level { get; }

        /// <summary>
        /// The measurement group this entry belongs to.
        /// </summary>
        EBCPMeasGroupeType Groupe { get; }

        /// <summary> Technisch Beschreibung als String </summary>
        string Text { get; }
    }
    /// <summary>
    /// Log entry that also points at the device task it concerns.
    /// </summary>
    public interface IBCMMeasurementLogEntryDeviceTask : IBCMMeasurementLogEntry
    {
        /// <summary> Liefert die DeviceTask die dieser Logeintrag betrifft </summary>
        IBCMMeasurementDeviceBaseTask DeviceTask { get; }
    }
}
