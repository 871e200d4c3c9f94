namespace GALSAZA.DigiControl.Measurement.Groupes
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    using MeldaTra.Communication.Enums;
    using MeldaTra.DeviceManager.Contracts;
    using MeldaTra.Logging.Enums;
    using MeldaTra.Measurement.Contracts;
    using MeldaTra.Measurement.Contracts.Enums;
    using MeldaTra.Measurement.Contracts.Logging;
    using MeldaTra.Parameters.Contracts;
    using MeldaTra.Parameters.Data;
    using MeldaTra.Utilities.Collections;
    using MeldaTra.Utilities.Tasks;
    using GALSAZA.DigiControl.Resources;

    using PostSharp.Aspects;

    using Res = GALSAZA.DigiControl.Resources.Properties.Resources;

    /// <summary>
    /// Contains measurement device tasks.
    /// Implements INotifyPropertyChanged interface.
    /// </summary>
    public abstract class CBCMMeasurementGroupeBaseTask : CBCPDataObject, IBCMMeasurementGroupeTask
    {
        #region protected Methods

        /// <summary>
        /// The set task to config mode.
        /// </summary>
        /// <param name="task">
        /// The task.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public abstract bool SetTaskToConfigMode(IBCMMeasurementDeviceTask task);

        /// <summary>
        /// The set task to run mode.
        /// </summary>
        /// <param name="task">
        /// The task.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public abstract bool SetTaskToRunMode(IBCMMeasurementDeviceTask task);

        /// <summary>
        /// The set task to stop mode.
        /// </summary>
        /// <param name="task">
        /// The task.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public abstract bool SetTaskToStopMode(IBCMMeasurementDeviceTask task);

        /// <summary>
        /// The device_ state changed event.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        protected abstract void DeviceTaskEventChanel(object sender, EBCMMeasurmentDeviceTaskBaseEventArgs e);
        #endregion

        #region Properties

        /// <summary>
        /// The device manager.
        /// </summary>
        protected IBCDDeviceManager DevMan;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether in an error situation the measurment groupe leaves the sampling loop
        /// </summary>
        protected bool GroupeTerminationOnNioMeasurement { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether in an new measurment situation the measurment groupe leaves the sampling loop
        /// </summary>
        protected bool GroupeTerminationOnNewMeasurementFirstDevice { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the groupe in start status
        /// </summary>
        public bool IsRunning { get; set; }

        /// <summary>
        /// Gets a value indicating whether the groupe in stop status
        /// </summary>
        public bool IsStop { get; protected set; }

        /// <summary>
        /// Gets a value indicating whether only stopping is pending and in the process
        /// </summary>
        public bool IsStopPending { get; protected set; }

        /// <summary>
        /// Gets a value indicating whether only starting is pending and in the process
        /// </summary>
        public bool IsStartPending { get; protected set; }

        /// <summary>
        /// The abort groupe from sps.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        /// <exception cref="NotSupportedException">
        /// </exception>
        public virtual bool AbortGroupeFromSps()
        {
            throw new NotSupportedException("implemented in special task groupe");
        }

        /// <summary>
        /// The re create device tasks.
        /// </summary>
        /// <param name="deviceSystemId">
        /// The device system id.
        /// </param>
        /// <exception cref="NotSupportedException">
        /// </exception>
        public virtual void ReCreateDeviceTasks(string deviceSystemId)
        {
            throw new NotSupportedException("only for the autonome groupe implemented");
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets a value indicating whether has dirty state tasks.
        /// </summary>
        public bool HasDirtyStateTasks
        {
            // True when at least one task has a pending configuration change. Such tasks are
            // skipped for begin and end commands.
            get { return MeasTasks.Count(t => t.ConfigurationState != EBCMMeasurementTaskConfigurationState.NoChange) > 0; }
        }

        /// <summary>
        /// Gets or sets the meas tasks.
        /// </summary>
        public NotifyObservableCollection<IBCMMeasurementDeviceTask> MeasTasks { get; set; }

        /// <summary>
        /// The get meas task.
        /// </summary>
        /// <param name="taskId">
        /// The task id.
        /// </param>
        /// <returns>
        /// The <see cref="IBCMMeasurementDeviceTask"/>.
        /// </returns>
        public IBCMMeasurementDeviceTask GetMeasTask(Guid taskId)
        {
            // MeasTasks is null only before InitializeInternal has run. In that case the lookup
            // gives null instead of throwing.
            if (this.MeasTasks != null)
            {
                return this.MeasTasks.FirstOrDefault(mt => mt.TaskKey == taskId);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gets or sets the meas task statistic.
        /// </summary>
        public List<CBCPMeasStatisticList> MeasTaskStatistic { get; set; }

        /// <summary>
        /// Gets or sets the controller.
        /// </summary>
        public ICBCMeasGroupeConfigController Controller { get; set; }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// The start.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public virtual bool Start()
        {
            // IsStartPending is set before the state check, so it stays true when one of the
            // throwing branches below is taken.
            this.IsStartPending = true;
            // Only Starting and Paused are rejected. Running and every idle state start a new run,
            // and an unknown value throws ArgumentOutOfRangeException.
            switch (this.State)
            {
                case EBCMMeasurementGroupeState.New:
                    {
                        break;
                    }

                case EBCMMeasurementGroupeState.Init:
                    {
                        break;
                    }

                case EBCMMeasurementGroupeState.Canceled:
                    {
                        break;
                    }

                case EBCMMeasurementGroupeState.Stop:
                    {
                        break;
                    }

                case EBCMMeasurementGroupeState.Running:
                    {
                        break;
                    }

                case EBCMMeasurementGroupeState.Starting:
                case EBCMMeasurementGroupeState.Paused:
                    {
                        throw new SystemException("Groupe is in incorrect state. Current state =" + this.State);
                    }
                default:
                    {
                        throw new ArgumentOutOfRangeException();
                    }
            }

            // Controller.GroupeTask must be set, which InitializeInternal does, or this line
            // throws before the state changes.
            this.FireGroupeLoggingEvent(EBCLLogLevel.Info, string.Format(Resources.Properties.Resources.XIsStarting, GetGroupeTypeText(this.Controller.GroupeTask.GroupeType)));

            // State becomes Starting synchronously before the worker is queued, so a second Start
            // call made in the meantime throws instead of starting twice.
            this.State = EBCMMeasurementGroupeState.Starting;

            // The real start runs on a long-running worker. Start returns true before any device
            // has begun. A failure in StartAsync does not reach the caller; it is logged and the
            // groupe goes back to New.
            this.tf.StartNew(() => this.StartAsync()).ContinueWith(
                t =>
                {
                    this.FireGroupeLoggingEvent(EBCLLogLevel.Warning, t.Exception.GetBaseException().Message);
                    this.IsStartPending = false;
                    this.FireStateChangedEvent(EBCMMeasurementGroupeState.New);
                    this.State = EBCMMeasurementGroupeState.New;
                },
                TaskContinuationOptions.OnlyOnFaulted);

            return true;
        }

        /// <summary>
        /// The get groupe type text.
        /// </summary>
        /// <param name="type">
        /// The type.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string GetGroupeTypeText(EBCPMeasGroupeType type)
        {
            // Unlisted groupe types fall back to the Unknown text instead of throwing.
            switch (type)
            {
                case EBCPMeasGroupeType.SimpleDevice:
                    {
                        return Resources.Properties.Resources.SimpleDeviceGroup;
                    }

                case EBCPMeasGroupeType.SimpleTask1:
                    {
                        return string.Format(Resources.Properties.Resources.DeviceGroupX, "A");
                    }

                case EBCPMeasGroupeType.SimpleTask2:
                    {
                        return string.Format(Resources.Properties.Resources.DeviceGroupX, "B");
                    }

                default:
                    {
                        return Resources.Properties.Resources.Unknown;
                    }
            }
        }

        /// <summary>
        /// The get groupe state text.
        /// </summary>
        /// <param name="state">
        /// The state.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public string GetMeasDeviceStateText(EBCMMeasurementDeviceState state)
        {
            // ReadingMeasurementDone and ReadingProtocolDone both map to the same result-post
            // text. Unlisted states map to the unknown-state text.
            switch (state)
            {
                case EBCMMeasurementDeviceState.None:
                    {
                        return Resources.Properties.Resources.DeviceStateNone;
                    }

                case EBCMMeasurementDeviceState.Starting:
                    {
                        return Resources.Properties.Resources.DeviceStateStarting;
                    }

                case EBCMMeasurementDeviceState.ProgramChange:
                    {
                        return Resources.Properties.Resources.DeviceStateProgramChange;
                    }

                case EBCMMeasurementDeviceState.Polling:
                    {
                        return Resources.Properties.Resources.DeviceStatePolling;
                    }

                case EBCMMeasurementDeviceState.NewMeasurementDetected:
                    {
                        return Resources.Properties.Resources.DeviceStateDetectedNewMeasurement;
                    }

                case EBCMMeasurementDeviceState.ReadingMeasurement:
                    {
                        return Resources.Properties.Resources.DeviceStateReadingResult;
                    }

                case EBCMMeasurementDeviceState.ReadingMeasurementDone:
                    {
                        return Resources.Properties.Resources.DeviceStateReadingResultPost;
                    }

                case EBCMMeasurementDeviceState.ReadingProtocol:
                    {
                        return Resources.Properties.Resources.DeviceStateReadingProtocol;
                    }

                case EBCMMeasurementDeviceState.ReadingProtocolDone:
                    {
                        return Resources.Properties.Resources.DeviceStateReadingResultPost;
                    }

                case EBCMMeasurementDeviceState.UpdateData:
                    {
                        return Resources.Properties.Resources.DeviceStateUpdateData;
                    }

                case EBCMMeasurementDeviceState.Completed:
                    {
                        return Resources.Properties.Resources.DeviceStateFinished;
                    }

                case EBCMMeasurementDeviceState.Canceled:
                    {
                        return Resources.Properties.Resources.DeviceStateCancel;
                    }

                case EBCMMeasurementDeviceState.Stop:
                    {
                        return Resources.Properties.Resources.DeviceStateStop;
                    }

                case EBCMMeasurementDeviceState.Fault:
                    {
                        return Resources.Properties.Resources.DeviceStateError;
                    }

                case EBCMMeasurementDeviceState.Config:
                    {
                        return Resources.Properties.Resources.DeviceStateConfig;
                    }

                default:
                    {
                        return Resources.Properties.Resources.DeviceStateUnknown;
                    }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The start async.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        protected virtual bool StartAsync()
        {
            // IsStop is cleared first, so a Stop that arrives during this start queues a real stop
            // instead of returning early.
            this.IsStop = false;

            // Removing the handler before adding it keeps exactly one subscription per task when a
            // groupe is started again without being stopped.
            foreach (var task in this.MeasTasks)
            {
                task.EventChanel -= this.DeviceTaskEventChanel;
                task.EventChanel += this.DeviceTaskEventChanel;
            }

            // Begin commands are sent and awaited before the Running state is raised and before
            // any task Start is called. Device tasks therefore start sampling only after their
            // device has begun measurement. The begin result is ignored here.
            this.BeginMeasurement();

            // The event is raised before State is written, so handlers still read the previous
            // State value.
            this.FireStateChangedEvent(EBCMMeasurementGroupeState.Running);
            this.State = EBCMMeasurementGroupeState.Running;

            foreach (var task in this.MeasTasks)
            {
                task.Start();
            }

            this.IsRunning = true;
            this.IsStartPending = false;

            this.IsRunning = true;
            return true;
        }

        /// <summary>
        /// The cancel.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public virtual bool Cancel()
        {
            this.FireGroupeLoggingEvent(EBCLLogLevel.Debug, string.Format(Resources.Properties.Resources.XWasCancelled, GetGroupeTypeText(this.Controller.GroupeTask.GroupeType)));

            // Here State is written before the event is raised, unlike in start and stop. Handlers
            // already see Canceled.
            this.State = EBCMMeasurementGroupeState.Canceled;
            this.FireStateChangedEvent(EBCMMeasurementGroupeState.Canceled);

            foreach (var task in this.MeasTasks)
            {
                // Each task is cancelled before it is unsubscribed, so events raised while it
                // cancels still reach DeviceTaskEventChanel. Cancel sends no EndMeasurement and
                // does not touch IsStop.
                task.Cancel();
                task.EventChanel -= this.DeviceTaskEventChanel;
            }

            this.IsRunning = false;

            return true;
        }

        /// <summary>
        /// The stop.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public virtual bool Stop()
        {
            // IsStopPending is set even when the groupe is already stopped and the method returns
            // at once. The flag is cleared only at the end of StopAsynchron.
            this.IsStopPending = true;

            if (this.IsStop == true)
            {
                return true;
            }

            // The stop runs on a worker and Stop returns before the devices have stopped. TaskStop
            // keeps that worker task.
            this.TaskStop = this.tf.StartNew(() => this.StopAsynchron());

            return true;
        }

        /// <summary>
        /// The thread_ do stop.
        /// </summary>
        private bool StopAsynchron()
        {
            this.State = EBCMMeasurementGroupeState.Stopping;
            this.FireGroupeLoggingEvent(EBCLLogLevel.Info, string.Format(Resources.Properties.Resources.XWasStopped, GetGroupeTypeText(this.Controller.GroupeTask.GroupeType)));

            // All tasks are stopped before the end commands are sent, so no task is still sampling
            // when its device ends measurement.
            foreach (var task in this.MeasTasks)
            {
                task.Stop();
            }

            this.EndMeasurement();

            // Unsubscribing after EndMeasurement lets state events from the stop and end sequence
            // still be handled.
            foreach (var task in this.MeasTasks)
            {
                task.EventChanel -= this.DeviceTaskEventChanel;
            }

            this.IsStop = true;
            this.IsStopPending = false;

            Debug.WriteLine("FireStateChangedEvent Stop");
            // A finished stop goes back to New rather than to Stop. Start accepts New, so the
            // groupe can be started again. The event is raised before State is written.
            this.FireStateChangedEvent(EBCMMeasurementGroupeState.New);
            this.State = EBCMMeasurementGroupeState.New;

            this.IsRunning = false;
            return true;
        }

        /// <summary>
        /// The reset statistik.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool ResetStatistik()
        {
            // Statistics that are null are skipped. MeasTasks itself must be set.
            if (this.GroupeStatistic != null)
            {
                this.GroupeStatistic.Reset();
            }

            foreach (var mt in this.MeasTasks)
            {
                if (mt.MeasStatistic != null)
                {
                    mt.MeasStatistic.Reset();
                }
            }

            return true;
        }

        /// <summary>
        /// The begin measurement.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public virtual bool BeginMeasurement()
        {
            // Only one unchanged task per device is used, so each physical device gets a single
            // begin command even when several tasks share it.
            List<IBCMMeasurementDeviceTask> beginEndMeasurementTasks = this.GetBeginEndMeasurementRelevantTasks();

            this.lstBeginMeasTasks = new List<Task<bool>>(1);
            this.lstBeginMeasTasksSequentiell = new List<Task<bool>>(1);

            int iBeginMeasure = 0;

            // Reihenfolge der Kommandos BeginMeasurement() bei I2C-Hub-Sonden:
            // Bei mehreren Sonden an einem I2C-Hub müssen die Kommandos BeginMeasurement() in der Reihenfolge
            // gesondert als sequentielle Befehle abgesetzt werden, da es sonst zu Kollisionen kommt.
            // Alle übrigen Sonden werden parallel aktiviert.
            foreach (IBCMMeasurementDeviceTask curTask in beginEndMeasurementTasks)
            {
                // Non-hub devices get their BeginMeasurement started in parallel, one task each.
                // This loop must finish, and the WaitAll below must return, before any Fix2Hub
                // probe is started. That keeps hub traffic from overlapping with the parallel
                // starts.
                if (curTask.Device.CommunicationSettings.ComTyp != EBCCCommunicationInterfaceTypes.Fix2Hub)
                {
                    IBCMMeasurementDeviceTask curBeginMeasurement = curTask;
                    this.beginMeasTask = this.tf.StartNew(() => curBeginMeasurement.BeginMeasurement());
                    
                    this.lstBeginMeasTasks.Add(this.beginMeasTask);
                }
            }

            Task[] endRunningTask = this.lstBeginMeasTasks.ToArray();
            Task.WaitAll(endRunningTask);

            // Counts only the parallel starts that returned true. The sequential hub starts add to
            // this count one by one below.
            iBeginMeasure = this.lstBeginMeasTasks.Count(t => t.Result == true);

            // Fix2Hub probes share one hub, so each BeginMeasurement is awaited before the next is
            // started. Running them in parallel would collide on the bus.
            foreach (IBCMMeasurementDeviceTask curTask in beginEndMeasurementTasks)
            {
                if (curTask.Device.CommunicationSettings.ComTyp == EBCCCommunicationInterfaceTypes.Fix2Hub)
                {
                    IBCMMeasurementDeviceTask curBeginMeasurement = curTask;
                    this.beginMeasTask = this.tf.StartNew(() => curBeginMeasurement.BeginMeasurement());
                    CTaskWait.Wait(this.beginMeasTask);

                    if (this.beginMeasTask.Result == true)
                    {
                        iBeginMeasure++;
                    }

                    this.lstBeginMeasTasksSequentiell.Add(this.beginMeasTask);
                }
            }

            // The PLC is told that sampling is active even when some devices failed to begin. The
            // return value is the only sign of a partial start.
            this.AppContext.SPSSpontanMsg.SPONTAN_SamplingActive((int)this.Controller.GroupeTask.GroupeType);

            this.IsRunning = true;
            // True only when every relevant device began. Example: 3 relevant tasks and 2
            // successes gives false.
            bool result = iBeginMeasure == beginEndMeasurementTasks.Count;
            return result;
        }

        /// <summary>
        /// The end measurement.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public virtual bool EndMeasurement()
        {
            List<IBCMMeasurementDeviceTask> beginEndMeasurementTasks = this.GetBeginEndMeasurementRelevantTasks();

            this.lstEndMeasTasks = new List<Task<bool>>(beginEndMeasurementTasks.Count);
            int iEndMeasure;
            
            // Each EndMeasurement is awaited before the next is started, so end commands run one
            // at a time for all devices, not only for hub probes. The WaitAll below then finds
            // every task already complete.
            foreach (IBCMMeasurementDeviceTask curTask in beginEndMeasurementTasks)
            {
                IBCMMeasurementDeviceTask curEndMeasurement = curTask;
                this.endMeasTask = this.tf.StartNew(() => curEndMeasurement.EndMeasurement());
                CTaskWait.Wait(this.endMeasTask);
                this.lstEndMeasTasks.Add(this.endMeasTask);
            }

            Task[] endRunningTask = this.lstEndMeasTasks.ToArray();
            Task.WaitAll(endRunningTask);

            iEndMeasure = this.lstEndMeasTasks.Count(t => t.Result == true);

            // The PLC gets SamplingOff only when at least one end command was sent. With no
            // relevant tasks it is left untouched.
            if (this.lstEndMeasTasks.Count > 0)
            {
                this.AppContext.SPSSpontanMsg.SPONTAN_SamplingOff((int)this.Controller.GroupeTask.GroupeType);
            }

            this.IsRunning = false;
            // True only when every relevant device ended successfully. With zero relevant tasks, 0
            // == 0 gives true.
            bool result = iEndMeasure == beginEndMeasurementTasks.Count;
            return result;
        }

        /// <summary>
        /// Gets or sets the groupe doku.
        /// </summary>
        public CBCPMeasDocu GroupeDoku { get; set; }

        /// <summary>
        /// Gets or sets the groupe statistic.
        /// </summary>
        public CBCPMeasStatisticList GroupeStatistic { get; set; }

        /// <summary>
        /// Gets or sets the groupe termination.
        /// </summary>
        public EBCPMeasGroupeTerminationdMode GroupeTermination
        {
            get
            {
                if (this.GroupeTerminationOnNioMeasurement && this.GroupeTerminationOnNewMeasurementFirstDevice)
                {
                    return EBCPMeasGroupeTerminationdMode.TerminationOnNioAndOnNewMeasurementOfFirstDevice;
                }
                else if (this.GroupeTerminationOnNioMeasurement)
                {
                    return EBCPMeasGroupeTerminationdMode.TerminationOnNio;
                }
                else if (this.GroupeTerminationOnNewMeasurementFirstDevice)
                {
                    return EBCPMeasGroupeTerminationdMode.TerminationOnNewMeasurementOfFirstDevice;
                }
                else
                {
                    return EBCPMeasGroupeTerminationdMode.NoTermination;
                }
            }

            set
            {
                // Bit 1 (value 2) maps to termination on a new measurement of the first device,
                // and bit 0 (value 1) maps to termination on NIO. The getter rebuilds the enum
                // from the two flags. This round-trips only if the enum members use exactly these
                // bit values, for example 3 for both.
                this.GroupeTerminationOnNewMeasurementFirstDevice = (((int)value) & 2)==2;
                this.GroupeTerminationOnNioMeasurement = (((int)value) & 1) == 1;
            }
        }

        /// <summary>
        /// Gets or sets the state.
        /// </summary>
        public EBCMMeasurementGroupeState State
        {
            get
            {
                return this.state;
            }

            set
            {
                // The state field is written directly and the property-change notification is then
                // raised by hand. Every write to State, including one with an unchanged value,
                // raises that notification.
                MethodExecutionArgs args = new MethodExecutionArgs(this, null);
                this.state = value;
                PostSharp.ImplementationDetails_ee594a99.NotifyAspectGroup5.NotifyAspect110.OnSuccess(args);
            }
        }

        /// <summary>
        /// Gets or sets the groupe type.
        /// </summary>
        public EBCPMeasGroupeType GroupeType { get; set; }

        /// <summary>
        /// Gets or sets the groupe mode.
        /// </summary>
        public EBCPMeasGroupeMode GroupeMode { get; set; }

        /// <summary>
        /// Gets or sets the measurement result.
        /// </summary>
        public EBCPMeasResult MeasResultCurrent { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// The get plug in.
        /// </summary>
        /// <param name="device">
        /// The device.
        /// </param>
        /// <returns>
        /// The <see cref="IBCDDevicePlugIn"/>.
        /// </returns>
        protected IBCDDevicePlugIn GetPlugIn(IBCDDevice device)
        {
            return this.DevMan.GetDevice(device.DeviceTypeName);
        }

        /// <summary>
        /// The add.
        /// </summary>
        /// <param name="config">
        /// The config.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        internal virtual bool Add(CBCPMeasTaskPersistence config)
        {
            // Get Device plug-in
            IBCMMeasurementDeviceTask mtask;
            // A config without a device still gets a placeholder task, so positions and statistics
            // stay complete. Such tasks are skipped by the licence check.
            if (config.Device != null)
            {
                IBCDDevicePlugIn dev = this.GetPlugIn(config.Device);

                mtask = dev.GetMeasurementDeviceTask(config.Device, false);
            }
            else
            {
                mtask = new MeasurementDeviceTaskMissDevice();
            }

            mtask.Device = config.Device;
            mtask.MeasDeviceKey = config.DeviceKey;
            mtask.TaskKey = config.TaskKey;

            // The statistic list is looked up by task key and created if it does not exist, so
            // tasks that are removed and added again keep their counters.
            mtask.MeasStatistic = this.GetTaskStatistik(mtask.TaskKey);

            mtask.TaskName = config.Name;
            mtask.TaskPosition = config.Position;
            mtask.TaskProgramNo = config.ProgramNo;
            mtask.ConfigurationState = config.ConfigurationState;
            this.MeasTasks.Add(mtask);

            // A task added while a simple-device groupe is paused, or while any groupe is running,
            // is subscribed and started at once. Its begin command runs outside the hub sequencing
            // done by BeginMeasurement.
            if ((this.GroupeType == EBCPMeasGroupeType.SimpleDevice
                 && this.State == EBCMMeasurementGroupeState.Paused)
                || this.State == EBCMMeasurementGroupeState.Running)
            {
                mtask.EventChanel += this.DeviceTaskEventChanel;
                Task.Factory.StartNew(
                    () =>
                    {
                        mtask.BeginMeasurement();
                        mtask.Start();
                    });
            }

            return true;
        }

        /// <summary>
        /// The remove.
        /// </summary>
        /// <param name="config">
        /// The config.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        internal virtual bool Remove(CBCPMeasTaskPersistence config)
        {
            // Arbeitsaufträge zurücknehmen
            List<IBCMMeasurementDeviceTask> task = this.MeasTasks.Where(t => t.TaskKey == config.TaskKey).ToList();
            foreach (IBCMMeasurementDeviceTask t in task)
            {
                this.RemoveTask(t);
            }

            // Removing a task also drops its statistics, so adding the task again starts from
            // zero.
            List<CBCPMeasStatisticList> statistiktasks = this.MeasTaskStatistic.Where(t => t.MeasTaskId == config.TaskKey).ToList();
            foreach (CBCPMeasStatisticList s in statistiktasks)
            {
                this.MeasTaskStatistic.Remove(s);
            }
            return true;
        }

        /// <summary>
        /// The update.
        /// </summary>
        /// <param name="config">
        /// The config.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        /// <exception cref="NullReferenceException">
        /// </exception>
        internal virtual bool Update(CBCPMeasTaskPersistence config)
        {
            IBCMMeasurementDeviceTask task = this.MeasTasks.FirstOrDefault(t => t.TaskKey == config.TaskKey);

            // Änderungen an Ist weiterleiten
            if (task == null)
            {
                // Updating a task key that is not in the groupe is treated as an error, not
                // ignored.
                throw new NullReferenceException("Update Task");
            }

            if (task.TaskName != config.Name)
            {
                task.TaskName = config.Name;
            }

            if (task.TaskPosition != config.Position)
            {
                task.TaskPosition = config.Position;
                int oldindex = this.MeasTasks.IndexOf(task);
                // Positions are 1-based and the collection index is 0-based. Example: position 3
                // moves the task to index 2. A position below 1 or above Count makes Move throw,
                // after TaskPosition has already been changed.
                this.MeasTasks.Move(oldindex, task.TaskPosition - 1);
            }

            if (task.TaskProgramNo != config.ProgramNo)
            {
                task.TaskProgramNo = config.ProgramNo;
            }

            task.ConfigurationState = config.ConfigurationState;

            return true;
        }

        /// <summary>
        /// Gets one unchanged task per device, relevant for begin and end measurement.
        /// </summary>
        /// <returns>
        /// The relevant tasks.
        /// </returns>
        internal virtual List<IBCMMeasurementDeviceTask> GetBeginEndMeasurementRelevantTasks()
        {
            // The dictionary is keyed by device reference, so the first unchanged task in
            // MeasTasks order wins for each device. Tasks with any pending configuration change
            // are left out entirely, and so are tasks without a device.
            Dictionary<IBCDDevice, IBCMMeasurementDeviceTask> dictReturn =
                new Dictionary<IBCDDevice, IBCMMeasurementDeviceTask>(this.MeasTasks.Count);

            foreach (IBCMMeasurementDeviceTask mTask in this.MeasTasks)
            {
                if (mTask.ConfigurationState == EBCMMeasurementTaskConfigurationState.NoChange && mTask.Device != null)
                {
                    if (dictReturn.ContainsKey(mTask.Device) == false)
                    {
                        dictReturn.Add(mTask.Device, mTask);
                    }
                }
            }

            return dictReturn.Values.ToList();
        }

        /// <summary>
        /// The get task statistik.
        /// </summary>
        /// <param name="taskId">
        /// The task id.
        /// </param>
        /// <returns>
        /// The <see cref="IBCPMeasStatisticList"/>.
        /// </returns>
        protected IBCPMeasStatisticList GetTaskStatistik(Guid taskId)
        {
            // MeasTaskStatistic must be assigned before tasks are added, or this throws.
            CBCPMeasStatisticList getTask = this.MeasTaskStatistic.FirstOrDefault(s => s.MeasTaskId == taskId);
            if (getTask == null)
            {
                getTask = new CBCPMeasStatisticList { MeasTaskId = taskId };

                this.MeasTaskStatistic.Add(getTask);
            }

            return getTask;
        }
        #endregion
        #region Initialize and finish

        /// <summary>
        /// The initialize internal.
        /// </summary>
        protected override void InitializeInternal()
        {
            // The collection is created before the services are fetched. Methods that iterate
            // MeasTasks rely on it being non-null from here on.
            this.MeasTasks = new NotifyObservableCollection<IBCMMeasurementDeviceTask>();

            this.DevMan = this.AppContext.GetService<IBCDDeviceManager>();
            this.Controller = this.AppContext.GetService<CBCMMeasurementGroupeAutonomConfigController> ();

            // The controller gets a back-reference to this groupe. The log texts read the groupe
            // type through Controller.GroupeTask.
            this.Controller.GroupeTask = this;

            // A freshly created groupe counts as stopped, so Stop returns at once until a start
            // has run.
            this.IsStop = true;
        }

        #endregion
        #region Events

        /// <summary>
        /// The event chanel.
        /// </summary>
        public event EventHandler<EBCMMeasurmentGroupeBaseEventArgs> EventChanel;

        /// <summary>
        /// The log event chanel.
        /// </summary>
        public event EventHandler<EBCMMeasurmentLoggingEventArgs> LogEventChanel;

        /// <summary>
        /// The fire groupe state changed event.
        /// </summary>
        /// <param name="state">
        /// The state.
        /// </param>
        protected virtual void FireStateChangedEvent(EBCMMeasurementGroupeState state)
        {
            EventHandler<EBCMMeasurmentGroupeBaseEventArgs> handler = EventChanel;
            if (handler != null)
            {
                handler(this, new EBCMMeasurmentGroupeStateEventArgs(state));
            }
        }

        /// <summary>
        /// The fire current device changed event.
        /// </summary>
        /// <param name="deviceTask">
        /// The device task.
        /// </param>
        protected virtual void FireCurrentDeviceChangedEvent(IBCMMeasurementDeviceBaseTask deviceTask)
        {
            EventHandler<EBCMMeasurmentGroupeBaseEventArgs> handler = EventChanel;
            if (handler != null)
            {
                handler(this, new EBCMMeasurmentGroupeCurrentDeviceChangedEventArgs(deviceTask));
            }
        }

        /// <summary>
        /// The fire device task logging state changed event.
        /// </summary>
        /// <param name="taskToLog">
        /// The task to log.
        /// </param>
        protected virtual void FireDeviceTaskLoggingStateChangedEvent(IBCMMeasurementDeviceBaseTask taskToLog)
        {
            switch (taskToLog.State)
            {
                case EBCMMeasurementDeviceState.Fault:
                    {
                        this.FireDeviceLoggingEvent(
                            EBCLLogLevel.Warning,
                            taskToLog,
                            string.Format("{0} '{1} ({2})'", Resources.Properties.Resources.Problem, taskToLog.ErrorText, taskToLog.ErrorCounter));

                        break;
                    }

                default:
                    {
                        this.FireDeviceLoggingEvent(
                            EBCLLogLevel.Info,
                            taskToLog,
                            "{0} '{1}'",
                            Resources.Properties.Resources.StatusChangeTo,
                            this.GetMeasDeviceStateText(taskToLog.State));
                        break;
                    }
            }
        }

        /// <summary>
        /// The fire device logging event.
        /// </summary>
        /// <param name="level">
        /// The level.
        /// </param>
        /// <param name="deviceTask">
        /// The device task.
        /// </param>
        /// <param name="logText">
        /// The log text.
        /// </param>
        protected virtual void FireDeviceLoggingEvent(EBCLLogLevel level, IBCMMeasurementDeviceBaseTask deviceTask, string logText)
        {
            this.FireDeviceLoggingEvent(level, deviceTask, logText, null);
        }

        /// <summary>
        /// The fire device logging event.
        /// </summary>
        /// <param name="level">
        /// The level.
        /// </param>
        /// <param name="deviceTask">
        /// The device task.
        /// </param>
        /// <param name="logText">
        /// The log text.
        /// </param>
        /// <param name="args">
        /// The args.
        /// </param>
        protected virtual void FireDeviceLoggingEvent(EBCLLogLevel level, IBCMMeasurementDeviceBaseTask deviceTask, string logText, params object[] args)
        {
            // The lock serialises device logging, because the de-duplication reads and writes the
            // shared Last3TriggerLogEntrys array. Device task events can arrive from several
            // worker threads at once.
            lock (this.lockFireDeviceLoggingEventObject)
            {
                if (deviceTask is IBCMMeasurementDeviceTriggerTask)
                {
                    // The prefix is added before the log entry is built. The de-duplication below
                    // compares the prefixed text.
                    logText = "TRIGGER: " + logText;
                }

                var le = new CBCMMeasurementLogEntryDeviceTask(0, DateTime.Now, level, this.GroupeType, deviceTask, logText, args);

                if (deviceTask is IBCMMeasurementDeviceTriggerTask)
                {
                    bool fireTrigger = true;

                    // Trigger device only relevant logentrys
                    if (args != null && !(args.Count() < 2))
                    {
                        // Matches by reference, not by text: args[1] is compared as an object
                        // against the resource string. It only matches when the caller passed that
                        // exact resource instance, as FireDeviceTaskLoggingStateChangedEvent does
                        // through GetMeasDeviceStateText. Slot 0 keeps the last "finished" entry,
                        // slot 1 the last "polling" entry and slot 2 the last "starting" entry.
                        if (args[1] == (object)Resources.Properties.Resources.DeviceStateFinished)
                        {
                            // A trigger entry is dropped when its text, groupe and device task all
                            // equal the entry last kept in the same slot. A trigger that keeps
                            // cycling through the same states therefore does not flood the log
                            // with repeats. The slot is overwritten either way.
                            if (this.Last3TriggerLogEntrys[0] != null && this.Last3TriggerLogEntrys[0].Text != null && this.Last3TriggerLogEntrys[0].Text == le.Text && this.Last3TriggerLogEntrys[0].Groupe == le.Groupe && this.Last3TriggerLogEntrys[0].DeviceTask == le.DeviceTask)
                                fireTrigger = false;
                            this.Last3TriggerLogEntrys[0] = le;
                        }
                        else if (args[1] == (object)Resources.Properties.Resources.DeviceStatePolling)
                        {
                            if (this.Last3TriggerLogEntrys[1] != null && this.Last3TriggerLogEntrys[1].Text != null && this.Last3TriggerLogEntrys[1].Text == le.Text && this.Last3TriggerLogEntrys[1].Groupe == le.Groupe && this.Last3TriggerLogEntrys[1].DeviceTask == le.DeviceTask)
                                fireTrigger = false;
                            this.Last3TriggerLogEntrys[1] = le;
                        }
                        else if (args[1] == (object)Resources.Properties.Resources.DeviceStateStarting)
                        {
                            if (this.Last3TriggerLogEntrys[2] != null && this.Last3TriggerLogEntrys[2].Text != null && this.Last3TriggerLogEntrys[2].Text == le.Text && this.Last3TriggerLogEntrys[2].Groupe == le.Groupe && this.Last3TriggerLogEntrys[2].DeviceTask == le.DeviceTask)
                                fireTrigger = false;
                            this.Last3TriggerLogEntrys[2] = le;
                        }
                    }

                    if (fireTrigger == true)
                        this.FireLoggingEvent(le);
                }
                else
                {
                    this.FireLoggingEvent(le);
                }
            }
        }

        /// <summary>
        /// The fire groupe logging event.
        /// </summary>
        /// <param name="level">
        /// The level.
        /// </param>
        /// <param name="logText">
        /// The log text.
        /// </param>
        protected virtual void FireGroupeLoggingEvent(EBCLLogLevel level, string logText)
        {
            this.FireGroupeLoggingEvent(level, logText, null);
        }

        /// <summary>
        /// The fire groupe logging event.
        /// </summary>
        /// <param name="level">
        /// The level.
        /// </param>
        /// <param name="logText">
        /// The log text.
        /// </param>
        /// <param name="args">
        /// The args.
        /// </param>
        protected virtual void FireGroupeLoggingEvent(EBCLLogLevel level, string logText, params object[] args)
        {
            this.FireLoggingEvent(
                new CBCMMeasurementLogEntry(0, DateTime.Now, level, this.GroupeType, logText, args));
        }

        /// <summary>
        /// The fire logging event.
        /// </summary>
        /// <param name="logEntry">
        /// The log entry.
        /// </param>
        protected virtual void FireLoggingEvent(IBCMMeasurementLogEntry logEntry)
        {
            EventHandler<EBCMMeasurmentLoggingEventArgs> handler = this.LogEventChanel;
            if (handler != null)
            {
                handler(this, new EBCMMeasurmentLoggingEventArgs(logEntry));
            }
        }

        /// <summary>
        /// The remove task.
        /// </summary>
        /// <param name="task">
        /// The task.
        /// </param>
        protected virtual void RemoveTask(IBCMMeasurementDeviceTask task)
        {
            // A running task is stopped, ended and disposed on a worker. It is removed from
            // MeasTasks at once, without waiting for that worker to finish.
            if (task.IsStop == false)
            {
                Task.Factory.StartNew(
                    () =>
                    {
                        task.Stop();
                        task.EndMeasurement();
                        task.EventChanel -= this.DeviceTaskEventChanel;
                        task.Dispose();
                    });
            }
            else
            {
                task.EventChanel -= this.DeviceTaskEventChanel;
                task.Dispose();
            }

            this.MeasTasks.Remove(task);
        }
        #endregion
        #region P100 Demo Mode

        /// <summary>The check is demo executable.</summary>
        /// <param name="isFromSps">The is from sps.</param>
        /// <returns>The <see cref="bool"/>.</returns>
        public bool CheckIsDemoExecutable(bool isFromSps)
        {
            // After one demo warning has been shown, later calls return false. Every other path
            // returns true.
            if (this.DemoModeAlreadyTested)
                return false;

            int p100Counter = 0;
            string orgNames = "";
            foreach (IBCMMeasurementDeviceTask mod in this.MeasTasks)
            {
                if (mod.Device == null)
                    continue;

                // The licence key name is built from the device type name. A missing key counts as
                // demo.
                var GetKey = this.AppContext.LicenceDict.GetValue(string.Format("Lic{0}Meas", mod.Device.DeviceTypeName));
                // Sets the key to demo mode, even if not existing!
                bool test = true;
                if (GetKey != null)
                {
                    // A full licence, or a demo licence whose end date is still in the future,
                    // counts as valid. Everything else is counted as P100 demo use.
                    if (((GetKey.IsFull == false) && (GetKey.IsDemoDateLimited == true && (GetKey.DemoEndDate > DateTime.Now))) || (GetKey.IsFull))
                        test = false;
                }

                if (test)
                {
                    // Each device type is listed once in the message, but the counter counts every
                    // task. Example: two tasks of one unlicensed type give counter 2 and one name.
                    // The Contains check is a substring test, so one type name that is contained
                    // in another already listed is not added.
                    if (!orgNames.Contains(mod.Device.DeviceTypeName))
                        orgNames += orgNames.Length > 0 ? string.Format("; {0}-P100",
                            mod.Device.DeviceTypeName) : string.Format("{0}-P100", mod.Device.DeviceTypeName);
                    p100Counter += 1;
                }
            }


            if (p100Counter > 0)
            {
                // Calls coming from the PLC side show no message box, but they still mark the
                // check as done.
                if (!isFromSps)
                    MessageBox.Show(string.Format(Resources.Properties.Resources.MessageNoValidP100LicenceAvailable, p100Counter, orgNames), Resources.Properties.Resources.NoValidLicenceKeyAvailable, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                DemoModeAlreadyTested = true;
                return true;
            }

            return true;
        }
        #endregion
        #region -> Attributes

        private object lockFireDeviceLoggingEventObject = new object();
        /// <summary>
        /// LongRunning gives each begin, end, start and stop worker its own thread. Blocking waits
        /// on devices then do not hold up pool threads.
        /// </summary>
        private TaskFactory tf = new TaskFactory(TaskCreationOptions.LongRunning, TaskContinuationOptions.PreferFairness);

        /// <summary>
        /// The three slots are indexed by state: 0 for finished, 1 for polling and 2 for starting.
        /// See FireDeviceLoggingEvent.
        /// </summary>
        private CBCMMeasurementLogEntryDeviceTask[] Last3TriggerLogEntrys = new CBCMMeasurementLogEntryDeviceTask[3];

        // Execute Demo Mode Once Counter
        private bool DemoModeAlreadyTested = false;
        #endregion

        #region -> Inner Objects
        
        /// <summary>List of BeginMeasTasks, waiting for all to finish.</summary>
        private List<Task<bool>> lstBeginMeasTasks;

        /// <summary>List of BeginMeasTasksSequentiell, waiting for each one.</summary>
        private List<Task<bool>> lstBeginMeasTasksSequentiell;

        /// <summary>List of EndMeasTasks, waiting for all to finish.</summary>
        private List<Task<bool>> lstEndMeasTasks;

        /// <summary>The begin measure task.</summary>
        private Task<bool> beginMeasTask;

        /// <summary>The end measure task.</summary>
        private Task<bool> endMeasTask;

        /// <summary>The task stop task.</summary>
        private Task TaskStop;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EBCMMeasurementGroupeState state;
        #endregion
    }
}
