/*
 * Runs one measurement device through a start, trigger, work and stop cycle. Start checks the
 * licence, arms a demo cutoff timer when needed, creates a cancellation source and starts a 5 ms
 * trigger timer. When DoStart is set, the trigger handler launches DoMainWork on a task.
 * DoMainWork waits for the RS485 bus grant when the device uses RS485, opens the communication
 * protocol, runs one PollingTask pass through DoPollingWork and closes the protocol. Stop, Cancel
 * and Config cancel the token and wait for the work task, or hand the wait off; state changes are
 * reported on EventChanel. The Device setter must run before Start so that DevicePlugin is
 * resolved.
 */
#region

using System;
using System.Diagnostics;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using MeldaTra.Resources.Contracts;
using MeldaTra.Trace.Attributes;
using MeldaTra.Utilities.Collections;
using MeldaTra.Utilities.Format;
using MeldaTra.Utilities.Tasks;
using Timer = System.Timers.Timer;
using MeldaTra.Utilities;
using MeldaTra.Communication.Extensions;

#endregion

namespace MeldaTra.Measurement.BaseTasks
{
    [CBCTraceClas(tracingLevel: EBCTraceLevel.full)]
    /// <summary>
    ///     Stellt das Grundgerüst für eine Geräte-Messaufgabe zur Verfügung.
    /// </summary>
    public abstract class CBCMMeasurementDeviceTaskBase : CBCPDataObject, IBCMMeasurementDeviceBaseTask
    {
        bool QuitMeasmode = false;

        #region private Fields

        private const int DEMO_SECONDS = 180000;

        /// <summary>
        /// Re-entrancy guard for StartTriggerTimer_Elapsed. System.Timers.Timer can raise Elapsed
        /// on a pool thread while an earlier handler is still running, so a handler that finds this
        /// flag set returns at once.
        /// </summary>
        private bool _lockElapsedTimer = false;

        /// <summary>
        /// Set when the demo timer expires. From then on Start returns false, and no member of this
        /// class clears the flag.
        /// </summary>
        private bool _demoIsExpired = false;

        /// <summary>
        /// Demo cutoff timer with an interval of 180000 ms, which is three minutes. It is started
        /// by a Start without a valid licence, and OnP100DemoIsExpiredEvent then stops the
        /// measurement.
        /// </summary>
        private Timer _demoP100Timer = new Timer(180000) {};

        #endregion

        #region protected Fields

        /// <summary>
        /// Long-running factory used by DoPollingWork for polling passes and by StopLocalAsync for
        /// the deferred stop. Dispose sets it to null.
        /// </summary>
        protected TaskFactory tf = new TaskFactory(TaskCreationOptions.LongRunning, TaskContinuationOptions.PreferFairness);

        protected ulong PollingCounter = 0;

        /// <summary>
        /// Created anew by each Start. DoMainWork reads it without a null check, so Start must run
        /// before the first trigger launch.
        /// </summary>
        protected CancellationTokenSource CancelTokenSource;

        /// <summary>
        /// Resolved in the Device setter from the device manager by device type name. DoMainWork
        /// asks it for the communication protocol.
        /// </summary>
        protected IBCDDevicePlugIn DevicePlugin;

        /// <summary>
        /// Holds the most recent PollingTask run. DoPollingWork waits for it and disposes it before
        /// starting the next pass.
        /// </summary>
        protected Task<EBCMMeasurementPollingState> MainPollingTask;

        protected Task MainWorkTask;

        protected IBCDDevice MeasDevice;

        /// <summary>
        /// Static, so all instances share it. It arbitrates the RS485 bus: DoMainWork asks it for
        /// permission to talk and later releases the port. No member of this class assigns it, so
        /// it must be set before an RS485 device runs DoMainWork.
        /// </summary>
        public static CBCMMeasurementRs485DeviceList _rs485MainDeviceList;
        #endregion

        #region Public Properties

        /// <summary>
        /// Ticks every 5 ms. A tick does nothing while DoStart is false; once DoStart is true, a
        /// single tick launches DoMainWork.
        /// </summary>
        protected Timer StartTriggerTimer = new Timer(5) { };

        /// <summary>
        ///     Prüft, ob eine Messung gestartet werden darf!
        /// </summary>
        public bool DoStart = false;

        [CBCTraceProperty(tracingLevel: EBCTraceLevel.full)]
        public bool IsRunning { get; set; } = false;

        #endregion

        /// <summary>
        /// Waits for and disposes the running work task before dropping references, because
        /// DoMainWork still reads MeasDevice, DevicePlugin and CancelTokenSource while it runs. It
        /// also detaches the trigger handler so a late tick cannot start new work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            QuitMeasmode = true;
            DoStart = false;

            CTaskWait.Wait(MainWorkTask);
            CTaskWait.DisposeTask(ref MainWorkTask);

            StartTriggerTimer.Stop();
            StartTriggerTimer.Elapsed -= StartTriggerTimer_Elapsed;

            CancelTokenSource = null;
            MainPollingTask = null;
            MeasStatistic = null;
            tf = null;

            DevicePlugin = null;
            MeasDevice = null;

            IsRunning = false;

            base.Dispose(disposing);
        }

        #region Properties

        public IBCPMeasStatisticList MeasStatistic { get; set; }

        protected int PollingPause { get; set; }


        /// <summary>
        /// Gibt einen Hinweis, ob das aktuelle Starten einer Messung beendet wurde!
        /// </summary>
        public bool IsStop { get; protected set; } = false;

        /// <summary>
        ///     Messvariable des Gerätes, das ausgeführt werden soll!
        /// </summary>
        public virtual IBCDDevice Device
        {
            get { return MeasDevice; }
            // MeasDevice is assigned before the checks, so it still holds the value when a check
            // throws. The plugin is looked up only when both the device and its communication
            // settings are present. The global app context is used when none is set yet.
            set
            {
                MeasDevice = value;
                if(MeasDevice == null )
                    throw new NullReferenceException(nameof(Device));

                if (MeasDevice != null && MeasDevice.CommunicationSettings == null)
                    throw new NullReferenceException($"{nameof(Device)}.{nameof(Device.CommunicationSettings)}");

                if(AppContext == null)
                    AppContext = GlobalFactory.CurrentAppContext;
                DevicePlugin = AppContext.GetService<IBCDDeviceManager>().GetDevice(MeasDevice.DeviceTypeName);
            }
        }

        /// <summary>
        /// Der Schlüssel des zu messenden Gerätes!
        /// </summary>
        public string MeasDeviceKey { get; set; }

        /// <summary>
        ///     Aktueller Status der Messdevice!
        /// </summary>
        public EBCMMeasurementDeviceState State { get; set; }

        /// <summary>
        ///     Aktueller Messkopfname -> Entspricht MessKopf S/N
        /// </summary>
        public virtual string TaskName { get; set; }

        /// <summary>
        /// Gibt den Namen der UI für das Device an!
        /// </summary>
        public virtual string UIDeviceTaskname => $"{AppContext.GetService<IBCRResourcesProvider>().GetStringResource("DeviceTask")}: {MeasDevice}";

        /// <summary>
        /// Gibt letzten den letzten Fehlercode zurück!
        /// </summary>
        public EBCCCommunicationErrors ErrorCode { get; protected set; }
        /// <summary>
        /// Gibt das letzt gesendete Kommando zu rück!
        /// </summary>
        public string ErrorCommand { get; protected set; }

        /// <summary>
        /// Gibt den Fehlertext zum letzten Fehlercode zurück!
        /// </summary>
        public string ErrorText
        {
            get
            {
                // With no error the result is an empty string and no resource lookup happens.
                if (ErrorCode == EBCCCommunicationErrors.None) return "";
                
                StringBuilder sb = new StringBuilder();

                // The resource key is the declared name of the enum member. With ErrorCommand
                // "Open Port" the result is the resource text followed by two spaces and "(Open
                // Port)": one space is appended and the format string starts with another.
                sb.Append(AppContext.GetService<IBCRResourcesProvider>().GetStringResource(ErrorCode.DeclaredName()));
                if (!string.IsNullOrEmpty(ErrorCommand))
                {
                    sb.Append(" ");
                    sb.AppendFormat(" ({0})", ErrorCommand);
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// Addiert alle Fehler!
        /// </summary>
        public int ErrorCounter { get; protected set; }
        #endregion

        #region protected Methode
        /// <summary>
        /// The trigger handler is subscribed once here rather than in Start, so repeated starts do
        /// not add handlers. IsStop starts as true so the task reads as stopped until Start runs.
        /// </summary>
        protected override void InitializeInternal()
        {
            StartTriggerTimer.Elapsed += StartTriggerTimer_Elapsed;

            PollingPause = AppContext.ApplicationSettings.MeasmodePollingPause;
            IsStop = true;
        }

        /// <summary>
        /// Runs on a timer thread. It stops the timer so it does not fire again, blocks later
        /// Starts through _demoIsExpired, and stops synchronously with state Stop.
        /// </summary>
        private void OnP100DemoIsExpiredEvent(object source, ElapsedEventArgs e)
        {
            _demoP100Timer.Stop();
            _demoIsExpired = true;
            StopLocal(EBCMMeasurementDeviceState.Stop);
        }

        /// <summary>
        /// StatistikWerte zurücksetzen
        /// </summary>
        /// <returns></returns>
        public virtual bool ResetStatistik()
        {
            // Returns false when no statistic list is attached; otherwise it returns the list's
            // own Reset result.
            if (MeasStatistic != null)
                return MeasStatistic.Reset();

            return false;
        }

        /// <summary>
        /// Waits until the previous start has been consumed. IsRunning clears when a trigger tick
        /// launches work or a stop runs. DoStart is set only on success, which makes the next tick
        /// launch DoMainWork. With false, the timer runs but nothing launches until DoStart is set
        /// elsewhere.
        /// </summary>
        public virtual bool Start(bool setDoStart)
        {
            while (IsRunning)
            {
                Thread.Sleep(1);
                Debug.Print($"{MeasDevice.Serial} | {nameof(Start)}(bool {nameof(setDoStart)}) | {setDoStart}");
            }
            
            bool startRet = Start();
            if (startRet && setDoStart)
                DoStart = true;

            return startRet;
        }

        public virtual bool Start()
        {
            // Spins while a previous work task exists and is in any status other than completed,
            // waiting for activation or waiting to run.
            while (MainWorkTask != null 
                   && MainWorkTask.Status != TaskStatus.RanToCompletion 
                   && MainWorkTask.Status != TaskStatus.WaitingForActivation
                   && MainWorkTask.Status != TaskStatus.WaitingToRun
                  ) 
            {
                Thread.Sleep(1);
                Debug.Print($"{MeasDevice.Serial} | {nameof(Start)}()1 | {MainWorkTask.Status}");
            }

            // Then waits for IsRunning to clear, so two Starts cannot overlap.
            while (IsRunning)
            {
                Thread.Sleep(1);
                Debug.Print($"{MeasDevice.Serial} | {nameof(Start)}()2 | {MainWorkTask?.Status}");
            }

            if (_demoIsExpired)
                return false;

            // The licence key is built from the type name; type "ABC" gives "LicABCMeas". A
            // missing entry counts as demo. A full licence, or a date-limited one whose end date
            // is still in the future, makes the run non-demo.
            var state = AppContext.LicenceDict.GetValue($"Lic{Device.DeviceTypeName}Meas");
            bool isDemo = true;
            if (state != null)
            {
                if (state.IsFull || (state.IsDemoDateLimited && state.DemoEndDate > DateTime.Now))
                    isDemo = false;
            }

            if (isDemo)
            {

                _demoP100Timer.Elapsed += OnP100DemoIsExpiredEvent;
                _demoP100Timer.Start();
            }

            if (MeasDevice == null)
                throw new NullReferenceException(nameof(Device));

            if (MeasDevice != null && MeasDevice.CommunicationSettings == null)
                throw new NullReferenceException($"{nameof(Device)}.{nameof(Device.CommunicationSettings)}");

            // Order matters here: the token source must exist before the trigger timer can launch
            // DoMainWork, which reads it. IsRunning is set last and stays true until a tick
            // launches work or a stop clears it.
            IsStop = false;
            FireStateChangedEvent(EBCMMeasurementDeviceState.Starting);
            CancelTokenSource = new CancellationTokenSource();

            StartTriggerTimer.Start();

            IsRunning = true;

            return true;
        }

        /// <summary>
        /// On each tick, a pending DoStart is consumed, so each request launches exactly one run.
        /// The previous work task is waited for and disposed, and DoMainWork starts on a new task.
        /// The timer keeps ticking, so a later DoStart launches another run.
        /// </summary>
        private void StartTriggerTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            bool bRet = false;
            if (_lockElapsedTimer)
                return;

            _lockElapsedTimer = true;
            if (DoStart)
            {
                DoStart = false;
                if (MainWorkTask != null)
                {
                    CTaskWait.Wait(MainWorkTask);
                    bRet = CTaskWait.DisposeTask(ref MainWorkTask);
                }

                CTaskWait.Wait(MainWorkTask);
                bRet = CTaskWait.DisposeTask(ref MainWorkTask);
                // The empty ContinueWith makes MainWorkTask the continuation. That continuation
                // completes normally even when DoMainWork throws. Clearing IsRunning afterwards
                // releases a Start that is waiting.
                MainWorkTask = Task.Factory.StartNew(DoMainWork).ContinueWith(t1 => { });
                IsRunning = false;
            }

            _lockElapsedTimer = false;
        }

        /// <summary>
        /// Messung so schnell wie möglich beenden!
        /// </summary>
        /// <returns></returns>
        public virtual bool Cancel()
        {
            // Records the run as Aborted, then stops synchronously with state Cancel.
            if (MeasStatistic != null)
                MeasStatistic.Add(EBCPMeasResult.Aborted);

            return StopLocal(EBCMMeasurementDeviceState.Cancel);
        }

        /// <summary>
        /// Messung kontrolliert beenden!
        /// </summary>
        /// <returns></returns>
        public virtual bool Stop()
        {
            // Blocks until the work task ends; StopLocal stops the timer too.
            StartTriggerTimer.Stop();
            return StopLocal(EBCMMeasurementDeviceState.Stop);
        }

        /// <summary>
        /// Messung beenden, um auf Config zu wechseln!
        /// </summary>
        /// <returns></returns>
        public virtual bool Config()
        {
            // Records Unfinished and returns without blocking. The wait for the work task and the
            // Config state event happen on a factory task.
            if (MeasStatistic != null)
                MeasStatistic.Add(EBCPMeasResult.Unfinished);

            return StopLocalAsync(EBCMMeasurementDeviceState.Config);
        }



        public override string ToString()
        {
            // Returns null while TaskName is unset.
            return TaskName;
        }
        /// <summary>
        ///     Measmode des Device beenden! -> Synchron
        /// </summary>
        /// <param name="newStateAfterStop"></param>
        private bool StopLocal(EBCMMeasurementDeviceState newStateAfterStop)
        {
            // Stops new launches first. Cancelling then lets the RS485 wait loop in DoMainWork
            // end, after which this method blocks until the work task finishes. Resetting
            // lastState to Stop makes the next DoPollingWork fire Polling again.
            StartTriggerTimer.Stop();
            if (CancelTokenSource != null) CancelTokenSource.Cancel();

            CTaskWait.Wait(MainWorkTask);

            State = newStateAfterStop;
            lastState = EBCMMeasurementPollingState.Stop;
            FireStateChangedEvent(newStateAfterStop);
            

            IsStop = true;
            IsRunning = false;

            return true;
        }

        /// <summary>
        /// Measmode asynchron beenden!
        /// </summary>
        /// <param name="newStateAfterStop"></param>
        /// <returns></returns>
        private bool StopLocalAsync(EBCMMeasurementDeviceState newStateAfterStop)
        {
            // With no work task there is nothing to wait for, so the flags clear at once and no
            // state event fires. Otherwise StopMainWorkTaskAsynchron does the wait and raises the
            // event. Both paths return true before the stop completes.
            StartTriggerTimer.Stop();
            if (CancelTokenSource != null) CancelTokenSource.Cancel();

            if (MainWorkTask != null)
            {
                tf.StartNew(() => StopMainWorkTaskAsynchron(newStateAfterStop));
            }
            else
            {
                IsRunning = false;
                IsStop = true;
            }

            return true;
        }

        /// <summary>
        /// Unlike StopLocal, it leaves lastState unchanged. State is set only through
        /// FireStateChangedEvent.
        /// </summary>
        private void StopMainWorkTaskAsynchron(EBCMMeasurementDeviceState newStateAfterStop)
        {
            StartTriggerTimer.Stop();
            CTaskWait.Wait(MainWorkTask);

            FireStateChangedEvent(newStateAfterStop);
            
            IsRunning = false;
            IsStop = true;
        }

        /// <summary>
        ///     Mein Polling Task, um die Pollingstruktur von Messdevice zu entkoppeln! - FireErrorEvent() + FireStateChangedEvent(
        ///         ),
        /// </summary>
        /// <param name="communicationProtocol"></param>
        /// <returns></returns>
        protected abstract EBCMMeasurementPollingState PollingTask(IBCCCommunicationProtocol communicationProtocol);
        #endregion

        #region EventChanel Fire
        /// <summary>
        /// Carries both error and state-change arguments. Handlers run on the thread that fires
        /// them, such as the work task, a timer thread or the caller of Stop.
        /// </summary>
        public event EventHandler<EBCMMeasurmentDeviceTaskBaseEventArgs> EventChanel;
        public event EventHandler<EBCMMeasurmentDevicePollingProgressEventArgs> PollingProgressChanel;

        /// <summary>
        /// Adds Error to the statistics even when errorCode is None, but counts only codes other
        /// than None. ErrorCounter is never reset in this class, so the event reports a running
        /// total.
        /// </summary>
        protected virtual void FireErrorEvent(EBCCCommunicationErrors errorCode, string sendCmd)
        {
            if (MeasStatistic != null)
                MeasStatistic.Add(EBCPMeasResult.Error);

            ErrorCode = errorCode;
            ErrorCommand = sendCmd;

            if (errorCode != EBCCCommunicationErrors.None)
                ErrorCounter++;

            // Copying the delegate to a local means an unsubscription between the check and the
            // call cannot cause a null call.
            EventHandler<EBCMMeasurmentDeviceTaskBaseEventArgs> handler = EventChanel;
            if (handler != null)
                handler(this, new EBCMMeasurementErrorEventArgs(errorCode, ErrorCounter, sendCmd));
        }
        protected virtual void FireStateChangedEvent(EBCMMeasurementDeviceState state)
        {
            // State is set before handlers run, so a handler that reads State sees the new value.
            State = state;
            EventHandler<EBCMMeasurmentDeviceTaskBaseEventArgs> handler = EventChanel;
            if (handler != null)
                handler(this, new EBCMMeasurmentDeviceStateEventArgs(state));
        }

        /// <summary>
        /// Result of the last PollingTask pass. After SequentiellChange, the next pass skips the
        /// Polling event; StopLocal resets this field.
        /// </summary>
        private EBCMMeasurementPollingState lastState = EBCMMeasurementPollingState.None;
        private ulong lastPollingEventProgress = 0;
        private EBCMMeasurementDeviceState lastPollingProgressState = EBCMMeasurementDeviceState.None;
        protected virtual void FirePollingProgressEvent(ulong progress)
        {
            // Drops repeats. An event is raised only when the progress or State differs from the
            // last raised pair. For example, 5 during Polling followed by 5 during Polling is
            // dropped, but 5 after State changes to DetectedNewMeasurement is raised.
            if (lastPollingEventProgress == progress && State == lastPollingProgressState) return;
            
            lastPollingProgressState = State;
            lastPollingEventProgress = progress;

            EventHandler<EBCMMeasurmentDevicePollingProgressEventArgs> handler = PollingProgressChanel;
            if (handler != null)
            {

                handler(this, new EBCMMeasurmentDevicePollingProgressEventArgs(progress));
                
            }
        }
     
        #endregion

        protected virtual void DoMainWork()
        {
            // Starts as Error, so a failed RS485 open or an exception still leads to the bus
            // release below.
            EBCMMeasurementPollingReturn pollingReturn = EBCMMeasurementPollingReturn.Error;

            // RS485 is a shared bus: only the device the shared list grants may talk. The loop
            // polls the list every 10 ms until the grant arrives or the task is cancelled. If it
            // is cancelled first, the run ends without opening the protocol.
            bool isSharedCom = MeasDevice.CommunicationSettings.ComTyp == EBCCCommunicationInterfaceTypes.RS485;

            Stopwatch sw = new Stopwatch();
            sw.Start();
            if (isSharedCom)
            {
                Debug.WriteLine(CBCUFormat.GetFormattedDateTimeWithMs(DateTime.Now) + " DoMainWork  [" + MeasDevice.Serial + "]");
                isSharedCom = true;
                var isFree = true;
                while (isFree && !CancelTokenSource.IsCancellationRequested)
                {
                    isFree = !_rs485MainDeviceList.CanCommunicate(MeasDevice);
                    if(isFree)
                    {
                        Thread.Sleep(10);
                    }
                }
                // Still not granted means cancellation ended the wait. The method returns without
                // releasing the bus and without a Finished event.
                if (isFree)
                    return;
            }
            using (IBCCCommunicationProtocol communicationProtocol = DevicePlugin.GetCommunicationProtocol(MeasDevice.CommunicationSettings, (CBCDDeviceBase)MeasDevice))
            {
                try
                {
                    // When a non-RS485 open fails, the error and the Error state are reported and
                    // the method returns before Finished. On RS485 it falls through with
                    // pollingReturn still Error, so the bus is released and Finished fires.
                    ErrorCode = communicationProtocol.StartCommunication();
                    if (ErrorCode != EBCCCommunicationErrors.None)
                    {
                        if(!isSharedCom)
                        {
                            FireErrorEvent(ErrorCode, "Open Port");
                            FireStateChangedEvent(EBCMMeasurementDeviceState.Error);
                            return;
                        }

                        //Release and next try
                    }
                    else
                    {
                        pollingReturn = DoPollingWork(communicationProtocol);
                    }
                }
                catch (Exception exc)
                {}     
                finally
                {
                    // ClosePort runs even after an exception, and the using block disposes the
                    // protocol again afterwards.
                    communicationProtocol.ClosePort();
                    communicationProtocol.Dispose();
                }
            }

            // A detected new measurement keeps the bus grant. Otherwise, after a one-second pause,
            // the device is marked as measured, its permission is revoked and the port is freed
            // for the next device.
            if (isSharedCom && pollingReturn != EBCMMeasurementPollingReturn.NewMeas)
            {
                //Wenn beim Poling eine Messung detektiert wurde, den Ablauf nicht kacken!!!
                CSleep.WaitNSeconds(1);
                _rs485MainDeviceList.MessungGemacht(MeasDevice, true);
                _rs485MainDeviceList.MessungErlaubt(MeasDevice, false);
                _rs485MainDeviceList.FreePort(MeasDevice);
            }
            FireStateChangedEvent(EBCMMeasurementDeviceState.Finished);
        }

        /// <summary>
        ///     Hauptschleife für das Polling des Gerätes!
        ///     Darf einfach nicht raus geworfen werden!
        /// </summary>
        /// <param name="communicationProtocol"></param>
        /// <returns></returns>
        protected EBCMMeasurementPollingReturn DoPollingWork(IBCCCommunicationProtocol communicationProtocol)
        {
            // After a SequentiellChange pass, the Polling event is not repeated for the follow-up
            // pass.
            if (lastState != EBCMMeasurementPollingState.SequentiellChange)
                FireStateChangedEvent(EBCMMeasurementDeviceState.Polling);
            CTaskWait.Wait(MainPollingTask);
            if (MainPollingTask != null)
            {
                try
                {
                    MainPollingTask.Dispose(); //Trotz Async gibt die Funktion noch keine Task frei
                    MainPollingTask = null;
                }
                catch (Exception ex)
                {
                    Debug.Print($"{MeasDevice.Serial} | {nameof(DoPollingWork)}(IBCCCommunicationProtocol communicationProtocol) | MainPollingTask.Dispose() | Exception: {ex.Message}");
                }
                
            }

            // Runs PollingTask on a long-running task but blocks on Result at once, so the pass is
            // synchronous for the caller. An exception inside it surfaces as an
            // AggregateException, which the catch in DoMainWork absorbs.
            MainPollingTask = tf.StartNew(() => PollingTask(communicationProtocol));
            lastState = MainPollingTask.Result;
            // Cancel and Error fire their state and return Error. Stop returns Error without an
            // event. NewMeas fires DetectedNewMeasurement and returns NewMeas. SequentiellChange
            // returns RepeatPolling. Any other value, None included, throws.
            switch (MainPollingTask.Result)
            {
                case EBCMMeasurementPollingState.Cancel:
                    FireStateChangedEvent(EBCMMeasurementDeviceState.Cancel);
                    return EBCMMeasurementPollingReturn.Error;
                case EBCMMeasurementPollingState.Stop:
                    return EBCMMeasurementPollingReturn.Error;
                case EBCMMeasurementPollingState.Error:
                    FireStateChangedEvent(EBCMMeasurementDeviceState.Error);
                    return EBCMMeasurementPollingReturn.Error;


                case EBCMMeasurementPollingState.NewMeas:

                    FireStateChangedEvent(EBCMMeasurementDeviceState.DetectedNewMeasurement);
                    return EBCMMeasurementPollingReturn.NewMeas;
                case EBCMMeasurementPollingState.SequentiellChange:
                    return EBCMMeasurementPollingReturn.RepeatPolling;

                default:
                    throw new ArgumentOutOfRangeException(MainPollingTask.Result.ToString());
            }
        }
    }
}
