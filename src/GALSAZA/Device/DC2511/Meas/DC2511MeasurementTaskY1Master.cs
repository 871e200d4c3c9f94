/*
 * Runs the Y1 master of a DC2511 task pair: it measures like the standard task and hands the Y2
 * side to the Slave task. Setting position, program number, name or device, and firing error,
 * state or progress events, is mirrored on Slave, so Slave must be assigned before any of these.
 * After each result read, master and slave results and statistics are filled from the shared Y1
 * and Y2 values. The read protocol is split by channel with DC2511MeasureYChannelRelationTool into
 * one parameter object per task.
 */
using System;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.RulesEngine.Contracts;
using GALSAZA.Device.DC2511.Parameter;


namespace GALSAZA.Device.DC2511.Meas
{
    /// <summary>
    /// Messtaskklasse (Master) für die Standardmessung des CBDC2511-Gerätes. 
    /// Hierbei wird das Ergebnis der Messkurve am Y1-Kanal ausgewertet.
    /// Das Ergebnis der Y2-Kanal wird abgelegt (Slave) anhand des Mastertasks 
    /// kleine Hilfe: http://stackoverflow.com/questions/10365646/difference-between-overridden-methods-and-hidden-methods
    /// </summary>
    public class DC2511MeasurementTaskY1Master : DC2511MeasurementTask, IBCMMeasurementDeviceMasterTask
    {
        protected override void Dispose(bool disposing)
        {
            _yChannelRelationTool?.Dispose();
            _masterSlaveStatistikList  = null; // zerstört die Referenz zum Y2Task; gute Bedingung für den Garbage-Collector

            base.Dispose(disposing);
        }

        private DC2511MeasureYChannelRelationTool _yChannelRelationTool;
        private DC2511PMeasStatisticY1Y2MasterSlaveList _masterSlaveStatistikList;

         #region Props

        public string Chanel { get; set; }

        public IBCMMeasurementDeviceSlaveTask Slave { get; set; }


        /// <summary>
        /// Der Rückgabetyp ist bewust neu definiert. 
        /// </summary>
        public new IBCPMeasStatisticList MeasStatistic { get; set; }

        public override int TaskPosition
        {
            get { return base.TaskPosition;}
            set
            {
                base.TaskPosition = value;
                Slave.TaskPosition = value;
            }
        }       

        public override int TaskProgramNo
        {
            get { return base.TaskProgramNo; }
            set
            {
                base.TaskProgramNo = value;
                Slave.TaskProgramNo = value;
            }
        }

        public override string TaskName
        {
            get { return base.TaskName; }
            set
            {
                base.TaskName = value;
                Slave.TaskName = value;
            }
        }

        public override IBCDDevice Device
        {
            get { return base.Device; }
            set
            {
                base.Device = value;
                Slave.Device = value;
            }
        }

        public override bool Start()
        {
            // Lists are paired only on the first start: the master side takes this task's own
            // MeasStatistic, the slave side Slave's MeasStatistic.
            if (_masterSlaveStatistikList.MasterStatisticList == null)
            {
                _masterSlaveStatistikList.MasterStatisticList = MeasStatistic;
                _masterSlaveStatistikList.SlaveStatisticList = Slave.MeasStatistic;
            }

            return base.Start();
        }

        #endregion

        #region Init

        /// <summary>  
        /// Initialisierung der davon abgeleiteten Klasse.  
        /// </summary>  
        protected override void InitializeInternal()
        {
            base.InitializeInternal();

            _masterSlaveStatistikList = new DC2511PMeasStatisticY1Y2MasterSlaveList();
            // The base property holds the combined master and slave list, while the MeasStatistic
            // declared in this class is a separate property that hides it.
            base.MeasStatistic = _masterSlaveStatistikList;
            Chanel = "Y1";
        }

        public override string ToString()
        {
            return string.Format("{0} ({1})", TaskName, Chanel);
        }

        #endregion



        protected override bool ResultReadPostTask(IBCCCommunicationProtocol communicationProtocol)
        {
            
            var masterResultBase = CurrentResult;
            // Master and slave results are built from the same read result and differ only in the
            // second argument, Y1 for the master and Y2 for the slave; each task gets a cloned
            // copy as its LastResult.
            CurrentResult = CBCMMeasurementResult.CreateResult(masterResultBase.ProgramNo, masterResultBase.Y1, masterResultBase.Y1, masterResultBase.Y2);
            LastResult = (CBCMMeasurementResult)CurrentResult.Clone();

            Slave.CurrentResult = CBCMMeasurementResult.CreateResult(masterResultBase.ProgramNo, masterResultBase.Y2, masterResultBase.Y1, masterResultBase.Y2);
            Slave.LastResult = (CBCMMeasurementResult)Slave.CurrentResult.Clone();

            // The combined statistic receives the Y1 result on the master side and the Y2 result
            // on the slave side.
            _masterSlaveStatistikList.MasterStatisticList.Add(Slave.LastResult.Y1);
            _masterSlaveStatistikList.SlaveStatisticList.Add(Slave.LastResult.Y2);

            return true;
        }

        protected override bool ReadProtocolPostTask(IBCCCommunicationProtocol comProt, CBCMMeasurementResult result )
        {
            base.ReadProtocolPostTask(comProt, result);

            if (_yChannelRelationTool == null)
            {
                _yChannelRelationTool = AppContext.GetService<DC2511MeasureYChannelRelationTool>();
            }

            var dc2511MeasParameter = CurrentResultProtocol.Protocol as DC2511MeasParameter;

            // überprüfen das ein gültiges Protokoll vorhanden ist
            bool isValidProtocol = dc2511MeasParameter != null && CurrentResultProtocol.Result != EBCMMeasurementProtocolReadingState.LoggingIntervalesNotActiv_NoReadingRequired;

            // Without a parameter object, or when logging needs no reading, the slave gets a
            // protocol with the same reading state but no data.
            if (!isValidProtocol)
            {
                Slave.CurrentResultProtocol = CBCMMeasuremenProtocol.CreateResult(CurrentResultProtocol.Result);
                Slave.LastResultProtocol = CBCMMeasuremenProtocol.CreateResult(CurrentResultProtocol.Result);
                return true;
            }

            // MeasDoku
            UpdateMeasDoku(MeasDocu, dc2511MeasParameter);  //ok Dok 
            Slave.MeasDocu.IsActiv = MeasDocu.IsActiv;
            UpdateMeasDoku(Slave.MeasDocu, dc2511MeasParameter);
            // protokol date(y1) aufteilen 

            DC2511MeasParameter currentMasterProtocoll;
            // Both channel copies are taken from the full protocol before the master's protocol is
            // replaced by its Y1 copy, since the Y2 copy must still be built from the full set.
            currentMasterProtocoll = _yChannelRelationTool.GetNewMeasParameterObjektToYRelation(dc2511MeasParameter, 1);
            Slave.CurrentResultProtocol = CBCMMeasuremenProtocol.CreateResult(CurrentResultProtocol.Result, _yChannelRelationTool.GetNewMeasParameterObjektToYRelation(dc2511MeasParameter, 2));
            Slave.LastResultProtocol = (CBCMMeasuremenProtocol)Slave.CurrentResultProtocol.Clone();
            
            CurrentResultProtocol.Protocol = currentMasterProtocoll;
           
            // hier wird LastResultProtocol gesetzt
            LastResultProtocol = (CBCMMeasuremenProtocol)CurrentResultProtocol.Clone();
            return true;
        }

        /// <summary>
        /// Each event fired here, by the base tasks as well, is repeated on Slave so its listeners
        /// see the same errors, states and progress as the master's.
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
