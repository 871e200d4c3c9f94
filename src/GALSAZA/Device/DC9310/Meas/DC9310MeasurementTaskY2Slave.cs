/*
 * Represents the Y2 channel as a slave task that works alongside a master measurement task. It
 * does no device communication of its own. Start, Cancel and Stop only record a sync state in
 * SlaveSyncState, and each protocol step inherited from the measurement base throws
 * NotSupportedException. The explicit interface members pass error, state and progress events
 * through to the base class, so holders of the slave interface can raise them on this task.
 */
using System;

using MeldaTra.Measurement.Contracts;
using MeldaTra.Communication.Enums;

using MeldaTra.Reporting;
using MeldaTra.Communication.Contracts;
using MeldaTra.Utilities;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Data;
using GALSAZA.Device.DC9310.Parameter.Program;
using MeldaTra.Measurement.BaseTasks;

using MeldaTra.Reflection;
using MeldaTra.Reflection.Contracts;


namespace GALSAZA.Device.DC9310.Meas
{
    public class DC9310MeasurementTaskY2Slave : CBCMMeasurementDeviceTaskMeasBase, IBCMMeasurementDeviceSlaveTask
    {
        public string Chanel { get; set; }
        public IBCMMeasurementDeviceMasterTask Master { get; set; }

        public EBCMMeasurementDeviceState  SlaveSyncState { get; set; }


        protected override void InitializeInternal()
        {
            base.InitializeInternal();
            // Set after base initialization, so the channel label is always Y2; ToString shows it
            // as "TaskName (Y2)".
            Chanel = "Y2";
        }

        protected override void Dispose(bool disposing)
        {
            // Clears the master reference before base disposal, so the slave stops holding the
            // master task.
            Master = null;
            base.Dispose(disposing);
        }


        public override bool Start()
        {
            // Returns true without contacting the device; the sync state is the only effect.
            SlaveSyncState = EBCMMeasurementDeviceState.sync;
            return true;
        }

        public override bool Cancel()
        {
            SlaveSyncState = EBCMMeasurementDeviceState.syncCancel;
            return true;
        }

        public override bool Stop()
        {
            SlaveSyncState = EBCMMeasurementDeviceState.syncStop;
            return true;
        }

        /// <summary>
        /// These explicit members make the base class's protected event raisers callable through
        /// IBCMMeasurementDeviceSlaveTask, so the events carry this task as their source.
        /// </summary>
        void IBCMMeasurementDeviceSlaveTask.FireErrorEvent(EBCCCommunicationErrors errorCode, string errCmd)
        {
            base.FireErrorEvent(errorCode, errCmd);
        }

        void IBCMMeasurementDeviceSlaveTask.FireStateChangedEvent(EBCMMeasurementDeviceState state)
        {
            base.FireStateChangedEvent(state);
        }

        void IBCMMeasurementDeviceSlaveTask.FirePollingProgressEvent(UInt64 progress)
        {
            base.FirePollingProgressEvent(progress);
        }

        public override string ToString()
        {
            return String.Format("{0} ({1})", TaskName, Chanel);
        }


        protected override bool BeginMeasurementTask(IBCCCommunicationProtocol communicationProtocol)
        {
            // Any base-class path that reaches one of these protocol steps on the slave throws, so
            // none of these steps can run on this task.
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
    }

}
