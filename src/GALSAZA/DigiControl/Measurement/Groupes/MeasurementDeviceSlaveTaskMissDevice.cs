/*
 * Implements the slave measurement task contract with data only: its properties are auto
 * properties that keep whatever callers assign, and every method, including Dispose and the five
 * Fire methods, throws NotImplementedException. The class holds a Master reference and a
 * SlaveSyncState beside State, but no code here links them or keeps them in step. Its declared
 * events are never raised, so handlers attached to it are not called.
 */
using MeldaTra.Communication.Enums;
using MeldaTra.Graph.Events;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Measurement.Contracts.Enums;
using MeldaTra.Parameters.Contracts;
using MeldaTra.DeviceManager.Contracts;
using System;


namespace GALSAZA.DigiControl.Measurement.Groupes
{
    public class MeasurementDeviceSlaveTaskMissDevice : IBCMMeasurementDeviceSlaveTask
    {
        #region IBCMMeasurementDeviceBaseTask Members

        /// <summary>
        /// Starts at the enum's default value and changes only through the setter.
        /// </summary>
        public EBCMMeasurementTaskConfigurationState ConfigurationState { get; set; }

        public IBCPMeasDoku MeasDocu { get; set; }

        public CBCMMeasurementResult CurrentResult { get; set; }

        public CBCMMeasuremenProtocol CurrentResultProtocol { get; set; }

        public CBCMMeasurementResult LastResult { get; set; }

        public CBCMMeasuremenProtocol LastResultProtocol { get; set; }

        public IBCPMeasStatisticList MeasStatistic { get; set; }

        /// <summary>
        /// Stays at DateTime.MinValue until assigned; no method here sets it.
        /// </summary>
        public DateTime StartDateTime { get; set; }

        public Guid TaskKey { get; set; }

        public int TaskPosition { get; set; }

        public int TaskProgramNo { get; set; }

        public int TempProcessingTime { get; set; }

        #endregion IBCMMeasurementDeviceBaseTask Members

        #region IBCMMeasurementDeviceTask Members

        /// <summary>
        /// Null until assigned; no method here reads it.
        /// </summary>
        public IBCDDevice Device { get; set; }

        public EBCCCommunicationErrors ErrorCode { get; set; }

        /// <summary>
        /// Not incremented by any code here; it changes only through the setter.
        /// </summary>
        public int ErrorCounter { get; set; }

        public string ErrorText { get; set; }

        public bool IsRunning { get; set; }

        public bool IsStop { get; set; }

        public bool IsStopPending { get; set; }

        public bool Pause { get; set; }

        public string MeasDeviceKey { get; set; }

        public string TaskName { get; set; }

        public string UIDeviceTaskname { get; set; }

        /// <summary>
        /// Field-like events can only be raised inside their class, and no member here raises any
        /// of the four, so attached handlers are never called.
        /// </summary>
        public event EventHandler<MarkerBaseEventsArgs> GraphMarkerEvent;

        public event EventHandler<EvaluationObjectHighlightedEventsArgs> EvaluationObjectHighlighteEvent;

        public event EventHandler<EBCMMeasurmentDeviceTaskBaseEventArgs> EventChanel;

        public event EventHandler<EBCMMeasurmentDevicePollingProgressEventArgs> PollingProgressChanel;

        /// <summary>
        /// Independent of SlaveSyncState; setting one leaves the other unchanged.
        /// </summary>
        public EBCMMeasurementDeviceState State { get; set; }

        /// <summary>
        /// This method and every lifecycle method after it throw NotImplementedException, so
        /// callers get an exception rather than a false result.
        /// </summary>
        public bool ResetStatistik()
        {
            throw new NotImplementedException();
        }

        public bool Cancel()
        {
            throw new NotImplementedException();
        }

        public bool Config()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// UsbErrorOccured is never read before the throw.
        /// </summary>
        public bool SetReady(bool UsbErrorOccured)
        {
            throw new NotImplementedException();
        }

        public bool Start()
        {
            throw new NotImplementedException();
        }

        /// <param name="setDoStart"></param>
        public bool Start(bool setDoStart)
        {
            throw new NotImplementedException();
        }

        public bool Stop()
        {
            throw new NotImplementedException();
        }

        #endregion IBCMMeasurementDeviceTask Members

        #region IDisposable Member

        /// <summary>
        /// Dispose throws as well, so disposing an instance, directly or through a using block,
        /// raises NotImplementedException.
        /// </summary>
        public void Dispose()
        {
            throw new NotImplementedException();
        }

        #endregion IDisposable Member

        #region IBCMMeasurementDeviceTask Member (Statemashine CalculatingGraph)

        public bool EndMeasurement()
        {
            throw new NotImplementedException();
        }

        #endregion IBCMMeasurementDeviceTask Member (Statemashine CalculatingGraph)

        #region IBCMMeasurementDeviceTask Member (Statemashine PrepareCalculatingGraphCompleted)

        public bool BeginMeasurement()
        {
            throw new NotImplementedException();
        }

        #endregion

        #region INotifyPropertyChanged Member

        /// <summary>
        /// The auto-property setters raise neither PropertyChanged nor PropertyChanging, so bound
        /// listeners are not told of assignments.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        #endregion INotifyPropertyChanged Member

        #region IBCMMeasurementDeviceSlaveTask Member

        public string Chanel { get; set; }

        /// <summary>
        /// Keeps only the reference it is given; assigning it does not set the master's Slave
        /// property.
        /// </summary>
        public IBCMMeasurementDeviceMasterTask Master { get; set; }

        /// <summary>
        /// Same enum type as State but a separate value; no code here copies between the two.
        /// </summary>
        public EBCMMeasurementDeviceState SlaveSyncState { get; set; }

        /// <param name="errorCode"></param>
        /// <param name="errCmd"></param>
        public void FireErrorEvent(EBCCCommunicationErrors errorCode, string errCmd)
        {
            // errorCode and errCmd are not stored in ErrorCode or ErrorText before the throw, so
            // those properties keep their previous values.
            throw new NotImplementedException();
        }

        /// <param name="progress"></param>
        public void FirePollingProgressEvent(ulong progress)
        {
            // progress is a ulong, so no negative value can reach it; the call throws for every
            // value, 0 included.
            throw new NotImplementedException();
        }

        /// <param name="state"></param>
        public void FireStateChangedEvent(EBCMMeasurementDeviceState state)
        {
            // The state argument is copied into neither State nor SlaveSyncState; both stay as
            // they were when this throws.
            throw new NotImplementedException();
        }

        #endregion

        #region IBCMMeasurementDeviceTask Member

        /// <param name="markerEventsArgs"></param>
        public void FireMarkerBaseEvents(MarkerBaseEventsArgs markerEventsArgs)
        {
            // The marker arguments are not inspected; the call throws for any argument, null
            // included.
            throw new NotImplementedException();
        }

        /// <param name="evaluationObjectHighlighteArgs"></param>
        public void FireEvaluationObjectHighlighteEvent(EvaluationObjectHighlightedEventsArgs evaluationObjectHighlighteArgs)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
