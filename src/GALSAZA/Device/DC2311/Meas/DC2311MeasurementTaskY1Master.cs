/*
 * Runs the Y1 channel as master and drives a paired slave task for Y2 on the same device. The
 * setters for position, program number, name and device each copy their value to Slave, and error,
 * state and progress events are raised on both tasks, so Slave must be assigned before any of
 * these is used. After each result it builds separate Y1 and Y2 results and parameter protocols
 * and hands the Y2 ones to the slave. It also feeds a statistic pair that InitializeInternal
 * creates and Start links to both tasks' lists.
 */
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;

namespace GALSAZA.Device.DC2311.Meas
{
    public class DC2311MeasurementTaskY1Master : DC2311MeasurementTask, IBCMMeasurementDeviceMasterTask
    {
        #region Ctor

        public string Chanel { get; set; }

        /// <summary>
        /// Fetched from AppContext on the first protocol read and disposed together with this task.
        /// </summary>
        private DC2311MeasureYChannelRelationTool _yChannelRelationTool;

        /// <summary>
        /// Also stored as the base MeasStatistic, and its Add drops tooHigh and tooLow results and
        /// forwards the rest to both linked lists.
        /// </summary>
        private DC2311PMeasStatisticY1Y2MasterSlaveList _masterSlaveStatistikList;

        protected override void Dispose(bool disposing)
        {
            if (_yChannelRelationTool != null)
                _yChannelRelationTool.Dispose();
            _masterSlaveStatistikList = null;

            base.Dispose(disposing);
        }

        #region IBCMMeasurementDeviceMasterTask

        public IBCMMeasurementDeviceSlaveTask Slave { get; set; }
        /// <summary>
        /// In Start, this property and Slave.MeasStatistic become the master and slave lists of the
        /// statistic pair.
        /// </summary>
        public IBCPMeasStatisticList MeasStatistic { get; set; }

        #endregion IBCMMeasurementDeviceMasterTask

        public override int TaskPosition
        {
            get
            {
                return base.TaskPosition;
            }
            set
            {
                base.TaskPosition = value;
                Slave.TaskPosition = value;
            }
        }

        public override int TaskProgramNo
        {
            get
            {
                return base.TaskProgramNo;
            }
            set
            {
                base.TaskProgramNo = value;
                Slave.TaskProgramNo = value;
            }
        }

        public override string TaskName
        {
            get
            {
                return base.TaskName;
            }
            set
            {
                base.TaskName = value;
                Slave.TaskName = value;
            }
        }

        public override IBCDDevice Device
        {
            get
            {
                return base.Device;
            }
            set
            {
                base.Device = value;
                Slave.Device = value;
            }
        }

        #endregion Ctor

        #region Methods

        public override bool Start()
        {
            // init einmalig
            if (_masterSlaveStatistikList.MasterStatisticList == null)
            {
                // Linking happens only while the master list is unset, so lists assigned after the
                // first Start are not picked up.
                _masterSlaveStatistikList.MasterStatisticList = this.MeasStatistic;
                _masterSlaveStatistikList.SlaveStatisticList = Slave.MeasStatistic;
            }

            return base.Start();
        }

        protected override void InitializeInternal()
        {
            base.InitializeInternal();

            // sonderlist, wird in meas controller verarbeitet
            _masterSlaveStatistikList = new DC2311PMeasStatisticY1Y2MasterSlaveList();
            // A new pair is created on every initialization, which clears any earlier linking
            // until the next Start.
            base.MeasStatistic = _masterSlaveStatistikList;
            

            Chanel = "Y1";
        }

        public override string ToString()
        {
            return string.Format("{0} ({1})", TaskName, Chanel);
        }

        protected override bool ResultReadPostTask(IBCCCommunicationProtocol communicationProtocol)
        {
            CBCMMeasurementResult result = this.CurrentResult;
            // The master result is rebuilt around Y1 and the slave's result around Y2, and each
            // LastResult receives a Clone of its CurrentResult.
            this.CurrentResult = CBCMMeasurementResult.CreateResult(result.ProgramNo, result.Y1, result.Y1, result.Y2);
            LastResult = (CBCMMeasurementResult)this.CurrentResult.Clone();

            Slave.CurrentResult = CBCMMeasurementResult.CreateResult(result.ProgramNo, result.Y2, result.Y1, result.Y2);
            Slave.LastResult = (CBCMMeasurementResult)Slave.CurrentResult.Clone();

            // Anzeige der Statistikergebnisse
            _masterSlaveStatistikList.MasterStatisticList.Add(Slave.LastResult.Y1);
            _masterSlaveStatistikList.SlaveStatisticList.Add(Slave.LastResult.Y2);

            return true;
        }

        protected override bool ReadProtocolPostTask(IBCCCommunicationProtocol comProt, CBCMMeasurementResult result)
        {
            base.ReadProtocolPostTask(comProt, result);

            // Y-Kanalobjekt Tool
            if (_yChannelRelationTool == null)
            {
                _yChannelRelationTool = this.AppContext.GetService<DC2311MeasureYChannelRelationTool>();
            }

            // Dokumentation
            IBCPMeasParameters measParam = this.CurrentResultProtocol.Protocol;
            var y1Param = measParam as DC2311MeasParameter;

            // For a canceled read, or when the protocol is not a DC2311MeasParameter, the slave
            // gets protocols built from the reading state alone and the master's protocol is left
            // as it was read.
            if (this.CurrentResultProtocol.Result == EBCMMeasurementProtocolReadingState.Canceled || y1Param == null)
            {
                Slave.CurrentResultProtocol = CBCMMeasuremenProtocol.CreateResult(this.CurrentResultProtocol.Result);
                Slave.LastResultProtocol = CBCMMeasuremenProtocol.CreateResult(this.CurrentResultProtocol.Result);

                return true;
            }
            UpdateMeasDoku(this.MeasDocu, y1Param);
            // The slave's documentation takes the master's active flag first, and then both are
            // updated from the same Y1 parameters.
            Slave.MeasDocu.IsActiv = this.MeasDocu.IsActiv;
            UpdateMeasDoku(Slave.MeasDocu, y1Param);

            // Measurementparameterobjekt für den Y2Kanal
            DC2311MeasParameter newMeasParamY1 = _yChannelRelationTool.GetNewMeasParameterObjektToYRelation(y1Param, 1);
            // newMeasParamY2 is given to the slave below.
            DC2311MeasParameter newMeasParamY2 = _yChannelRelationTool.GetNewMeasParameterObjektToYRelation(y1Param, 2);

            // und die Ergebnisse den Taskobjekten übergeben
            this.CurrentResultProtocol.Protocol = newMeasParamY1;
            // Clone , da wueste Stack Overflow Exception.
            this.LastResultProtocol = (CBCMMeasuremenProtocol)this.CurrentResultProtocol.Clone();

            // The master's protocol now holds the channel 1 object from the tool. The slave gets a
            // protocol built from the master's reading state and the channel 2 object.
            var slaveProtocol = CBCMMeasuremenProtocol.CreateResult(this.CurrentResultProtocol.Result, newMeasParamY2);
            Slave.CurrentResultProtocol = slaveProtocol;
            Slave.LastResultProtocol = (CBCMMeasuremenProtocol)slaveProtocol.Clone();

            return true;
        }

        protected override void FireErrorEvent(EBCCCommunicationErrors errorCode, string sendCmd)
        {
            base.FireErrorEvent(errorCode, sendCmd);
            // Each event is raised on the master first and then passed to the slave through its
            // interface method.
            this.Slave.FireErrorEvent(errorCode, sendCmd);
        }

        protected override void FireStateChangedEvent(EBCMMeasurementDeviceState state)
        {
            base.FireStateChangedEvent(state);
            this.Slave.FireStateChangedEvent(state);
        }

        protected override void FirePollingProgressEvent(ulong progress)
        {
            base.FirePollingProgressEvent(progress);
            this.Slave.FirePollingProgressEvent(progress);
        }

        #endregion Methods
    }
}
