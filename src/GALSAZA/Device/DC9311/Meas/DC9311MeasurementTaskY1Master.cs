/*
 * Lets one 9311 run feed two tasks: this master polls and reads, and forwards property values,
 * events and results to a Slave task. InitializeInternal replaces the base statistic with a
 * combined master/slave list, and Start links it once to the two tasks' own lists.
 * ResultReadPostTask splits each rating into a master (Y1) and a slave (Y2) result and adds them
 * to those lists, and ReadProtocolPostTask writes the read parameters into both documentation
 * objects. The error, state and progress events are also raised on Slave.
 */
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;

namespace GALSAZA.Device.DC9311.Meas
{
    /// <summary>
    /// Master task of a 9311 whose Y results are handled separately. The 9311 has one Y channel:
    /// the master keeps the whole measurement, the slave gets the result only.
    /// </summary>
    public class DC9311MeasurementTaskY1Master : DC9311MeasurementTask, IBCMMeasurementDeviceMasterTask
    {
        /// <summary>
        /// Created in InitializeInternal, installed as the base MeasStatistic and released on
        /// Dispose.
        /// </summary>
        private DC9311PMeasStatisticY1Y2MasterSlaveList _masterSlaveStatistikList;

        protected override void Dispose(bool disposing)
        {
            _masterSlaveStatistikList = null;
            base.Dispose(disposing);
        }

        public string Chanel { get; set; }

        public IBCMMeasurementDeviceSlaveTask Slave { get; set; }

        /// <summary>
        /// Hides the base property: this is the master's own list, while base.MeasStatistic holds
        /// the combined list.
        /// </summary>
        public new IBCPMeasStatisticList MeasStatistic { get; set; }

        /// <summary>
        /// Each task property setter mirrors the value to Slave, so Slave must be assigned first.
        /// </summary>
        public override int TaskPosition
        {
            get => base.TaskPosition;
            set
            {
                base.TaskPosition = value;
                Slave.TaskPosition = value;
            }
        }

        public override int TaskProgramNo
        {
            get => base.TaskProgramNo;
            set
            {
                base.TaskProgramNo = value;
                Slave.TaskProgramNo = value;
            }
        }

        public override string TaskName
        {
            get => base.TaskName;
            set
            {
                base.TaskName = value;
                Slave.TaskName = value;
            }
        }

        public override IBCDDevice Device
        {
            get => base.Device;
            set
            {
                base.Device = value;
                Slave.Device = value;
            }
        }

        public override bool Start()
        {
            // The statistic lists are linked only on the first start.
            if (_masterSlaveStatistikList.MasterStatisticList is null)
            {
                _masterSlaveStatistikList.MasterStatisticList = MeasStatistic;
                _masterSlaveStatistikList.SlaveStatisticList = Slave.MeasStatistic;
            }

            return base.Start();
        }

        protected override void InitializeInternal()
        {
            base.InitializeInternal();
            _masterSlaveStatistikList = new DC9311PMeasStatisticY1Y2MasterSlaveList();
            base.MeasStatistic = _masterSlaveStatistikList;

            // The channel name appears in ToString, for example "Task (Y1)" for a task named Task.
            Chanel = "Y1";
        }

        public override string ToString()
        {
            return $"{TaskName} ({Chanel})";
        }

        /// <summary>
        /// Splits the reading into one result per channel; the old protocols are cleared first.
        /// </summary>
        protected override bool ResultReadPostTask(IBCCCommunicationProtocol communicationProtocol)
        {
            // Both protocols are cleared so that none from the previous measurement is left once
            // the new result is set.
            CurrentResultProtocol = null;
            Slave.CurrentResultProtocol = null;

            var actResultY = CurrentResult;
            // Master and slave results differ only in the second argument: Y1 for the master, Y2
            // for the slave. Since ResultReadTask sets Y1 = Y2 = Total, both get the same rating.
            CurrentResult = CBCMMeasurementResult.CreateResult(actResultY.ProgramNo, actResultY.Y1, actResultY.Y1, actResultY.Y2);
            LastResult = (CBCMMeasurementResult)CurrentResult.Clone();
            Slave.CurrentResult = CBCMMeasurementResult.CreateResult(actResultY.ProgramNo, actResultY.Y2, actResultY.Y1, actResultY.Y2);
            Slave.LastResult = (CBCMMeasurementResult)Slave.CurrentResult.Clone();

            // Y1 goes to the master list and Y2 to the slave list, both taken from the slave's
            // clone, which holds the same values.
            _masterSlaveStatistikList.MasterStatisticList.Add(Slave.LastResult.Y1);
            _masterSlaveStatistikList.SlaveStatisticList.Add(Slave.LastResult.Y2);

            return true;
        }

        protected override bool ReadProtocolPostTask(IBCCCommunicationProtocol comProt, CBCMMeasurementResult result)
        {
            // The base call frees the slot; its outcome is ignored and this override always
            // returns true.
            base.ReadProtocolPostTask(comProt, result);

            var measParOrg = CurrentResultProtocol.Protocol as DC9311MeasParameter;

            // On Error, or when the protocol holds no DC9311MeasParameter, the slave only gets the
            // reading state.
            if (CurrentResultProtocol.Result == EBCMMeasurementProtocolReadingState.Error || measParOrg is null)
            {
                Slave.CurrentResultProtocol = CBCMMeasuremenProtocol.CreateResult(CurrentResultProtocol.Result);
                Slave.LastResultProtocol = CBCMMeasuremenProtocol.CreateResult(CurrentResultProtocol.Result);
            }
            else
            {
                // Die Messdoku speichern, auch beim Device für den zweiten Kanal
                UpdateMeasDoku(MeasDocu, measParOrg, true);
                // The base ReadProtocolTask skips the documentation update for this class, so both
                // objects are written here with ignoreIsActive set.
                UpdateMeasDoku(Device.MeasDokuY2, measParOrg, true);

                LastResultProtocol = (CBCMMeasuremenProtocol)CurrentResultProtocol.Clone();
            }

            return true;
        }

        /// <summary>
        /// Errors, state changes and progress are raised for master and slave alike, so Slave must
        /// be set before any event fires.
        /// </summary>
        protected override void FireErrorEvent(EBCCCommunicationErrors errorCode, string sendCmd)
        {
            base.FireErrorEvent(errorCode, sendCmd);
            Slave.FireErrorEvent(errorCode, sendCmd);
        }

        protected override void FireStateChangedEvent(EBCMMeasurementDeviceState state)
        {
            base.FireStateChangedEvent(state);
            Slave.FireStateChangedEvent(state);
        }

        protected override void FirePollingProgressEvent(ulong progress)
        {
            base.FirePollingProgressEvent(progress);
            Slave.FirePollingProgressEvent(progress);
        }
    }
}
