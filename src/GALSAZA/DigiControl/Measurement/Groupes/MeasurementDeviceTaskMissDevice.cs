/*
 * Implements the plain measurement task contract so that the run sequence passes without doing any
 * work: SetReady, both Start overloads, Stop and EndMeasurement return true at once, and Dispose
 * does nothing. ResetStatistik, Cancel, Config, BeginMeasurement and the two Fire methods throw
 * NotImplementedException. Properties store whatever is assigned, and the declared events are
 * never raised.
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
    public class MeasurementDeviceTaskMissDevice : IBCMMeasurementDeviceTask
    {
        #region IBCMMeasurementDeviceBaseTask Members

        /// <summary>
        /// Starts at the enum's default value; none of the true-returning methods changes it.
        /// </summary>
        public EBCMMeasurementTaskConfigurationState ConfigurationState { get; set; }

        public IBCPMeasDoku MeasDocu { get; set; }

        public CBCMMeasurementResult CurrentResult { get; set; }

        public CBCMMeasuremenProtocol CurrentResultProtocol { get; set; }

        public CBCMMeasurementResult LastResult { get; set; }

        public CBCMMeasuremenProtocol LastResultProtocol { get; set; }

        public IBCPMeasStatisticList MeasStatistic { get; set; }

        public DateTime StartDateTime { get; set; }

        public Guid TaskKey { get; set; }

        public int TaskPosition { get; set; }

        public int TaskProgramNo { get; set; }

        public int TempProcessingTime { get; set; }

        #endregion IBCMMeasurementDeviceBaseTask Members

        #region IBCMMeasurementDeviceTask Members

        /// <summary>
        /// May stay null: none of the true-returning methods reads it.
        /// </summary>
        public IBCDDevice Device { get; set; }

        public EBCCCommunicationErrors ErrorCode { get; set; }

        public int ErrorCounter { get; set; }

        public string ErrorText { get; set; }

        /// <summary>
        /// IsRunning, IsStop and IsStopPending are not updated by Start or Stop; a caller that
        /// checks IsRunning after Start still sees false unless it sets the flag itself.
        /// </summary>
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
        /// Start and Stop leave State unchanged; it moves only through the setter.
        /// </summary>
        public EBCMMeasurementDeviceState State { get; set; }

        /// <summary>
        /// ResetStatistik, Cancel and Config throw NotImplementedException, unlike the start and
        /// stop methods below, which return true.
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
        /// UsbErrorOccured is ignored; the result is true for both values.
        /// </summary>
        public bool SetReady(bool UsbErrorOccured)
        {
            return true;
        }

        /// <summary>
        /// Records no StartDateTime and changes no flag; it only reports success.
        /// </summary>
        public bool Start()
        {
            return true;
        }

        /// <param name="setDoStart"></param>
        public bool Start(bool setDoStart)
        {
            // setDoStart is ignored, so both overloads behave alike.
            return true;
        }

        public bool Stop()
        {
            // Reports success without touching IsStop, IsStopPending or State.
            return true;
        }

        #endregion IBCMMeasurementDeviceTask Members

        #region IDisposable Member

        /// <summary>
        /// Empty, so disposing an instance, including through a using block, has no effect and can
        /// be repeated.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion IDisposable Member

        #region IBCMMeasurementDeviceTask Member (Statemashine CalculatingGraph)

        public bool EndMeasurement()
        {
            // Returns true without filling CurrentResult or LastResult; both keep whatever was
            // assigned.
            return true;
        }

        #endregion IBCMMeasurementDeviceTask Member (Statemashine CalculatingGraph)

        #region IBCMMeasurementDeviceTask Member (Statemashine PrepareCalculatingGraphCompleted)

        public bool BeginMeasurement()
        {
            // Throws, so a sequence that calls BeginMeasurement before EndMeasurement stops here
            // with NotImplementedException.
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

        #endregion IBCMMeasurementDeviceTask Member
    }
}
