/*
 * Passive Y2 task paired with a master task. It never talks to the device, and all seven
 * communication steps it overrides throw NotSupportedException, while the master fills its results
 * and protocols. Start, Cancel and Stop only record a state in SlaveSyncState and report success.
 * The explicit interface methods let the master raise error, state and progress events through
 * this task's base implementation.
 */
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Measurement.BaseTasks;
using MeldaTra.Measurement.Contracts;
using System;

namespace GALSAZA.Device.DC2311.Meas
{
    public class DC2311MeasurementTaskY2Slave : CBCMMeasurementDeviceTaskMeasBase, IBCMMeasurementDeviceSlaveTask
    {
        #region Ctor

        public string Chanel { get; set; }

        public IBCMMeasurementDeviceMasterTask Master { get; set; }

        /// <summary>
        /// Start sets this to Running, Cancel to Canceled and Stop to Done.
        /// </summary>
        public EBCMMeasurementDeviceState SlaveSyncState { get; set; }

        protected override void InitializeInternal()
        {
            base.InitializeInternal();

            Chanel = "Y2";
        }

        #endregion Ctor

        protected override void Dispose(bool disposing)
        {
            Master = null;

            base.Dispose(disposing);
        }

        #region Methods

        /// <summary>
        /// Returns true without calling base.Start, so this task runs nothing of its own.
        /// </summary>
        public override bool Start()
        {
            SlaveSyncState = EBCMMeasurementDeviceState.Running;
            return true;
        }

        public override bool Cancel()
        {
            SlaveSyncState = EBCMMeasurementDeviceState.Canceled;
            return true;
        }

        public override bool Stop()
        {
            SlaveSyncState = EBCMMeasurementDeviceState.Done;
            return true;
        }

        /// <summary>
        /// Explicit implementations are reachable only through IBCMMeasurementDeviceSlaveTask,
        /// which is how the master raises this task's protected events.
        /// </summary>
        void IBCMMeasurementDeviceSlaveTask.FireErrorEvent(EBCCCommunicationErrors errorCode, string errCmd)
        {
            base.FireErrorEvent(errorCode, errCmd);
        }

        void IBCMMeasurementDeviceSlaveTask.FireStateChangedEvent(EBCMMeasurementDeviceState state)
        {
            base.FireStateChangedEvent(state);
        }

        void IBCMMeasurementDeviceSlaveTask.FirePollingProgressEvent(ulong progress)
        {
            base.FirePollingProgressEvent(progress);
        }

        /// <summary>
        /// A task named Test shows as "Test (Y2)".
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0} ({1})", TaskName, Chanel);
        }

        /// <summary>
        /// Any call to these inherited steps fails, because the master sets CurrentResult,
        /// LastResult and both protocols on this task directly.
        /// </summary>
        protected override bool BeginMeasurementTask(IBCCCommunicationProtocol communicationProtocol)
        {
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

        #endregion Methods
    }
}
