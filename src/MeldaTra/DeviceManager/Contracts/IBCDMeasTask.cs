/*
 * Contract for a measurement task bound to one IBCDDevice. Init prepares the task, the Start
 * overloads can also delete existing data or pick a program number, and Stop ends the run. The two
 * events carry trigger and error notifications.
 */
using System;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Event;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reflection.Contracts;

namespace MeldaTra.DeviceManager.Contracts
{
    public interface IBCDMeasTask
    {
        int TriggerPause { get; set; }
        bool IsMeasTriggerModeRunning { get; }
        EBCCCommunicationErrors ErrorCode { get; }

        event EventHandler<EventArgs> TriggerEvent;
        event EventHandler<EBCCComErrorEventArgs> ErrorEvent;

        IBCDDevice Device { get;set; }

        /// <summary>
        /// Anlegen des Grid, löschen der Originaldaten
        /// </summary>
        bool Init(BCRMeasDataAcquisitionDepth measAcquisitionDepth, bool deleteAvailableMeasdata);

        bool Start(BCRMeasDataAcquisitionDepth measAcquisitionDepth);

        bool Start(BCRMeasDataAcquisitionDepth measAcquisitionDepth, bool deleteAvailableMeasdata);

        bool Start(BCRMeasDataAcquisitionDepth measAcquisitionDepth, int programNumber);

        bool Stop();

        /// <summary>
        /// Only the parameterless LoadParameter is part of the contract; CBCDMeasTaskBase also
        /// declares LoadParameter(string).
        /// </summary>
        void LoadParameter();

        bool SaveParameter(string filename);
    }
}
