/*
 * Runs the Y1 channel of a two-channel measurement as a master task and mirrors its settings and
 * events onto a slave task for Y2. Setting the position, program number, name or device on the
 * master writes the same value to Slave. InitializeInternal creates a combined master/slave
 * statistic list, and Start links the two tasks' own lists into it. After a read, the protocol
 * parameters are derived once per Y channel. The single result carrying Y1 and Y2 is split into a
 * master result and a slave result, and both values are appended to the matching statistics.
 */
using System;
using MeldaTra.Aop;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;

// ReSharper disable SwitchStatementMissingSomeCases
namespace GALSAZA.Device.DC9307.Meas
{
    #region Command Task

    public class DC9307MeasurementTaskY1Master : DC9307MeasurementTask, IBCMMeasurementDeviceMasterTask
    {
        /// <summary>
        /// Fetched from AppContext on the first protocol read, reused afterwards, and disposed
        /// together with the task.
        /// </summary>
        private DC9307MeasureYChannelRelationTool _yChannelRelationTool;

        /// <summary>
        /// Also assigned to base.MeasStatistic in InitializeInternal, so the base class works on
        /// the combined master/slave list.
        /// </summary>
        private DC9307PMeasStatisticY1Y2MasterSlaveList _masterSlaveStatistikList;

        protected override void Dispose(bool disposing)
        {
            if (!(_yChannelRelationTool is null))
                _yChannelRelationTool.Dispose();

            // Only the reference is dropped; the list itself is not disposed here.
            _masterSlaveStatistikList = null;

            base.Dispose(disposing);
        }

        public string Chanel { get; set; }

        public IBCMMeasurementDeviceSlaveTask Slave { get; set; }

        /// <summary>
        /// Hides the base property: base.MeasStatistic holds the combined list, while this one
        /// holds the master's own list, which Start links into the combined list.
        /// </summary>
        public new IBCPMeasStatisticList MeasStatistic { get; set; }

        public override int TaskPosition
        {
            get => base.TaskPosition;
            set
            {
                base.TaskPosition = value;
                // Slave is dereferenced without a null check, so it must be assigned before any of
                // these mirrored setters run.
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
            // Once linked, later starts keep the existing lists, so reassigning MeasStatistic or
            // Slave.MeasStatistic afterwards does not change what the combined list uses.
            if (_masterSlaveStatistikList.MasterStatisticList is null)
            {
                // Vorgehensweise, ist nur wegen der Speicherung über den Import
                _masterSlaveStatistikList.MasterStatisticList = MeasStatistic;
                _masterSlaveStatistikList.SlaveStatisticList = Slave.MeasStatistic;
            }

            return base.Start();
        }

        protected override void InitializeInternal()
        {
            base.InitializeInternal();
            // A new list is created on every initialize, which drops any earlier links; the next
            // Start links them again.
            _masterSlaveStatistikList = new DC9307PMeasStatisticY1Y2MasterSlaveList();
            base.MeasStatistic = _masterSlaveStatistikList;

            // Used by ToString, giving for example "Task (Y1)".
            Chanel = "Y1";
        }

        public override string ToString()
        {
            return $"{TaskName} ({Chanel})";
        }

        protected override bool ResultReadPostTask(IBCCCommunicationProtocol communicationProtocol)
        {
            CurrentResultProtocol = null;
            Slave.CurrentResultProtocol = null;

            var actResultY = CurrentResult;
            // The second argument is Y1 for the master and Y2 for the slave, while both results
            // carry Y1 and Y2; for example Y1=3.2 and Y2=4.1 give (3.2, 3.2, 4.1) for the master
            // and (4.1, 3.2, 4.1) for the slave.
            CurrentResult = CBCMMeasurementResult.CreateResult(actResultY.ProgramNo, actResultY.Y1, actResultY.Y1, actResultY.Y2);
            LastResult = (CBCMMeasurementResult)CurrentResult.Clone();
            Slave.CurrentResult = CBCMMeasurementResult.CreateResult(actResultY.ProgramNo, actResultY.Y2, actResultY.Y1, actResultY.Y2);
            Slave.LastResult = (CBCMMeasurementResult)Slave.CurrentResult.Clone();

            // Das Messergebnis an die Statistik aktiv anhängen, sonst werden die Mittelwert und Slide-Sigma nicht richtig berechnet
            _masterSlaveStatistikList.MasterStatisticList.Add(Slave.LastResult.Y1);
            // Both values come from the slave result, which holds the same Y1 and Y2 as the
            // original result.
            _masterSlaveStatistikList.SlaveStatisticList.Add(Slave.LastResult.Y2);

            return true;
        }

        protected override bool ReadProtocolPostTask(IBCCCommunicationProtocol comProt, CBCMMeasurementResult result)
        {
            base.ReadProtocolPostTask(comProt, result);

            if (_yChannelRelationTool is null)
                _yChannelRelationTool = AppContext.GetService<DC9307MeasureYChannelRelationTool>();

            // Y1-Statistik auffüllen
            var measParOrg = CurrentResultProtocol.Protocol as DC9307MeasParameter;

            // On an error, or when the protocol is not a DC9307MeasParameter, the slave gets only
            // the reading state without parameters, and the master protocol is left unchanged.
            if (CurrentResultProtocol.Result == EBCMMeasurementProtocolReadingState.Error || measParOrg is null)
            {
                Slave.CurrentResultProtocol = CBCMMeasuremenProtocol.CreateResult(CurrentResultProtocol.Result);
                Slave.LastResultProtocol = CBCMMeasuremenProtocol.CreateResult(CurrentResultProtocol.Result);
            }
            else
            {
                // Die Messdoku speichern -----------------------------------------------------------------
                // Für die erste Messung mit Datenzuführung sollte der Y1-Messkanal der Master-Kanal werden
                UpdateMeasDoku(MeasDocu, measParOrg, true);

                // Die Doku beim DC9007-Device merken. Einige Geräte brauchen diese Doku
                UpdateMeasDoku(Device.MeasDokuY2, measParOrg, true);

                // Messparameter neu generieren
                var par1 = _yChannelRelationTool.GetNewMeasParameterObjektToYRelation(measParOrg, 1);
                // Both channel parameter sets are derived from the same original parameters,
                // before the master protocol is overwritten.
                var par2 = _yChannelRelationTool.GetNewMeasParameterObjektToYRelation(measParOrg, 2);

                // The documentation above is written from the original parameters, so it has to be
                // saved before this replacement.
                CurrentResultProtocol.Protocol = par1;
                LastResultProtocol = (CBCMMeasuremenProtocol)CurrentResultProtocol.Clone();

                // Slave-Task soll nur arbeiten, wenn eine Messung auch nötig ist
                if (measParOrg.KANA_Y2 != 16
                    && Slave.MeasDocu.IsActiv)
                {
                    // Otherwise, when KANA_Y2 is 16 or the slave documentation is inactive, the
                    // slave protocols are not assigned here.
                    Slave.CurrentResultProtocol = CBCMMeasuremenProtocol.CreateResult(CurrentResultProtocol.Result, par2);
                    Slave.LastResultProtocol = (CBCMMeasuremenProtocol)Slave.CurrentResultProtocol.Clone();
                }
            }

            // Returns true on the error path as well.
            return true;
        }

        protected override void FireErrorEvent(EBCCCommunicationErrors errorCode, string sendCmd)
        {
            base.FireErrorEvent(errorCode, sendCmd);
            // Each event is raised on the master first and then forwarded to the slave, so
            // listeners on either task see it.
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

    #endregion
}
