using System;
using MeldaTra.Measurement.Contracts.Enums;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Graph.Events;

namespace MeldaTra.Measurement.Contracts
{
    /// <summary>
    /// Prinzip: 
    /// Jeder Task ist ein ein Bindeglied zwischen dem Plugin-Steuerung und der Geräteverbindung.
    /// Der PlugIn ist über Events an den Task gebunden.
    /// Der Task wird im Measurement (Group[n]) erstellt und von dort gestartet und im Fehlerfall gestoppt.
    /// Im Task werden die Messwerte zurückgehalten und ein OnStateChanged ausgegeben.
    /// Es könne auch ein weitere OnMessBlockFinished-Event ausgegeben werden um die Messung frühzeitig zu stoppen.
    /// </summary>
    public interface IBCMMeasurementDeviceTask : IBCMMeasurementDeviceBaseTask
    {
        #region events

        /// <summary>
        /// Raised when an evaluation object is highlighted. FireEvaluationObjectHighlighteEvent
        /// forwards the event to the subscribers.
        /// </summary>
        event EventHandler<EvaluationObjectHighlightedEventsArgs> EvaluationObjectHighlighteEvent;

        #endregion events

        #region public-properties

        /// <summary>
        /// Key of the task taken from the parameters. GetMeasTask and GetGroupeTypeToMeasTask look
        /// tasks up by this Guid, so it should be unique across all groups.
        /// </summary>
        System.Guid TaskKey { get; set; }

        /// <summary>
        /// Aktuelle Position des Tasks im Vermessungskonzept
        /// </summary> 
        int TaskPosition { set; get; }

        /// <summary>
        /// Gewünschter Messprogramm
        /// </summary> 
        int TaskProgramNo { set; get; }

        /// <summary>
        /// Working value for the processing time. No unit is stated here, so keep whichever unit
        /// the implementing class uses.
        /// </summary>
        int TempProcessingTime { set; get; }

        /// <summary>
        /// Die aktuell gesetzte Arbeitszeit.
        /// </summary> 
        DateTime StartDateTime { set; get; }

        /// <summary>
        /// Konfigurationszustand des Tasks.
        /// </summary> 
        EBCMMeasurementTaskConfigurationState ConfigurationState { get; set; }

        /// <summary>
        /// Ergebnis des aktuellen Messung dieser Task
        /// </summary>         
        CBCMMeasurementResult CurrentResult { get; set; }

        /// <summary>
        /// Messprotokoll des aktuellen Messung dieser Task
        /// </summary>         
        CBCMMeasuremenProtocol CurrentResultProtocol { get; set; }

        /// <summary>
        /// Ergebnis der letzten Messung dieser Task
        /// </summary>         
        CBCMMeasurementResult LastResult { get; set; }

        /// <summary>
        /// Messprotokoll des letzten Messung dieser Task
        /// </summary>         
        CBCMMeasuremenProtocol LastResultProtocol { get; set; }

        /// <summary>
        /// Dokumentationparameter den die Task abzuarbeiten hat (soweit aus DevicePromam abgelesen).
        /// </summary> 
        IBCPMeasDoku MeasDocu { get; set; }

        /// <summary>
        /// Statistische Parameter den die Task abzuarbeiten hat (soweit aus DevicePromam abgelesen).
        /// </summary> 
        IBCPMeasStatisticList MeasStatistic { get; set; }

        #endregion public-properties

        #region public-methods

        /// <summary>
        /// Setzt die Sticstik des Task zurück
        /// </summary>         
        /// <remarks>Es wird über NotifyPrimaryValueChanged informiert</remarks>
        bool ResetStatistik();

        /// <summary>
        /// Opens one measurement cycle of the task and pairs with EndMeasurement. The current
        /// result and protocol are those of the open cycle, while the last result and protocol keep
        /// the previous cycle.
        /// </summary>
        bool BeginMeasurement();

        /// <summary>
        /// Closes the cycle opened by BeginMeasurement.
        /// </summary>
        bool EndMeasurement();

        /// <summary>
        /// Aufräum und ZielInfo für GUI
        /// </summary>
        /// <remarks>
        /// - Wartet auf die Übernahme des letzten Messwerte. 
        /// - Aktuallisiert den letzten Messung Statistik.
        /// - Aktuallisiert den Signalgeber.
        /// </remarks>
        bool SetReady(bool usbErrorOccured);

        #endregion public-methods
        #region public-methods-event

        /// <summary>
        /// Graph marker notifications of the task. They are raised through FireMarkerBaseEvents.
        /// </summary>
        event System.EventHandler<MarkerBaseEventsArgs> GraphMarkerEvent;

        /// <summary>
        /// Raises GraphMarkerEvent with the given arguments.
        /// </summary>
        void FireMarkerBaseEvents(MarkerBaseEventsArgs markerEventsArgs);

        /// <summary>
        /// Raises EvaluationObjectHighlighteEvent with the given arguments.
        /// </summary>
        void FireEvaluationObjectHighlighteEvent(EvaluationObjectHighlightedEventsArgs evaluationObjectHighlighteArgs);

        #endregion public-methods-event

    }
}
