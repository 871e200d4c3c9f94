using System;
using System.ComponentModel;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Utilities.Collections;

namespace MeldaTra.Measurement.Contracts
{
    /// <summary>
    /// Hiermit werden die Prüfling während 
    /// einer Messvorgangruppe verwaltet.
    /// Es koordiniert der Messungsvorgänge bei laufenden Vermessung.
    /// </summary>
    public interface IBCMMeasurementGroupeTask : INotifyPropertyChanged, INotifyPropertyChanging, 
        IEditableObject, ICloneable, IDisposable
    {
        #region public-properties

        /// <summary>
        /// Vermessungsgruppe (Dies sind dann die gewünschten gleichzeitig auszuführenden Messaufgaben (links,rechts,Battery...))
        /// </summary>
        EBCPMeasGroupeType GroupeType { get; set; }

        /// <summary>
        /// Configuration controller of the group. Its contract is not part of these files.
        /// </summary>
        ICBCMeasGroupeConfigController Controller { get; set; }

        /// <summary>
        /// Art der Ausführung der Messvorgänge.
        /// </summary> 
        /// <remarks>
        /// Parallel (alle Devices gleichzeitig) oder Sequntiell (alle Messvorgänge der Reihe nach).
        /// </remarks> 
        EBCPMeasGroupeMode GroupeMode { get; set; }

        /// <summary>
        /// Enthält die zur Messgruppe gehörigen Tasks für die Messabwicklung.
        /// </summary> 
        NotifyObservableCollection<IBCMMeasurementDeviceTask> MeasTasks { get; set; }

        /// <summary>
        /// Liefert den angegeben Task aus den 
        /// gewünschte Gruppe zurück.
        /// </summary>
        /// <remarks>
        /// Task-Key wird aus der Parametrierung geliefert.
        /// </remarks>
        IBCMMeasurementDeviceTask GetMeasTask(Guid taskId);

        /// <summary> Aktueller Status der Vermessungsgruppe (Staus, Config...) </summary>
        EBCMMeasurementGroupeState State { get; set; }

        /// <summary>
        /// Running flag of the group, which callers may set. It is kept apart from State, so both
        /// need to be updated together.
        /// </summary>
        bool IsRunning { get; set; }

        /// <summary>
        /// Info ob im Groupe ein Task dirty ist für den ConfigState
        /// </summary>
        bool HasDirtyStateTasks { get; }

        /// <summary>
        /// Result of the measurement currently running in this group.
        /// </summary>
        EBCPMeasResult MeasResultCurrent { get; set; }

        /// <summary>
        /// Rebuilds the tasks that belong to the given device system id, for example after a device
        /// has been replaced. Task objects held from before the rebuild may then be stale.
        /// </summary>
        void ReCreateDeviceTasks(string deviceSystemId);

        /// <summary>
        /// Dokumentationparameter
        /// </summary>
        CBCPMeasDocu GroupeDoku { get; set; }
        /// <summary>
        /// Statistische Parameter
        /// </summary> 
        CBCPMeasStatisticList GroupeStatistic { get; set; }
        /// <summary>
        /// Defninition wie die Vermessung der Gruppe beendet wird.
        /// </summary>
        EBCPMeasGroupeTerminationdMode GroupeTermination { get; set; }

        #endregion public-properties

        #region public-methods

        /// <summary>
        /// Überprüft ob diese Messung ausführbar ist.
        /// </summary> 
        bool CheckIsDemoExecutable(bool isFromSps);

        /// <summary>
        /// Setzt die Sticstik des Task zurück
        /// </summary>         
        /// <remarks>Es wird über NotifyPrimaryValueChanged informiert</remarks>
        bool ResetStatistik();

        /// <summary>
        /// Startet die Vermessung der ausgewählte Gruppe.
        /// </summary> 
        bool Start();

        /// <summary>
        /// Bricht die Vermessung der ausgewählte Gruppe ab.
        /// </summary> 
        bool Cancel();

        /// <summary>
        /// Stopppt die Vermessung der ausgewählte Gruppe.
        /// </summary> 
        bool Stop();

        /// <summary>
        /// Moves a single task of this group into configuration mode.
        /// </summary>
        bool SetTaskToConfigMode(IBCMMeasurementDeviceTask task);
        /// <summary>
        /// Moves a single task into run mode.
        /// </summary>
        bool SetTaskToRunMode(IBCMMeasurementDeviceTask task);
        /// <summary>
        /// Moves a single task into stop mode.
        /// </summary>
        bool SetTaskToStopMode(IBCMMeasurementDeviceTask task);

        /// <summary>
        /// Opens a measurement cycle for the whole group, and pairs with EndMeasurement.
        /// </summary>
        bool BeginMeasurement();

        /// <summary>
        /// Closes the cycle opened by BeginMeasurement.
        /// </summary>
        bool EndMeasurement();

        /// <summary>
        /// Aborts the group on request of the PLC (SPS). The device state Cancel is documented as
        /// abort via SPS.
        /// </summary>
        bool AbortGroupeFromSps();

       #endregion public-methods

        #region public-properties

        /// <summary>
        /// Info des aktuell Gruppenstatus
        /// </summary> 
        bool IsStop { get; }

        /// <summary>
        /// True while a stop has been requested but not yet completed.
        /// </summary>
        bool IsStopPending { get; }
        /// <summary>
        /// True while a start has been requested but not yet completed.
        /// </summary>
        bool IsStartPending { get; }

        /// <remarks> 
        /// Behandlung der DeviceKomunikation mit EventFiring
        /// </remarks>
        event EventHandler<EBCMMeasurmentGroupeBaseEventArgs> EventChanel;

        /// <summary>
        /// Carries log messages, which presumably feed the model's LogEntrys.
        /// </summary>
        event EventHandler<EBCMMeasurmentLoggingEventArgs> LogEventChanel;

        #endregion public-event

    }
}
