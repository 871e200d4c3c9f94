using System;
using System.ComponentModel;
using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts;

namespace MeldaTra.Measurement.Contracts
{
    /// <summary>
    /// This is a task (master or slave) of a 
    /// group of measurement tasks (IBCMeasurementDeviceTask)
    /// related to a specific group.
    /// </summary>
    /// <remarks>
    /// Every task represents a device such as a power supply, 
    /// a resistance box, a switch, or other instruments configured
    /// to be used in a measurment group.
    /// </remarks>
    public interface IBCMMeasurementDeviceBaseTask : IDisposable,
        INotifyPropertyChanged, INotifyPropertyChanging
    {
        #region public-properties

        /// <summary>
        /// The instrument this task drives. Several tasks can share one device, since the
        /// configuration state AlreadyInUse reports that case.
        /// </summary>
        IBCDDevice Device { get; set; }

        /// <summary>
        /// Parametrierte Device-Key
        /// </summary>
        string MeasDeviceKey { get; set; }

        /// <summary>
        /// The task name set from the parameters. UIDeviceTaskname is the read-only name meant for
        /// display.
        /// </summary>
        string TaskName { get; set; }

        /// <summary>
        /// Gibt den letzten aufgetretene Fehler zurück.
        /// </summary>
        EBCCCommunicationErrors ErrorCode { get; }

        /// <summary>
        /// Die letzten aufgetretene Fehlerbeschreibung
        /// </summary>
        string ErrorText { get; }

        /// <summary>
        /// Aktuell Fehlerzähler
        /// </summary>
        int ErrorCounter { get; }

        /// <summary>
        /// Taskname für die UI
        /// </summary>
        string UIDeviceTaskname { get; }

        /// <summary>
        /// Aktueller Schritt in der die Task sich befindet
        /// </summary> 
        EBCMMeasurementDeviceState State { set; get; }

        /// <summary>
        /// True once the task has reached its stop state. The measurement model's IsStop combines
        /// this flag over all devices.
        /// </summary>
        bool IsStop { get; }

        #endregion public-properties

        #region public-methods

        /// <summary>
        /// Startet eine DeviceTask.
        /// </summary> 
        bool Start();

        /// <summary>
        /// Overload of Start whose flag decides whether the start request itself is set. The
        /// parameterless Start carries no such flag.
        /// </summary>
        bool Start(bool setDoStart);

        /// <summary>
        /// Bricht aktuell Device-Vorgang ab.
        /// </summary> 
        bool Cancel();

        /// <summary>
        ///Stoppt eine Device-Vorgang.
        /// </summary> 
        bool Stop();

        /// <summary>
        /// Setzt in den Konfiguration</summary> 
        bool Config();
        #endregion public-methods

        #region public-event

        /// <summary>
        /// Running flag that callers may also set. It is declared in the event region but it is a
        /// property, not an event.
        /// </summary>
        bool IsRunning { get; set; }

        /// <summary>
        /// Channel for state and error notifications of the task. A slave raises them through
        /// FireErrorEvent and FireStateChangedEvent.
        /// </summary>
        event EventHandler<EBCMMeasurmentDeviceTaskBaseEventArgs> EventChanel;

        /// <summary>
        /// Event des aktuellen Progress des Pollings.
        /// </summary>
        event EventHandler<EBCMMeasurmentDevicePollingProgressEventArgs> PollingProgressChanel;

        #endregion public-event

    }
}
