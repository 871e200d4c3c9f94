/*
 * Stands in as the Y2-channel slave task of a master/slave measurement pair without talking to the
 * device. Start, Cancel and Stop only record the requested step in SlaveSyncState and report
 * success. Every device hook of the base measurement task throws NotSupportedException. The
 * explicit interface methods pass error, state and progress events through to the base class, so
 * code holding the slave interface can raise them for this task.
 */
using System;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Measurement.BaseTasks;
using MeldaTra.Measurement.Contracts;

namespace GALSAZA.Device.DC9307.Meas
{
    /// <summary>
    /// This is only a Dummy-Slave-Task, for mor information see
    /// GALSAZA.Device.DC9305R.Meas.DC9305RMeasurementTaskY2Slave
    /// </summary>
    public class DC9307MeasurementTaskY2Slave : CBCMMeasurementDeviceTaskMeasBase, IBCMMeasurementDeviceSlaveTask
    {
        #region IBCMMeasurementDeviceTask<CBCMeasuremenProtocol, CBCMMeasurementResult> Members

        /// <summary>
        /// Channel label, set to "Y2" during initialization and shown by ToString.
        /// </summary>
        public string Chanel
        {
            get;
            set;
        }

        /// <summary>
        /// The master task this slave belongs to; cleared on dispose.
        /// </summary>
        public IBCMMeasurementDeviceMasterTask Master
        {
            get;set;
        }


        //// ONLY A DUMMY SLAVE TASK - SEE GALSAZA.Device.DC9305R.Meas.DC9305RMeasurementTaskY2Slave for more informations


        public EBCMMeasurementDeviceState SlaveSyncState
        {
            // Last step requested through Start, Cancel or Stop.
            get;
            set;
        }

        #region Base Task

        /// <see cref="MeldaTra.Measurement.BaseTasks.CBCMMeasurementDeviceTaskMeasBase"/>
        protected override void InitializeInternal()
        {
            // Base initialization runs first; the channel label is assigned afterwards.
            base.InitializeInternal();
            this.Chanel = "Y2";
        }

        protected override void Dispose(bool disposing)
        {
            // Drops the reference to the master before the base class disposes.
            this.Master = null;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Start the measurement
        /// </summary>
        public override bool Start()
        {
            // No device command is sent; the step is only recorded and success returned.
            this.SlaveSyncState = EBCMMeasurementDeviceState.Start;
            return true;
        }

        /// <summary>
        /// Stop the measurement by terminating the cancel-token
        /// </summary>
        public override bool Cancel()
        {
            this.SlaveSyncState = EBCMMeasurementDeviceState.Cancel;
            return true;
        }

        public override bool Stop()
        {
            this.SlaveSyncState = EBCMMeasurementDeviceState.Stop;
            return true;
        }

        /// <summary>
        /// Explicit interface implementation
        /// </summary>
        void IBCMMeasurementDeviceSlaveTask.FireErrorEvent(EBCCCommunicationErrors errorCode, string errCmd)
        {
            // Forwards to the base implementation so the event is raised from this task.
            base.FireErrorEvent(errorCode, errCmd);
        }

        /// <summary>
        /// Explicit interface implementation
        /// </summary>
        void IBCMMeasurementDeviceSlaveTask.FireStateChangedEvent(EBCMMeasurementDeviceState state)
        {
            base.FireStateChangedEvent(state);
        }

        /// <summary>
        /// Explicit interface implementation
        /// </summary>
        void IBCMMeasurementDeviceSlaveTask.FirePollingProgressEvent(ulong progress)
        {
            base.FirePollingProgressEvent(progress);
        }

        #endregion Base Task


        /// <summary>
        /// The function to return the name of the task
        /// </summary>
        public override string ToString()
        {
            // For example, a task named "Meas" yields "Meas (Y2)" after initialization.
            return string.Format("{0} ({1})", this.TaskName, this.Chanel);
        }

        protected override bool BeginMeasurementTask(IBCCCommunicationProtocol communicationProtocol)
        {
            // This and the other device hooks below throw on any call.
            throw new NotSupportedException();
        }

        protected override bool EndMeasurementTask(IBCCCommunicationProtocol communicationProtocol)
        {
            throw new NotSupportedException();
        }

        protected override bool ChangeProgramTask(IBCCCommunicationProtocol communicationProtocol, int programNoToSet)
        {
            throw new NotSupportedException();
        }

        protected override EBCMMeasurementPollingState PollingTask(IBCCCommunicationProtocol communicationProtocol)
        {
            throw new NotSupportedException();
        }

        protected override bool ReadProtocolPostTask(IBCCCommunicationProtocol communicationProtocol, CBCMMeasurementResult result)
        {
            throw new NotSupportedException();
        }

        protected override CBCMMeasuremenProtocol ReadProtocolTask(IBCCCommunicationProtocol communicationProtocol, CBCMMeasurementResult result)
        {
            throw new NotSupportedException();
        }

        protected override CBCMMeasurementResult ResultReadTask(IBCCCommunicationProtocol communicationProtocol)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
