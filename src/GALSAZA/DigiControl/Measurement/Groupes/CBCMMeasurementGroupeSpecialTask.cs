/*
 * Runs a group of device measurement tasks, either one after another ("Sequential") or all at once
 * ("FreeRun"), and turns each task's state events into group steps. When a device task reports
 * MeasFinished, DeviceTaskEventChanel saves and exports its protocol, reports the result to the
 * SPS and optionally confirms readiness. It then hands group handling to a long-running background
 * task, which finishes the group, cancels it on an NIO result, or, in sequential mode, starts the
 * next node of the linked task list. In sequential mode with first-device termination, a separate
 * trigger task on the first device watches for a new measurement, and that aborts the group. After
 * a finish, a cancel or an SPS abort, ReStart launches the group again unless a stop is pending.
 * The flags _isCancelationPending and IsStopPending are read by every wait loop and start step;
 * the static locks are shared by all instances of this class.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Logging.Enums;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using EBCPMeasGroupeTerminationType = MeldaTra.Parameters.Contracts.EBCPMeasGroupeTerminationdMode;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reporting.Contracts;
using MeldaTra.Reporting.Contracts.Options;
using MeldaTra.Reporting.Objects;
using MeldaTra.Utilities;
using MeldaTra.Utilities.Collections;
using MeldaTra.Utilities.File;
using MeldaTra.Utilities.Tasks;
using GALSAZA.DigiControl.Resources.Properties;

namespace GALSAZA.DigiControl.Measurement.Groupes
{
    using Resources = GALSAZA.DigiControl.Resources.Properties.Resources;
    /// <summary>
    /// Group task that drives its device tasks through start, per-device completion, group finish
    /// or cancel, and automatic restart. Direct per-task mode switching is not supported.
    /// </summary>
    public class CBCMMeasurementGroupeSpecialTask : CBCMMeasurementGroupeBaseTask
    {
        #region Fields & Properties

        /// <summary>
        /// Set to true only by HandelGroupeCancel and reset to false by Start and ReStart. While it
        /// is true, StartSequalTask refuses to start tasks, MeasFinished handling stops before
        /// group handling, and the wait loops return.
        /// </summary>
        private bool _isCancelationPending;
        /// <summary>
        /// Number of device tasks that reported MeasFinished in free-run mode since the last Start
        /// or ReStart. When it reaches MeasTasks.Count, the group is finished.
        /// </summary>
        private int _countFreeRunTaskFinished;

        /// <summary>
        /// Node of the sequential task that is running now. GroupeSequentialCheckFinished compares
        /// the finishing task with this node, and its Next decides whether the group is done.
        /// </summary>
        private LinkedListNode<IBCMMeasurementDeviceTask> _curSequalTask;
        /// <summary>
        /// Run order for sequential mode. It is created once and refilled from MeasTasks on each
        /// sequential start, so its head is always MeasTasks[0].
        /// </summary>
        private LinkedList<IBCMMeasurementDeviceTask> _sequalTaskList;

        /// <summary>
        /// Trigger task for the first device, created by TriggerTaskInit. It is stopped on finish,
        /// on cancel and in Stop, so a new measurement cannot abort a group that is already ending.
        /// </summary>
        private IBCMMeasurementDeviceBaseTask _triggerTaskFirstDevice;

        /// <summary>
        /// Written only by HandelGroupeFinished and read by CreateSumMeasprotocol for the RESULT
        /// line of the sum file.
        /// </summary>
        private EBCPMeasResult _groupeResult;

        /// <summary>
        /// Factory for the background work (start, restart, group handlers).
        /// GroupeSequentialHandelDeviceTaskFinished replaces it with a new instance before starting
        /// the trigger check.
        /// </summary>
        private TaskFactory tf = new TaskFactory(TaskCreationOptions.LongRunning, TaskContinuationOptions.PreferFairness);

        /// <summary>
        /// Static, so protocol saving and exporting run one at a time across every group instance,
        /// not just within this one.
        /// </summary>
        private static readonly object _lockSaveProtocol = new object();
        /// <summary>
        /// Static lock that serializes free-run completion handling across all instances, so the
        /// finish counter and the finish/cancel decision are not raced.
        /// </summary>
        private static readonly object _lockGroupeFreeRunHandleDeviceTaskFinished = new object();
        /// <summary>
        /// Static reentry flag for PollingTriggerTimer_Elapsed. Timer callbacks can overlap while a
        /// previous callback is still waiting, and a second one returns at once while this is set.
        /// </summary>
        private static bool _lockElapsedTimer = false;

        /// <summary>
        /// Held for the whole of ReStart, so two callers cannot both pass the "restart already
        /// running" check.
        /// </summary>
        private static readonly object _lockRestart = new object();
        /// <summary>
        /// Static lock that serializes sequential completion handling, so only one handler moves
        /// the current node at a time.
        /// </summary>
        private static readonly object _lockGroupeSequentialHandelDeviceTaskFinished = new object();

        /// <summary>
        /// Background task of the last Start call.
        /// </summary>
        private Task TaskStart;
        /// <summary>
        /// Last group handler started from MeasFinished. The next MeasFinished waits for it before
        /// starting its own handler.
        /// </summary>
        private Task TaskDeviceTaskEventChanel;
        /// <summary>
        /// Background task of the last ReStart. While it is neither completed nor faulted, further
        /// ReStart calls return false.
        /// </summary>
        private Task TaskReStart;

        /// <summary>
        /// Thread gesicherte Timer für den Task, welcher das Polling der Trigger BIs aktiviert.
        /// </summary>
        protected System.Timers.Timer PollingTriggerTimer = new System.Timers.Timer();

        #endregion

        #region Initialize 

        /// <summary>
        /// Creates the empty task collection, resolves the device manager and the controller, and
        /// gives the controller a back reference to this group. The group starts marked as stopped.
        /// </summary>
        protected override void InitializeInternal()
        {
            MeasTasks = new NotifyObservableCollection<IBCMMeasurementDeviceTask>();
            DevMan = AppContext.GetService<IBCDDeviceManager>();
            Controller = AppContext.GetService<CBCMMeasurementGroupeSpecialConfigController>();
            Controller.GroupeTask = this;
            IsStop = true;
        }

        #endregion

        #region EventConsumer

        /// <summary>
        /// Listens only to the first-device trigger task. A Waiting state from it is taken as a new
        /// measurement on the first device, which cancels the group and restarts it on another
        /// thread.
        /// </summary>
        private void TriggerTaskFirstDeviceEventChanel(object sender, EBCMMeasurmentDeviceTaskBaseEventArgs e)
        {
            // A null sender throws, and so does a sender that is not a trigger task, with its type
            // name as the message. Event arguments other than state changes are ignored.
            if (sender == null) throw new NullReferenceException("sender == null");
            IBCMMeasurementDeviceTriggerTask task = sender as IBCMMeasurementDeviceTriggerTask;
            if (task == null) throw new NotSupportedException(sender.GetType().ToString());

            if (e is EBCMMeasurmentDeviceStateEventArgs)
            {
                EBCMMeasurmentDeviceStateEventArgs es = e as EBCMMeasurmentDeviceStateEventArgs;
                FireDeviceTaskLoggingStateChangedEvent(task);

                if (es.State == EBCMMeasurementDeviceState.Waiting)
                {
                    TriggerTaskGroupeSequentialHandelNewMeas(task);
                }
            }
        }

        /// <summary>
        /// Central handler for device task events; only state changes are acted on. Every state is
        /// logged first. Configured copies documentation into the protocol, MeasFinished runs save,
        /// report and handoff, command states and most others do nothing, and an unlisted state
        /// value throws ArgumentOutOfRangeException.
        /// </summary>
        protected override void DeviceTaskEventChanel(object sender, EBCMMeasurmentDeviceTaskBaseEventArgs e)
        {
            if (sender == null) throw new NullReferenceException("sender == null");
            IBCMMeasurementDeviceTask task = sender as IBCMMeasurementDeviceTask;
            if (task == null) throw new NotSupportedException(sender.GetType().ToString());

            if (e is EBCMMeasurmentDeviceStateEventArgs)
            {
                EBCMMeasurmentDeviceStateEventArgs es = e as EBCMMeasurmentDeviceStateEventArgs;
                FireDeviceTaskLoggingStateChangedEvent(task);

                Debug.Print($"{"dtec"} | {task.Device.Serial} | es.State: {es.State.ToString()}");
                switch (es.State)
                {
                    case EBCMMeasurementDeviceState.None:
                    case EBCMMeasurementDeviceState.NotConfigured:
                    case EBCMMeasurementDeviceState.Ok:
                    case EBCMMeasurementDeviceState.Error:
                    case EBCMMeasurementDeviceState.Cancel:
                    case EBCMMeasurementDeviceState.Configuring:
                    case EBCMMeasurementDeviceState.Waiting:
                    case EBCMMeasurementDeviceState.CriticalError:
                    case EBCMMeasurementDeviceState.CommunicationError:
                    case EBCMMeasurementDeviceState.Sleep:
                    // the task's own steps without a name here (the error names no longer stand for them)
                    case EBCMMeasurementDeviceState.Polling:
                    case EBCMMeasurementDeviceState.ReadingResult:
                    case EBCMMeasurementDeviceState.ReadingResultPost:
                    case EBCMMeasurementDeviceState.ReadingProtocolPost:
                    case EBCMMeasurementDeviceState.Stop:
                    case EBCMMeasurementDeviceState.DeviceError:
                        break;

                    // Fills the protocol's documentation fields from the group documentation while
                    // the task is configured, so they are present when the protocol is saved at
                    // MeasFinished.
                    case EBCMMeasurementDeviceState.Configured:
                        UpdateDokudata(task);
                        break;

                    // Order at MeasFinished: save and export the protocol, report to the SPS,
                    // optionally confirm readiness to the device, then start one group handler in
                    // the background.
                    case EBCMMeasurementDeviceState.MeasFinished:
                        // SaveProtocol also returns true when there is nothing to save (no
                        // protocol, an earlier save error, or a Busy result), so those cases are
                        // reported as successful saves.
                        var issaved = SaveProtocol(task);
                        Debug.Print($"{"dtec"} | {task.Device.Serial} | SaveProtocol(task): {issaved}");
                        if (!issaved)
                        {
                            // On a save failure the SPS gets the program number, 0 for IO or 1
                            // otherwise, and the task's numeric error code (0 for NoError). The
                            // marker text is sent in place of a file name.
                            AppContext.SPSSpontanMsg.SPONTAN_NewResult(task.Device.SpsIdent.ToString(),
                                task.CurrentResult.ProgramNo,
                                (task.CurrentResult.Total == EBCPMeasResult.IO) ? 0 : 1,
                                task.ErrorCode == EBCCCommunicationErrors.NoError ? 0 : (int)task.ErrorCode, "[ERROR_SAVING_PROTOCOL]");
                            FireDeviceLoggingEvent(EBCLLogLevel.Error, task, Resources.ErrorOccurredWhileSavingProtocolsMessage);
                            // With this setting on, the group goes to Error and the break leaves
                            // the switch, so there is no ready confirmation and no group handler.
                            // The group does not advance to the next device or finish.
                            if (AppContext.ApplicationSettings.SetMeasErrorIfProtocolSavingErrorOccurred)
                            {
                                FireStateChangedEvent(EBCMMeasurementGroupeState.Error);
                                break;
                            }
                        }
                        else
                        {
                            // The file name stays empty when the protocol or its file name is
                            // missing. On this path any communication error is sent as -1, not as
                            // its code: NoError gives 0, any other value gives -1.
                            var filename = "";
                            if (task.CurrentResultProtocol != null &&
                                task.CurrentResultProtocol.Protocol != null &&
                                task.CurrentResultProtocol.Protocol.Filename != null)
                                filename = task.CurrentResultProtocol.Protocol.Filename;
                            AppContext.SPSSpontanMsg.SPONTAN_NewResult(task.Device.SpsIdent.ToString(),
                                task.CurrentResult.ProgramNo,
                                (task.CurrentResult.Total == EBCPMeasResult.IO) ? 0 : 1,
                                task.ErrorCode == EBCCCommunicationErrors.NoError ? 0 : -1, filename);
                            Debug.Print($"{"dtec"} | {task.Device.Serial} | filename: {filename}");
                        }

                        //Bestätige Protkollübernahme für verbundene Geräte
                        if (!AppContext.ApplicationSettings.SetReadyBeforeDocumentation)
                        {
                            // Asks the device plug-in whether a USB error is present and passes
                            // that flag into SetReady. A USB error is also logged.
                            IBCDDevicePlugIn plugin =
                                GetPlugIn(task.Device);
                            bool isusberr = plugin.IsUsbError((CBCDDeviceBase)task.Device);
                            if (isusberr)
                            {
                                FireDeviceLoggingEvent(EBCLLogLevel.Error, task, Resources.ErrorUsb);
                            }

                            // The issaved variable is reused here to hold the result of SetReady.
                            issaved = task.SetReady(isusberr);
                            if (!issaved)
                                FireDeviceLoggingEvent(EBCLLogLevel.Error, task, "Error Send REDY!");
                            Debug.Print($"{"dtec"} | {task.Device.Serial} | SetReady: {issaved}");
                        }

                        // After a cancel or stop, no group handler is started. The protocol has
                        // still been saved and reported above.
                        if (_isCancelationPending) return;
                        if (IsStopPending) return;

                        //Warte bis der vorherige Task abgeschlossen ist und das Event freigibt...
                        if (TaskDeviceTaskEventChanel != null)
                        {
                            Debug.Print($"{"DeviceTaskEventChanel 2"} | {task.Device.Serial} | Wait");
                            // Blocks this event until the previous group handler task ends, so
                            // handlers for successive finishes never overlap within one group.
                            CTaskWait.Wait(TaskDeviceTaskEventChanel);
                        
                            // Disposal problems are only printed, so they cannot stop the handoff
                            // below.
                            try
                            {
                                if (TaskDeviceTaskEventChanel != null)
                                {
                                    TaskDeviceTaskEventChanel.Dispose();
                                    TaskDeviceTaskEventChanel = null;
                                }
                            }
                            catch (Exception exception)
                            {
                                Debug.Print($"{"dtec"} | {task.Device.Serial} | TaskDeviceTaskEventChanel.Dispose() | Exception: {exception.Message}");
                            }

                            Debug.Print($"{"dtec 3"} | {task.Device.Serial} | Dispose");
                        }

                                // The handler runs on a new long-running task, so the device
                                // task's event thread returns at once. Any mode other than FreeRun
                                // goes to the sequential handler.
                                if (GroupeMode == EBCPMeasGroupeMode.FreeRun)
                                    TaskDeviceTaskEventChanel =
                                        tf.StartNew(() => GroupeFreeRunHandelDeviceTaskFinished(task));
                                else
                                    TaskDeviceTaskEventChanel =
                                        tf.StartNew(() => GroupeSequentialHandelDeviceTaskFinished(task));
                                Debug.Print(
                                    $"{"dtec"} | {task.Device.Serial} | GroupeFreeRunHandelDeviceTaskFinished(task): {TaskDeviceTaskEventChanel.Status}");
                        break;
                        
                    // Command states need no group action; they were already logged before the
                    // switch.
                    case EBCMMeasurementDeviceState.CmdError:
                    case EBCMMeasurementDeviceState.CmdOk:
                    case EBCMMeasurementDeviceState.CmdUnknown:
                        break;
                    // Any state value not listed above is refused.
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        #endregion

        /// <summary>
        /// Accepts only Stopped, Canceled, Finished or Error. Running and Configuring throw
        /// SystemException, and any other state, such as Starting, throws
        /// ArgumentOutOfRangeException. The start runs in the background, so true means launched,
        /// not running.
        /// </summary>
        public override bool Start()
        {
            GroupeDoku.UpdateGroupBatchAndSerial();

            // GroupeDoku.UpdateGroupBatchAndSerial above runs before this check, so it has already
            // run even when the state check throws.
            switch (State)
            {
                case EBCMMeasurementGroupeState.Stopped:
                case EBCMMeasurementGroupeState.Canceled:
                case EBCMMeasurementGroupeState.Finished:
                case EBCMMeasurementGroupeState.Error:
                    break;
                case EBCMMeasurementGroupeState.Running:
                case EBCMMeasurementGroupeState.Configuring:
                    throw new SystemException("Groupe is in incorect state. Current state =" + State);
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // Flags are reset before launching, so StartSequalTask and the MeasFinished path are
            // not blocked by a cancel from the previous run.
            IsStartPending = true;
            IsStop = false;
            _isCancelationPending = false;
            _countFreeRunTaskFinished = 0;

            FireGroupeLoggingEvent(EBCLLogLevel.Info, string.Format(Resources.XIsStarting,
                                       CBCMMeasurementGroupeBaseTask.GetGroupeTypeText(Controller.GroupeTask
                                           .GroupeType)));

            // The background start sets the state to Running later.
            State = EBCMMeasurementGroupeState.Starting;

            if (GroupeMode == EBCPMeasGroupeMode.Sequential)
            {
                // isRestart false, so BeginMeasurement is called on this first start.
                TaskStart = tf.StartNew(()=>StartGroupeSequentialAsync(false));
            }
            else if (GroupeMode == EBCPMeasGroupeMode.FreeRun)
            {
                TaskStart = tf.StartNew(()=>StartGroupeFreeRunAsync(false));
            }
            else
            {
                // An unknown mode throws after State has already been set to Starting.
                throw new NotSupportedException(GroupeMode.ToString());
            }

            return true;
        }


        /// <summary>
        /// Same launch as Start, but used after a finish, cancel or SPS abort. It skips
        /// BeginMeasurement and returns false while an earlier restart task is still pending or
        /// running.
        /// </summary>
        public bool ReStart()
        {
            lock(_lockRestart)
            { 
                // Proceeds only when there is no earlier restart task or it has RanToCompletion or
                // Faulted. Any other status, for example Running, gives false with no state
                // change.
                if (TaskReStart != null && TaskReStart.Status != TaskStatus.RanToCompletion && TaskReStart.Status != TaskStatus.Faulted)
                {
                    Debug.Print($"{"ReStart()"} | {TaskReStart.Status.ToString()}");
                    return false;
                }
                // Flags are reset here before the state check, so they stay reset even when the
                // check throws.
                GroupeDoku.UpdateGroupBatchAndSerial();

                IsStartPending = true;
                IsStop = false;
                _isCancelationPending = false;
                _countFreeRunTaskFinished = 0;

                switch (State)
                {
                    case EBCMMeasurementGroupeState.Stopped:
                    case EBCMMeasurementGroupeState.Canceled:
                    case EBCMMeasurementGroupeState.Finished:
                    case EBCMMeasurementGroupeState.Error:
                        break;
                    case EBCMMeasurementGroupeState.Running:
                    case EBCMMeasurementGroupeState.Configuring:
                        throw new SystemException("Groupe is in incorect state. Current state =" + State);
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                FireGroupeLoggingEvent(EBCLLogLevel.Info, string.Format(Resources.XIsStarting,
                    CBCMMeasurementGroupeBaseTask.GetGroupeTypeText(Controller.GroupeTask
                        .GroupeType)));

                State = EBCMMeasurementGroupeState.Starting;

                // The status check above guarantees the old task has completed or faulted, which
                // Task.Dispose requires. Any exception is only printed.
                if (TaskReStart != null)
                {
                    try
                    {
                        TaskReStart.Dispose();
                        TaskReStart = null;
                    }
                    catch (Exception exception)
                    {
                        Debug.Print($"{"-"} | {"Restart()"} | TaskReStart.Dispose() | Exception: {exception.Message}");
                    }
                }
                // ReSharper disable once InvertIf
                if (GroupeMode == EBCPMeasGroupeMode.Sequential)
                {
                    {
                        // isRestart true: the measurement is not begun again, only the tasks and
                        // the trigger are restarted.
                        TaskReStart = tf.StartNew(()=> StartGroupeSequentialAsync(true));
                    }
                }
                else if (GroupeMode == EBCPMeasGroupeMode.FreeRun)
                {
                    {
                        TaskReStart = tf.StartNew(()=>StartGroupeFreeRunAsync(true));
                    }
                }
                else
                {
                    throw new NotSupportedException(GroupeMode.ToString());
                }
                
                Debug.Print($"{"ReStart() 3"} | {TaskReStart.Status.ToString()}");
                return true;
            }
        }

        /// <summary>
        /// Stops the trigger task and the polling timer and detaches the timer handler before the
        /// base stop, so polling does not restart the trigger while the group stops.
        /// </summary>
        public override bool Stop()
        {
            if(_triggerTaskFirstDevice!=null)
            _triggerTaskFirstDevice.Stop();
            PollingTriggerTimer.Stop();
            PollingTriggerTimer.Elapsed -= PollingTriggerTimer_Elapsed;
            return base.Stop();
        }

        /// <summary>
        /// Runs on a background task. Every device task is started in collection order, and each
        /// one is awaited with 1 ms sleeps until IsRunning, with no time limit. Only after all are
        /// running are IsRunning set and IsStartPending cleared.
        /// </summary>
        private bool StartGroupeFreeRunAsync(bool isRestart)
        {
            //Der Events neu setzen
            foreach (var task in MeasTasks)
            {
                task.EventChanel -= DeviceTaskEventChanel;
                task.EventChanel += DeviceTaskEventChanel;
            }
            // BeginMeasurement only on a fresh Start, not on ReStart.
            if (!isRestart)
                BeginMeasurement();

            //Alle Messaufgaben starten
            FireStateChangedEvent(EBCMMeasurementGroupeState.Running);
            State = EBCMMeasurementGroupeState.Running;


            // Running is announced before the device tasks are started, so early MeasFinished
            // events find the group in Running.
            foreach (var task in MeasTasks)
            {
                task.Start();
                while (!task.IsRunning)
                {
                    System.Threading.Thread.Sleep(1);
                    Debug.Print($"{"sgfra"} | {task.Device.Serial} | {task.State.ToString()}");
                }
            }

            IsRunning = true;
            IsStartPending = false;

            return true;
        }

        /// <summary>
        /// Static, so sequential starts of all instances are serialized.
        /// </summary>
        private static readonly object lockStartGroupeSequentialAsync = new object();

        /// <summary>
        /// Rebuilds the run order from MeasTasks, replaces any old trigger task, and prepares a new
        /// trigger when first-device termination is set. Only the head task is started here; each
        /// later task is started by GroupeSequentialHandelDeviceTaskFinished. The result is the
        /// Start result of the first task.
        /// </summary>
        private bool StartGroupeSequentialAsync(bool isRestart)
        {

            lock (lockStartGroupeSequentialAsync)
            {

                // Created once and kept, then cleared on each start below.
                if (_sequalTaskList == null)
                    _sequalTaskList = new LinkedList<IBCMMeasurementDeviceTask>();

                //Der Events neu setzen
                foreach (var task in MeasTasks)
                {
                    task.EventChanel -= DeviceTaskEventChanel;
                    task.EventChanel += DeviceTaskEventChanel;
                }

                // The old trigger is stopped and disposed so TriggerTaskInit creates a new one. If
                // disposing throws, the field stays set and TriggerTaskInit may reuse it.
                if (_triggerTaskFirstDevice != null)
                {
                    try
                    {
                        _triggerTaskFirstDevice.Stop();
                        _triggerTaskFirstDevice.Dispose();
                        _triggerTaskFirstDevice = null;
                    }
                    catch (Exception exception)
                    {
                        Debug.Print($"{"-"} | {"StartGroupeSequentialAsync()"} | _triggerTaskFirstDevice.Dispose() | Exception: {exception.Message}");
                    }
                }

                //Sequentielle Messtask 
                _sequalTaskList.Clear();
                // Removing before adding keeps exactly one subscription per task, however often
                // the group restarts.
                foreach (var task in MeasTasks)
                {
                    task.EventChanel -= DeviceTaskEventChanel;
                    task.EventChanel += DeviceTaskEventChanel;
                    _sequalTaskList.AddLast(task);
                }

                //Anstoßen der Messungen
                if (!isRestart)
                    BeginMeasurement();

                //Überwachung des Triggers starten?
                if ((GroupeTermination & EBCPMeasGroupeTerminationType.OnNewMeasurementFirstDevice) ==
                    EBCPMeasGroupeTerminationType.OnNewMeasurementFirstDevice)
                {
                    // Tested with a bit mask, because GroupeTermination can combine several modes.
                    // The trigger watches MeasTasks[0], which is also the list head.
                    TriggerTaskInit(MeasTasks[0]);
                }


                // Announces Running before the first task starts, as in free-run mode.
                State = EBCMMeasurementGroupeState.Running;
                FireStateChangedEvent(EBCMMeasurementGroupeState.Running);
                // With an empty MeasTasks, First is null and StartSequalTask fails on node.Value.
                return StartSequalTask(_sequalTaskList.First);
            }

        }

        /// <summary>
        /// Refuses (false) when a cancel or stop is pending. Otherwise it makes the node current
        /// before starting it, so its MeasFinished is checked against the right node.
        /// </summary>
        private bool StartSequalTask(LinkedListNode<IBCMMeasurementDeviceTask> node)
        {
            if (_isCancelationPending) return false;
            if (IsStopPending) return false;

            // Must be set before Start, because the started task's MeasFinished event compares
            // against this node.
            _curSequalTask = node;
            FireCurrentDeviceChangedEvent(_curSequalTask.Value);
            return _curSequalTask.Value.Start();
        }

        /// <summary>
        /// Runs under the static lock for each finished task in free-run mode. An NIO result with
        /// NIO termination cancels the group at once; otherwise the group finishes when the last
        /// task reports. Example with 3 tasks and NIO termination: IO at count 1 and IO at count 2
        /// do nothing; IO at count 3 finishes. NIO at count 2 cancels immediately.
        /// </summary>
        private void GroupeFreeRunHandelDeviceTaskFinished(IBCMMeasurementDeviceTask deviceTask)
        {
            Debug.Print($"{"gfrhdtf"} | {deviceTask.Device.Serial} ");
            // Every exception from cancel, finish or restart is discarded, so this background
            // handler ends without any report.
            try
            {
                lock (_lockGroupeFreeRunHandleDeviceTaskFinished)
                {
                    bool isreturn = false;
                    // Counted before the checks, so a cancelling NIO task also raises the count.
                    _countFreeRunTaskFinished++;
                    Debug.Print($"{"gfrhdtf"} | {deviceTask.Device.Serial} | {"_countFreeRunTaskFinished"}");
                    // Any total other than IO (NIO, Busy, NONE) counts as a failure for this rule.
                    if (GroupeTerminationOnNioMeasurement && deviceTask.CurrentResult.Total != EBCPMeasResult.IO)
                    {
                        isreturn = HandelGroupeCancel(EBCPMeasGroupeTerminationdMode.OnNioMeasurementCancelGroupe);
                    }
                    else if (_countFreeRunTaskFinished == MeasTasks.Count)
                    {
                        Debug.Print($"{"gfrhdtf"} | { deviceTask.Device.Serial} | HandelGroupeFinished()");
                        // Reached only when the last of MeasTasks.Count finishes arrives, in
                        // whatever order the devices finished.
                        isreturn = HandelGroupeFinished();
                    }

                    //Wenn das Cancel nicht von Gruppenstop komm, dann Restart bei \
                    //SPS-Error!
                    if (isreturn && !IsStopPending)
                    {
                        Debug.Print($"{"gfrhdtf"} | {deviceTask.Device.Serial} | {"ReStart()"}");
                        // The return value is ignored; if a restart is already in progress, this
                        // call does nothing.
                        this.ReStart();
                    }
                }
            }
            catch(Exception)
            {
                
            }
        }
        /// <summary>
        /// Runs under the static lock for each finished task in sequential mode. An NIO result with
        /// NIO termination cancels, the last node finishes the group, and otherwise the next node
        /// is started. Only finish or cancel lead to a restart; advancing returns early.
        /// </summary>
        private void GroupeSequentialHandelDeviceTaskFinished(IBCMMeasurementDeviceTask deviceTask)
        {
            try
            {
                lock (_lockGroupeSequentialHandelDeviceTaskFinished)
                {
                    bool isreturn = false;

                    // Any non-IO total cancels when NIO termination is set, even before later
                    // devices run.
                    if (GroupeTerminationOnNioMeasurement && deviceTask.CurrentResult.Total != EBCPMeasResult.IO)
                    {
                        isreturn = HandelGroupeCancel(EBCPMeasGroupeTerminationdMode.OnNioMeasurementCancelGroupe);
                    }
                    else
                    {
                        // Throws NotSupportedException when the finished task is not the current
                        // node. The outer catch discards that, so nothing advances.
                        bool isfinished = GroupeSequentialCheckFinished(deviceTask);
                        if (isfinished)
                        {
                            isreturn = HandelGroupeFinished();
                        }
                        else
                        {


                            //Wenn Abbruch Feld gesetzt ist oder Gruppenstop kommt...
                            if (_isCancelationPending) return;
                            if (IsStopPending) return;

                            //Wenn Task mit dem ersten Device beendet wurde, der Trigger setzen 
                            // ReSharper disable once PossibleUnintendedReferenceComparison
                            if (GroupeTerminationOnNewMeasurementFirstDevice && _sequalTaskList.First.Value == deviceTask)
                            {
                                // Replaces the shared factory field with a fresh one before
                                // starting the trigger check.
                                tf = new TaskFactory(TaskCreationOptions.LongRunning, TaskContinuationOptions.PreferFairness);
                                // The trigger check runs alongside this handler. It first waits
                                // until the head task stops running, then starts the trigger.
                                tf.StartNew(TriggerTaskStartCheckForNewMeasurementFirstDevice);
                                
                                // Waits in 1 s steps until the trigger is running or has already
                                // finished a measurement. Only cancellation ends the wait
                                // otherwise, so the next device does not start before the trigger
                                // is armed.
                                while (!_triggerTaskFirstDevice.IsRunning && _triggerTaskFirstDevice.State != EBCMMeasurementDeviceState.MeasFinished)
                                {
                                    if (_isCancelationPending) return;
                                    CSleep.WaitNSeconds(1);
                                    Debug.Print($"{"gshdtf1"} | {deviceTask.Device.Serial} | {_triggerTaskFirstDevice.State.ToString()}");
                                }

                            }

                            // Next is not null here, because GroupeSequentialCheckFinished
                            // returned false.
                            var task = _curSequalTask.Next.Value;

                            // Its false return, on a pending cancel or stop, is ignored.
                            StartSequalTask(_curSequalTask.Next);

                            //Warte solange bis der Task gestartet wurde....
                            while (!task.IsRunning && task.State != EBCMMeasurementDeviceState.MeasFinished)
                            {
                                // Checked each second, so a cancel during the wait ends this
                                // handler. A task that reaches MeasFinished before IsRunning is
                                // seen also ends the wait.
                                if (_isCancelationPending) return;
                                CSleep.WaitNSeconds(1);
                                Debug.Print($"{"gshdtf2"} | {task.Device.Serial} | {task.State.ToString()}");
                            }
                            // Advancing never restarts the group.
                            return;
                        }
                    }

                    // After a finish or a cancel, the group starts over unless the stop came from
                    // a group stop.
                    if (isreturn && !IsStopPending)
                        ReStart();
                }
            }
            catch (Exception)
            {
                
            }

        }

        /// <summary>
        /// True when the finished task is the last node. Example: with A→B→C and C current, Next is
        /// null and the group finishes; with B current, C follows.
        /// </summary>
        private bool GroupeSequentialCheckFinished(IBCMMeasurementDeviceTask finishedTask)
        {
            // Events for any task other than the current node are refused.
            if (!_curSequalTask.Value.Equals(finishedTask))
                throw new NotSupportedException("false task!");
            return _curSequalTask.Next == null;
        }

        /// <summary>
        /// Prepares the first-device trigger task and attaches TriggerTaskFirstDeviceEventChanel to
        /// it exactly once. An existing trigger is kept when it belongs to the same device and
        /// replaced otherwise.
        /// </summary>
        private void TriggerTaskInit(IBCMMeasurementDeviceTask firstDeviceTask)
        {
            // Detached first, so the += at the end never leaves a double subscription on a reused
            // trigger.
            if (_triggerTaskFirstDevice != null)
                _triggerTaskFirstDevice.EventChanel -= TriggerTaskFirstDeviceEventChanel;
            // A trigger for another device is disposed. A dispose error is only printed and leaves
            // the old trigger in the field.
            if (_triggerTaskFirstDevice != null && !_triggerTaskFirstDevice.Device.Equals(firstDeviceTask.Device))
            {
                try
                {
                    _triggerTaskFirstDevice.Dispose();
                    _triggerTaskFirstDevice = null;
                }
                catch (Exception exception)
                {
                    Debug.Print($"{"-"} | {"TriggerTaskInit(IBCMMeasurementDeviceTask firstDeviceTask)"} | _triggerTaskFirstDevice.Dispose() | Exception: {exception.Message}");
                }
            }
            if (_triggerTaskFirstDevice == null)
            {
                // A new trigger task is created by the device manager for the device's type name
                // and bound to the first task's device.
                _triggerTaskFirstDevice =
                    DevMan.GetDevice(firstDeviceTask.Device.DeviceTypeName).GetMeasurementDeviceTriggerTask(
                        firstDeviceTask.Device);
                // Sets the device to MeasTasks[0].Device, which matches firstDeviceTask when
                // called from StartGroupeSequentialAsync.
                _triggerTaskFirstDevice.Device = MeasTasks[0].Device;
                _triggerTaskFirstDevice.TaskName = $"Trigger {GroupeType}";
            }
            // Subscribed again on every call, after the unsubscribe above.
            _triggerTaskFirstDevice.EventChanel += TriggerTaskFirstDeviceEventChanel;
        }

        /// <summary>
        /// Background step that arms the new-measurement trigger after the first sequential device
        /// is done. It waits in 1 s steps until the head task stops running, then starts the
        /// trigger. For Modbus RTU devices in a sequential group, it also starts the polling timer
        /// and waits in 20 s steps until the trigger runs.
        /// </summary>
        private void TriggerTaskStartCheckForNewMeasurementFirstDevice()
        {


            int i = 0;
            var task = _sequalTaskList.First.Value;
            // The head task must stop running before the trigger is started on the same device.
            while (task.IsRunning)
            {
                CSleep.WaitNSeconds(1);
                Debug.Print(
                    $"{"ttscfnmfd1"} | {task.Device.Serial} | {task.State.ToString()}");
                i++;
            }
            // Start(true) is the same call the polling timer uses to re-arm the trigger.
            _triggerTaskFirstDevice.Start(true);
            // The group mode is read from the application's group list for the trigger device's
            // group, not from this instance's GroupeMode.
            if (_triggerTaskFirstDevice.Device.CommunicationSettings.ComTyp == EBCCCommunicationInterfaceTypes.ModbusRtu && AppContext.MeasurementMode.Groups.GetGroupe(_triggerTaskFirstDevice.Device.MeasGroupe).GroupeMode == EBCPMeasGroupeMode.Sequential)
            {
                // Detach then attach, so repeated arming never doubles the Elapsed handler.
                PollingTriggerTimer.Elapsed -= PollingTriggerTimer_Elapsed;
                PollingTriggerTimer.Elapsed += PollingTriggerTimer_Elapsed;
                PollingTriggerTimer.Start();
                // No cancel check here: the loop ends only when the trigger reports IsRunning.
                while (!_triggerTaskFirstDevice.IsRunning)
                {
                    CSleep.WaitNSeconds(20);
                    Debug.Print(
                        $"{"ttscfnmfd2"} | {_triggerTaskFirstDevice.Device.Serial} | {_triggerTaskFirstDevice.State.ToString()}");
                }
            }
        }

        /// <summary>
        /// Timer callback that re-arms the trigger on Modbus RTU devices. It waits in 1 s steps
        /// until the trigger reports MeasFinished, returning early on CmdError or cancellation,
        /// then calls Start(true) and waits in 2 s steps until the trigger runs. The finally block
        /// restarts the timer and clears the reentry flag on every exit, early returns included.
        /// </summary>
        private void PollingTriggerTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            int i = 0;
            // An overlapping callback returns at once while an earlier one is still waiting.
            if (_lockElapsedTimer)
                return;
            _lockElapsedTimer = true;
            try
            {
                try
                {
                    // The timer is paused for the whole wait and restarted in finally.
                    PollingTriggerTimer.Stop();
                    if (_triggerTaskFirstDevice != null)
                    {
                        while (true)
                        {
                            try
                            {


                                // A null trigger ends this loop at once, and so does MeasFinished.
                                while (_triggerTaskFirstDevice != null && _triggerTaskFirstDevice.State != EBCMMeasurementDeviceState.MeasFinished)
                                {

                                    // A CmdError returns without re-arming; the finally block
                                    // still restarts the timer.
                                    if (_triggerTaskFirstDevice.State == EBCMMeasurementDeviceState.CmdError)
                                        return;
                                    i++;
                                    CSleep.WaitNSeconds(1);
                                    if (_isCancelationPending) return;
                                    // The state is printed only after 100 rounds, about 100
                                    // seconds of waiting.
                                    if (i > 100)
                                        Debug.Print(
                                            $"{"ptte1"} | {_triggerTaskFirstDevice.Device.Serial} | {_triggerTaskFirstDevice.State.ToString()}");
                                }



                                // Leaves the retry loop. An exception inside the wait instead
                                // repeats it through the empty catch.
                                break;
                            }
                            catch
                            {

                            }
                        }
                        // Re-arms the trigger for the next measurement once the previous one has
                        // finished.
                        _triggerTaskFirstDevice.Start(true);
                        while (true)
                        {
                            try
                            {
                                // Waits in 2 s steps for the trigger to run; cancellation ends it.
                                while (_triggerTaskFirstDevice != null && !_triggerTaskFirstDevice.IsRunning)
                                {
                                    CSleep.WaitNSeconds(2);
                                    Debug.Print(
                                        $"{"ptte2"} | {_triggerTaskFirstDevice.Device.Serial} | {_triggerTaskFirstDevice.State.ToString()}");
                                    if (_isCancelationPending) return;
                                }

                                break;
                            }
                            catch
                            {

                            }
                        }

                    }
                    if (_isCancelationPending) return;
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                // Restarting the timer here means polling resumes at the next interval whichever
                // way the callback ended.
                PollingTriggerTimer.Start();
                _lockElapsedTimer = false;
            }



        }

        /// <summary>
        /// Startet einen neuen Thread in welcher die Aktionen (z.B. Abort Groupe) für diesen Event behandelt werden.
        /// </summary>
        /// <param name="triggerTask"></param>
        private void TriggerTaskGroupeSequentialHandelNewMeas(IBCMMeasurementDeviceTriggerTask triggerTask)
        {


            // A local factory that shadows the field, so the shared tf field is not touched here.
            TaskFactory tf = new TaskFactory(TaskCreationOptions.LongRunning, TaskContinuationOptions.PreferFairness);
            tf.StartNew(() => TriggerTaskGroupeSequentialHandelNewMeasAsync(triggerTask));
        }

        /// <summary>
        /// Logs the detected new measurement, cancels the group with the trigger-abort mode, and
        /// restarts unless a stop is pending.
        /// </summary>
        private void TriggerTaskGroupeSequentialHandelNewMeasAsync(IBCMMeasurementDeviceTriggerTask triggerTask)
        {
            FireDeviceLoggingEvent(EBCLLogLevel.Warning, triggerTask, string.Format(Resources.XNewMeasurementDetected,
                CBCMMeasurementGroupeBaseTask.GetGroupeTypeText(Controller.GroupeTask
                    .GroupeType)));

            // HandelGroupeCancel returns only true, so the restart below depends only on
            // IsStopPending.
            var issuccesfull =
                HandelGroupeCancel(EBCPMeasGroupeTerminationdMode.OnNewMeasuremetTriggerGroupeAbort);
            

            // Both operands are evaluated because & is not short-circuiting; the result equals
            // !IsStopPending here.
            if (issuccesfull & !IsStopPending)
                ReStart();
        }

        #region Public Methods

        /// <summary>
        /// Diese Methode wird asynchron oder synchron aufgerufen!
        /// </summary>
        /// <param name="terminationdMode"></param>
        private bool HandelGroupeCancel(EBCPMeasGroupeTerminationdMode terminationdMode)
        {
            //sperre weitere Anstöße der Logik!
            _isCancelationPending = true;

            // The trigger is stopped first, so a new-measurement event cannot start a second
            // cancel while this one runs.
            if (_triggerTaskFirstDevice != null)
                _triggerTaskFirstDevice.Stop();



            //Alle Threads der Messaufgaben beenden
            foreach (var t in MeasTasks)
            {
                // Every device task is asked to cancel before the wait below.
                t.Cancel();
            }

            // test if all tasks are finished or in waiting modus
            while (MeasTasks.Count(t => t.IsStop) != MeasTasks.Count)
            {
                // Spins without sleeping until every task reports IsStop, printing each task's
                // state on every round; there is no time limit.
                foreach (var task in MeasTasks)
                {
                    
                    Debug.WriteLine(task.State);
                    Debug.Print($"{"hgc"} | {task.Device.Serial} | {task.State.ToString()}");
                }
            }



            // The sum file is written on cancel too. Its RESULT line still holds _groupeResult
            // from the last finish, while the SPS gets a result recomputed from the current task
            // results.
            if (GroupeDoku.MeasDataExportProtocol)
                CreateSumMeasprotocol();
            // A cancelled group always counts as NIO in the statistics, whatever the single
            // results were.
            GroupeStatistic.Add(EBCPMeasResult.NIO);
            State = EBCMMeasurementGroupeState.Canceled;
            FireStateChangedEvent(EBCMMeasurementGroupeState.Canceled);
            FireGroupeLoggingEvent(EBCLLogLevel.Warning,
                $"{string.Format(Resources.DeviceGroupHasBeenAbortedBecauseOf, GetGroupeTypeText(Controller.GroupeTask.GroupeType))} '{terminationdMode}'");

            // Only true is returned; failures would surface as exceptions.
            return true;
        }

        /// <summary>
        /// Ends a group run normally: disarms the trigger, computes and records the group result,
        /// announces Finished, writes the sum file when enabled, and logs completion.
        /// </summary>
        private bool HandelGroupeFinished()
        {
            //Trigger für neue Messung deaktivieren 
            if (_triggerTaskFirstDevice != null)
                _triggerTaskFirstDevice.Stop();

            // Must come before CreateSumMeasprotocol, which writes _groupeResult into the RESULT
            // line.
            _groupeResult = GetGroupeResult();
            GroupeStatistic.Add(_groupeResult);
            
            State = EBCMMeasurementGroupeState.Finished;
            FireStateChangedEvent(EBCMMeasurementGroupeState.Finished);

            // Writing the sum file also reports the group result and file name to the SPS.
            if (GroupeDoku.MeasDataExportProtocol)
                CreateSumMeasprotocol();

            FireGroupeLoggingEvent(EBCLLogLevel.Info,
                string.Format(Resources.NewMeasurementDeviceGroupXCompleted,
                    GetGroupeTypeText(Controller.GroupeTask.GroupeType)));

            return true;
        }

        /// <summary>
        /// SPS abort: cancels the group and restarts it unless a stop is pending. The result is
        /// false when ReStart finds a restart already pending or running.
        /// </summary>
        public override bool AbortGroupeFromSps()
        {
            bool isreturn = HandelGroupeCancel(EBCPMeasGroupeTerminationdMode.AbortFromSps);
            if (isreturn && !IsStopPending)
                isreturn = this.ReStart();
            return isreturn;
        }
        #endregion

        /// <summary>
        /// Copies group documentation (component, batch, remarks, serial index) and the task name
        /// into the protocol and sets the IO flag in the task's docu. It does nothing without a
        /// protocol or while the result is Busy, and it returns true in every case.
        /// </summary>
        private bool UpdateDokudata(IBCMMeasurementDeviceTask task)
        {
            if (task.CurrentResultProtocol == null ||
                task.CurrentResultProtocol.Protocol == null) return true;

            if (task.CurrentResult.Total == EBCPMeasResult.Busy) return true;

            // Example: a total of IO sets MeasurementResultIo to true; NIO or NONE set it to
            // false.
            task.MeasDocu.MeasurementResultIo = (task.CurrentResult.Total == EBCPMeasResult.IO);

            // Analyseergebnis Protokol
            IBCPMeasParameters protocol = task.CurrentResultProtocol.Protocol;
            protocol.DocuComponent = GroupeDoku.ComponentValue;
            protocol.DocuBatch = GroupeDoku.BatchValue;
            protocol.DocuRemark = GroupeDoku.Remarks;
            protocol.DocuIndex = GroupeDoku.SerialCurrentNumber;
            protocol.DocuGroupCaption = task.TaskName;

            return true;
        }

        /// <summary>
        /// Saves and exports one device protocol under a static lock. Each enabled step runs in
        /// order: persistence save, PDF print, Excel curve, Excel statistic, CSV statistic, CSV
        /// curve, SQL. A failed step sets the result to false and later steps still run. Any
        /// exception, a missing report object or an SQL exception returns false at once.
        /// </summary>
        private bool SaveProtocol(IBCMMeasurementDeviceTask task)
        {
            bool ret = true;
            // currently no protocol is running
            if (task.CurrentResultProtocol == null ||
                task.CurrentResultProtocol.Result == EBCMMeasurementProtocolReadingState.ProtokolSavedWithError ||
                task.CurrentResultProtocol.Protocol == null) return true;

            // A Busy result is treated as nothing to save and reported as success.
            if (task.CurrentResult.Total == EBCPMeasResult.Busy) return true;

            if (task.CurrentResultProtocol.Protocol == null) throw new NullReferenceException();

            try
            {
                // Covers every export step, so the same GDI, file and database targets are never
                // used by two groups at once.
                lock (_lockSaveProtocol)
                {
                    bool issuccessful;

                    //Doku (Basic, Run und Header/Footer)
                    IBCPMeasDoku measdokutask = task.MeasDocu;

                    //Dateinamen erstellen
                    string filename = CBCPMeasDocu.GetGroupeDokuProtocolFileName(measdokutask, GroupeDoku,
                        $"meas{task.CurrentResultProtocol.Protocol.Info_Ident}",
                        task.CurrentResultProtocol.Protocol.Info_Date, task.Device.Serial);

                    // The protocol's CRC state is set to Blocked before any save or export.
                    task.CurrentResultProtocol.Protocol.Info_CRC = EBCPCRCState.Blocked;

                    //Export (Rohdaten: Messdaten als Binär xml/CSV, (Parameterdaten immer beim Druck des Protokolles speichern)
                    // Um Speicher freizugeben, erstmal SaveProtokoll durchführen und erst danach Druck/Export starten
                    if (measdokutask.MeasDataExportProtocol)
                    {
                        // The protocol is saved first so its data can be released before the
                        // printing and exports.
                        issuccessful = AppContext.GetService<IBCPPersistenceProvider>()
                            .Save(filename, task.CurrentResultProtocol.Protocol);
                        if (!issuccessful)
                        {
                            // Fallback: the DirectoryData prefix and one separator are cut from
                            // the file name and the rest goes under the default data directory.
                            // Example: DirectoryData "D:\Data" (7 characters) and
                            // "D:\Data\G1\meas7.x" give Substring(8) = "G1\meas7.x".
                            string filenameprot = AppContext.ApplicationSettings.GetDefaultDataDir() + "\\";
                            filenameprot += filename.Substring(AppContext.ApplicationSettings.DirectoryData.Length + 1);
                            CBCUFilePaths.CheckCreateDirectory(Path.GetDirectoryName(filenameprot));
                            issuccessful = AppContext.GetService<IBCPPersistenceProvider>()
                                .Save(filenameprot, task.CurrentResultProtocol.Protocol);
                            // The result stays false even when the fallback save works, so the
                            // caller reports a save error. The second log then names the fallback
                            // path.
                            ret = false;
                            FireDeviceLoggingEvent(EBCLLogLevel.Error, task,
                                $"{string.Format(Resources.ErrorWhileSavingProtocolXMessage, filename)}");
                            if (issuccessful)
                                FireDeviceLoggingEvent(EBCLLogLevel.Error, task,
                                    $"{string.Format(Resources.InformationSavingFailedProtocolXMessage, filenameprot)}");
                        }
                    }

                    if (measdokutask.MeasDataAutoPrintPdfProtocol)
                    {
                        IBCDDevicePlugIn plugin =
                            GetPlugIn(task.Device);
                        List<CBCRReportObject> programlist = new List<CBCRReportObject>();
                        // drawn on the window's thread: Mono's GDI+ draws text on one thread at a time
                        CBCRReportObject reportObject = (CBCRReportObject)AppContext.MainForm.Invoke(new Func<CBCRReportObject>(() => plugin.GetReportObjectForPrint(task.CurrentResultProtocol
                            .Protocol)));
                        if (reportObject != null) programlist.Add(reportObject);
                        // Without a report object, the method returns false here and skips every
                        // later export.
                        if (programlist.Count == 0) return false;
                        // The PDF path is the protocol file name with "meas" plus the ident
                        // replaced by "pdf". Example: ident 7 turns "...\meas7..." into
                        // "...\pdf...".
                        CBCPReportOptions reportoptions = new CBCPReportOptions()
                        {
                            IsDesign = false,
                            PdfTargetExportFilename = filename.Replace($"meas{task.CurrentResultProtocol.Protocol.Info_Ident}", "pdf")
                        };
                        // The report service gets no owner (null) and only this protocol's report
                        // object.
                        IBCRReportMeasProtocol idev =
                            AppContext.GetService<IBCRReportMeasProtocol>();
                        idev.InitializeReport(null, programlist, reportoptions);
                        issuccessful = idev.Print(); // doPreview: false
                        if (!issuccessful)
                        {
                            ret = false;
                            FireDeviceLoggingEvent(EBCLLogLevel.Error, task,
                                $"{string.Format(Resources.ErrorWhileSavingPdfProtocolXMessage, reportoptions.PdfTargetExportFilename)}");
                        }

                    }

                    if (measdokutask.MeasDataExportExcelCurve)
                    {
                        IBCDDevicePlugIn plugin =
                            GetPlugIn(task.Device);
                        // The Excel curve export uses the export format from the application
                        // settings.
                        issuccessful = plugin.ExportMeasdata(task.CurrentResultProtocol.Protocol, filename, false, AppContext.ApplicationSettings.ExportFileFormat, false, null, null);
                        if (!issuccessful)
                        {
                            ret = false;
                            FireDeviceLoggingEvent(EBCLLogLevel.Error, task,
                                $"{string.Format(Resources.ErrorWhileSavingExcelExportProtocolXMessage, filename)}");
                        }
                    }

                    if (measdokutask.MeasDataExportExcelStatistic)
                    {
                        IBCDDevicePlugIn plugin =
                            GetPlugIn(task.Device);
                        // Excel and CSV statistics share this name, built from the serial and the
                        // program number, and differ only in the format argument.
                        string filenamestatistic = CBCPMeasDocu.GetTaskDokuProtocolStatisticFileName(GroupeDoku,
                            $"meas{task.CurrentResultProtocol.Protocol.Info_Ident}",
                            $"{task.Device.Serial}-{task.CurrentResultProtocol.Protocol.MeasProgNo}");
                        issuccessful = plugin.ExportStatisticMeasdata(task.CurrentResultProtocol.Protocol, filenamestatistic, false, 0);
                        if (!issuccessful)
                        {
                            ret = false;
                            FireDeviceLoggingEvent(EBCLLogLevel.Error, task,
                                $"{string.Format(Resources.ErrorWhileSavingStatisticExcelExportProtocolXMessage, filenamestatistic)}");
                        }
                    }

                    if (measdokutask.MeasDataExportCsvStatistic)
                    {
                        IBCDDevicePlugIn plugin =
                            GetPlugIn(task.Device);
                        string filenamestatistic = CBCPMeasDocu.GetTaskDokuProtocolStatisticFileName(GroupeDoku,
                            $"meas{task.CurrentResultProtocol.Protocol.Info_Ident}",
                            $"{task.Device.Serial}-{task.CurrentResultProtocol.Protocol.MeasProgNo}");
                        issuccessful = plugin.ExportStatisticMeasdata(task.CurrentResultProtocol.Protocol, filenamestatistic, false, EBCMExportDataFormat.CSV);
                        if (!issuccessful)
                        {
                            ret = false;
                            FireDeviceLoggingEvent(EBCLLogLevel.Error, task,
                                $"{string.Format(Resources.ErrorWhileSavingStatisticCsvExportProtocolXMessage, filenamestatistic)}");
                        }
                    }

                    if (measdokutask.MeasDataExportCsvCurve)
                    {
                        IBCDDevicePlugIn plugin =
                            GetPlugIn(task.Device);
                        issuccessful = plugin.ExportMeasdata(task.CurrentResultProtocol.Protocol, filename, false, EBCMExportDataFormat.CSV, false, null, null);
                        if (!issuccessful)
                        {
                            ret = false;
                            FireDeviceLoggingEvent(EBCLLogLevel.Error, task,
                                $"{string.Format(Resources.ErrorWhileSavingCsvExportProtocolXMessage, filename)}");
                        }
                    }

                    if (measdokutask.MeasDataExportSqlDatabase)
                    {
                        IBCDDevicePlugIn plugin =
                            GetPlugIn(task.Device);
                        // Starts false, so an exception from the export counts as a failure.
                        issuccessful = false;
                        try
                        {
                            issuccessful = plugin.ExportDataToDatabase(task.CurrentResultProtocol.Protocol);
                        }
                        catch (Exception exception)
                        {
                            FireDeviceLoggingEvent(EBCLLogLevel.Error, task,
                                $"{string.Format(Resources.ErrorWhileExportToDatabaseXMessage, exception.Message)}");
                            // An exception in the database export returns false at once, unlike a
                            // zero-row result, which only sets ret.
                            return false;
                        }

                        if (!issuccessful)
                        {
                            FireDeviceLoggingEvent(EBCLLogLevel.Error, task,
                                $"{string.Format(Resources.ErrorWhileExportToDatabaseXMessage, Resources.NoDatabaseTableRowsAffected)}");
                            ret = false;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // An exception from any step is logged with its message, and false is returned.
                FireDeviceLoggingEvent(EBCLLogLevel.Error, task, exception.Message);
                return false;
            }

            // True only when every enabled step succeeded, or when the fallback path above was not
            // needed.
            return ret;
        }

        /// <summary>
        /// Erstellt das Summenprotokoll "sum", in dem alle relevanten Daten der Gruppenmesstasks gelistet werden,
        /// speichert es und meldet den Dateinamen mit dem Gruppenergebnis an die SPS.
        /// </summary>
        private bool CreateSumMeasprotocol()
        {
            // With no tasks, no file is written and the SPS gets nothing.
            if (MeasTasks.Count <= 0) return false;

            // Stays true whenever the file is written; save problems are not reflected here.
            bool returnval = true;

            string groupename = "sum";
            var quantity = 0;
            // MaxValue and MinValue seeds let the first task with a protocol set both bounds. With
            // no such task, TIME shows MinValue and CIRCLE becomes a large negative span.
            DateTime flowtimestart = DateTime.MaxValue;
            DateTime flowtimestop = DateTime.MinValue;
            DateTime circletimestart = DateTime.MaxValue;
            DateTime circletimestop = DateTime.MinValue;

            // QUANTITY counts every task, with or without a protocol.
            foreach (var task in MeasTasks)
            {
                if (task.CurrentResultProtocol != null &&
                    task.CurrentResultProtocol.Protocol != null)
                {
                    // CIRCLE spans task start times. Example: starts at 10:00:00 and 10:00:30 give
                    // CIRCLE=00:00:30.
                    if (task.StartDateTime < circletimestart)
                        circletimestart = task.StartDateTime;
                    if (task.StartDateTime > circletimestop)
                        circletimestop = task.StartDateTime;
                    // TIME uses the latest protocol Info_Date, not a task start time.
                    if (task.CurrentResultProtocol.Protocol.Info_Date < flowtimestart)
                        flowtimestart = task.CurrentResultProtocol.Protocol.Info_Date;
                    if (task.CurrentResultProtocol.Protocol.Info_Date > flowtimestop)
                        flowtimestop = task.CurrentResultProtocol.Protocol.Info_Date;
                }

                quantity++;
            }

            var stbprot = new StringBuilder();

            #region Erstelle Header der Summendatei

            stbprot.AppendLine($"[INFO]");
            stbprot.AppendLine($"IDENT={groupename}");
            // TIME in the German format the group search and the group report read it in (GoupeFileContentExtractionTool)
            stbprot.AppendLine($"TIME={flowtimestop.ToString(System.Globalization.CultureInfo.GetCultureInfo("de-DE"))}");
            stbprot.AppendLine($"VERSION={AppContext.Version}");
            stbprot.AppendLine($"CREATOR={AppContext.ApplicationSettings.CurrentUsername}");

            stbprot.AppendLine($"[DOCU]");
            // ReSharper disable StringLiteralTypo
            stbprot.AppendLine($"REMARK={GroupeDoku.Remarks}");
            stbprot.AppendLine($"INDEX={GroupeDoku.SerialCurrentNumber}");
            stbprot.AppendLine($"COMPONENT={GroupeDoku.ComponentValue}");
            stbprot.AppendLine($"BATCH={GroupeDoku.BatchValue}");
            // IO is written by its own name (the result has several names), as the group search reads it
            stbprot.AppendLine($"RESULT={(_groupeResult == EBCPMeasResult.IO ? nameof(EBCPMeasResult.IO) : _groupeResult.ToString())}");

            stbprot.AppendLine($"[GROUPE]");
            // ReSharper disable StringLiteralTypo
            stbprot.AppendLine($"QUANTITY={quantity}");
            // Last start minus first start, written in TimeSpan text form.
            stbprot.AppendLine($"CIRCLE={circletimestop - circletimestart}");
            stbprot.AppendLine($"TYPE={GroupeType}");
            stbprot.AppendLine($"MODE={GroupeMode}");

            #endregion

            // Reset so device sections are numbered by position. Tasks without a protocol leave
            // gaps: with 3 tasks and none on the second, you get DEVICE01 and DEVICE03.
            quantity = 0;
            foreach (var task in MeasTasks)
            {
                quantity++;

                if (task.CurrentResultProtocol != null &&
                    task.CurrentResultProtocol.Protocol != null)
                {


                    stbprot.AppendLine(string.Empty);
                    // Two-digit numbering: 1 gives DEVICE01, 12 gives DEVICE12.
                    stbprot.AppendLine($"[DEVICE{quantity.ToString("00")}]");
                    stbprot.AppendLine($"IDENT={task.Device.DeviceTypeName}");
                    stbprot.AppendLine(
                        $"TIME={task.CurrentResultProtocol.Protocol.Info_Date.ToString(System.Globalization.CultureInfo.GetCultureInfo("de-DE"))}");
                    stbprot.AppendLine($"SERIAL={task.Device.Serial}");
                    stbprot.AppendLine($"CAPTION={task.Device.StationName}");
                    stbprot.AppendLine($"GNAME={task.TaskName}");


                    if (!string.IsNullOrEmpty(task.CurrentResultProtocol.Protocol.Filename))
                    {
                        // DirectoryInfo is only used to split the path. Example: "C:\D\G1\meas7.x"
                        // gives "..\G1\meas7.x".
                        DirectoryInfo ext = new DirectoryInfo(task.CurrentResultProtocol.Protocol.Filename);

                        string path = $"..\\{ext.Parent.Name}\\{ext.Name}";

                        stbprot.AppendLine($"PATH={path}");
                        // The device line takes LastResult, while the group RESULT comes from
                        // _groupeResult.
                        stbprot.AppendLine($"RESULT={(task.LastResult.Total == EBCPMeasResult.IO ? nameof(EBCPMeasResult.IO) : task.LastResult.Total.ToString())}");
                        stbprot.AppendLine($"PRNO={task.CurrentResultProtocol.Protocol.MeasProgNo}");
                        // ReSharper disable StringLiteralTypo
                        stbprot.AppendLine($"PRNAME={task.MeasDocu.LiveProgramName}");
                    }
                }
            }


            // Messsummenprotokoll speichern
            IBCPPersistenceProvider plwpers = AppContext.GetService<IBCPPersistenceProvider>();
            // The sum file name is derived from the group docu, "sum" and the latest task start
            // time.
            string filename = CBCPMeasDocu.GetDokuSumProtocolFileName(GroupeDoku, groupename, circletimestop);
            plwpers.SaveDataToFile(stbprot, filename, true);

            //Um den Filenamen an den DM zu melden wird hier das Protokoll übergeben.

            AppContext.SPSSpontanMsg.SPONTAN_NewGroupResult(GetGroupeResult() == EBCPMeasResult.IO ? 0 : 1, filename);

            // The SPS result is recomputed from current task results: 0 for IO, 1 for anything
            // else.
            return returnval;
        }

        /// <summary>
        /// Ermittelt aus den Einzelergebnissen der Messtasks das Gesamtergebnis der Messung.
        /// </summary>
        private EBCPMeasResult GetGroupeResult()
        {
            // Tasks with a null CurrentResult count toward none of the three totals.
            int cioresult = MeasTasks.Count(t => t.CurrentResult !=null && t.CurrentResult.Total == EBCPMeasResult.IO);
            int cbusyresult = MeasTasks.Count(t => t.CurrentResult != null && t.CurrentResult.Total == EBCPMeasResult.Busy);
            int cnioresult = MeasTasks.Count(t => t.CurrentResult != null && t.CurrentResult.Total == EBCPMeasResult.NIO);
            
            // IO only when every task is IO. An empty MeasTasks also gives IO, since 0 equals 0.
            if (cioresult == MeasTasks.Count )
                return EBCPMeasResult.IO;

            // Example: IO, IO and a null result give NONE, because there is no NIO and no Busy.
            if (cbusyresult == 0 && cnioresult == 0  )
                return EBCPMeasResult.NONE;

            // Any NIO wins over Busy. Example: IO, NIO, Busy gives NIO.
            if (cnioresult > 0)
                return EBCPMeasResult.NIO;

            // Remaining case: no NIO, at least one Busy, and not all IO. Example: IO, Busy gives
            // Busy.
            return EBCPMeasResult.Busy;
        }

        public override bool SetTaskToConfigMode(IBCMMeasurementDeviceTask task)
        {
            // This group type does not support per-task mode switching; each of these three
            // overrides always throws.
            throw new NotSupportedException();
        }

        public override bool SetTaskToRunMode(IBCMMeasurementDeviceTask task)
        {
            throw new NotSupportedException();
        }

        public override bool SetTaskToStopMode(IBCMMeasurementDeviceTask task)
        {
            throw new NotSupportedException();
        }
    }
}
