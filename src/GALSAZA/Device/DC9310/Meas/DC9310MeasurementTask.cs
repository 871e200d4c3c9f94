/*
 * Polls a DC9310 device for new measurements, reads each one's result and parameter protocol, and
 * keeps the device's ready and reservation handshakes going. The device is polled through an
 * IBCCCommunicationProtocol using text commands. A reading counts as new when the piece counter
 * reported by MERG? for the active program differs from the value stored per program in
 * CBD9310Device.MeasmodeProgramPiececounter. BeginMeasurementTask seeds those counters,
 * GetNextReadoutProgram compares against them, and the result and protocol reads update them
 * again. DC9310MeasurementTaskY1Master splits each combined reading into a Y1 part for itself and
 * a Y2 part for its Slave task, and it mirrors its settings, statistics and events onto that
 * Slave.
 */
using System;
using System.Diagnostics;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Measurement.BaseTasks;
using MeldaTra.Communication.Contracts;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters;
using GALSAZA.Device.DC9310.Communication;
using System.Threading;
using MeldaTra.Communication.Extensions;
using MeldaTra.Utilities.Validating;
using MeldaTra.Communication.Enums;
using GALSAZA.Device.DC9310.Device;
using MeldaTra.Logging.Enums;

namespace GALSAZA.Device.DC9310.Meas
{
    public class DC9310MeasurementTaskY1Master : DC9310MeasurementTask, IBCMMeasurementDeviceMasterTask
    {
        /// <summary>
        /// Fetched from AppContext on the first ReadProtocolPostTask call, then reused. It is
        /// disposed together with the task.
        /// </summary>
        DC9310MeasureYChannelRelationTool _yChannelRelationTool;

        /// <summary>
        /// Created in InitializeInternal and installed as base.MeasStatistic. Its master and slave
        /// lists stay null until Start wires them.
        /// </summary>
        DC9310PMeasStatisticY1Y2MasterSlaveList _masterSlaveStatistikList;

        protected override void Dispose(bool disposing)
        {
            _yChannelRelationTool?.Dispose();
            _masterSlaveStatistikList = null;
            base.Dispose(disposing);
        }

        public string Chanel { get; set; }
        /// <summary>
        /// Must be assigned before TaskPosition, TaskProgramNo, TaskName or Device are set, and
        /// before any event fires. Those setters and the Fire overrides dereference Slave without a
        /// null check.
        /// </summary>
        public IBCMMeasurementDeviceSlaveTask Slave { get; set; }
        /// <summary>
        /// This property is separate from base.MeasStatistic, which holds the combined list. Start
        /// places this list in the combined list's master slot.
        /// </summary>
        public IBCPMeasStatisticList MeasStatistic { get; set; }

        public override int TaskPosition
        {
            get
            {
                return base.TaskPosition;
            }
            set
            {
                // Sets the master first and then copies the same value to the slave, so both tasks
                // always report one position.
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

        public override MeldaTra.DeviceManager.Contracts.IBCDDevice Device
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

        public override bool Start()
        {
            // The lists are wired only on the first Start. Later starts keep the first pairing,
            // even if MeasStatistic or Slave.MeasStatistic were replaced in between.
            if (_masterSlaveStatistikList.MasterStatisticList == null)
            {
                _masterSlaveStatistikList.MasterStatisticList = MeasStatistic;
                _masterSlaveStatistikList.SlaveStatisticList = Slave.MeasStatistic;
            }

            return base.Start();
        }

        protected override void InitializeInternal()
        {
            base.InitializeInternal();

            _masterSlaveStatistikList = new DC9310PMeasStatisticY1Y2MasterSlaveList();
            base.MeasStatistic = _masterSlaveStatistikList;

            // Only the channel label is set here. ToString shows it as, for example, "Name (Y1)".
            Chanel = "Y1";
        }

        public override string ToString()
        {
            return string.Format("{0} ({1})", TaskName, Chanel);
        }

        /// <summary>
        /// The combined reading is fanned out. Both results keep Y1 and Y2, but the second argument
        /// is Y1 for the master and Y2 for the slave. Clones are taken so that LastResult does not
        /// share an object with CurrentResult. Start must have run before this method, because the
        /// statistic lists are dereferenced here.
        /// </summary>
        protected override bool ResultReadPostTask(IBCCCommunicationProtocol communicationProtocol)
        {
            CBCMMeasurementResult tmpResult = CurrentResult;
            CurrentResult = CBCMMeasurementResult.CreateResult(tmpResult.ProgramNo, tmpResult.Y1, tmpResult.Y1, tmpResult.Y2);
            LastResult = (CBCMMeasurementResult)CurrentResult.Clone();

            Slave.CurrentResult = CBCMMeasurementResult.CreateResult(tmpResult.ProgramNo, tmpResult.Y2, tmpResult.Y1, tmpResult.Y2);
            Slave.LastResult = (CBCMMeasurementResult)Slave.CurrentResult.Clone();

            // Both statistics are fed from the slave's copy: the master list gets the Y1 verdict
            // and the slave list gets the Y2 verdict.
            _masterSlaveStatistikList.MasterStatisticList.Add(Slave.LastResult.Y1);
            _masterSlaveStatistikList.SlaveStatisticList.Add(Slave.LastResult.Y2);

            return true;
        }


        protected override bool ReadProtocolPostTask(IBCCCommunicationProtocol comProt, CBCMMeasurementResult result)
        {
            // The base call may send REDY! before documentation. Its return value is not used, and
            // this override always returns true.
            bool res = base.ReadProtocolPostTask(comProt, result);

            if (_yChannelRelationTool == null)
                _yChannelRelationTool = AppContext.GetService<DC9310MeasureYChannelRelationTool>();

            DC9310MeasParameter measparameter = CurrentResultProtocol.Protocol as DC9310MeasParameter;
            // An invalid reading, or a protocol that is not a DC9310MeasParameter, gives the slave
            // the same reading state with no parameter object, so both tasks stay in step.
            if (CurrentResultProtocol.Result == EBCMMeasurementProtocolReadingState.Invalid || measparameter == null)
            {
                Slave.CurrentResultProtocol = CBCMMeasuremenProtocol.CreateResult(CurrentResultProtocol.Result);
                Slave.LastResultProtocol = CBCMMeasuremenProtocol.CreateResult(CurrentResultProtocol.Result);
            }
            else
            {
                // The base ReadProtocolTask skips documentation for the master, so it is done here
                // for both tasks. The slave copies IsActiv from the master because only the master
                // evaluated the logging intervals.
                UpdateMeasDoku(MeasDocu, measparameter);
                Slave.MeasDocu.IsActiv = MeasDocu.IsActiv;
                UpdateMeasDoku(Slave.MeasDocu, measparameter);

                // The tool derives one parameter object per channel from the combined reading:
                // argument 1 for this task and 2 for the slave.
                DC9310MeasParameter linkedParameter = _yChannelRelationTool.GetNewMeasParameterObjektToYRelation(measparameter, 1);
                DC9310MeasParameter linkedSlaveParameter = _yChannelRelationTool.GetNewMeasParameterObjektToYRelation(measparameter, 2);
                CurrentResultProtocol.Protocol = linkedParameter;
                LastResultProtocol = (CBCMMeasuremenProtocol)CurrentResultProtocol.Clone();
                Slave.CurrentResultProtocol = CBCMMeasuremenProtocol.CreateResult(CurrentResultProtocol.Result, linkedSlaveParameter);
                Slave.LastResultProtocol = (CBCMMeasuremenProtocol)Slave.CurrentResultProtocol.Clone();
            }

            return true;
        }

        protected override void FireErrorEvent(EBCCCommunicationErrors errorCode, string sendCmd)
        {
            // Each event is raised on the master first and then forwarded unchanged to the slave,
            // so listeners on either task see the same error, state and progress.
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

    public class DC9310MeasurementTask : CBCMMeasurementDeviceTaskMeasBase
    {
        private const int MAX_REDY_COMMUNICATION_ERROR = 20;

        /// <summary>
        /// Holds the program number found by GetNextReadoutProgram. It is stamped on every result
        /// and passed to the parameter read; it is -1 until the first new reading is found.
        /// </summary>
        private int _forcedReadoutProgram = -1;

        protected override EBCMMeasurementPollingState PollingTask(IBCCCommunicationProtocol comProt)
        {
            // Wenn noch irgendein Device in diesem Bus migriert ist, dann hier auch diesen kennzeichnen
            CBCMMeasurementDeviceTaskBase._rs485MainDeviceList.MessungGemacht(MeasDevice, false);
            // The device is registered as allowed to measure on the shared RS485 list before
            // polling begins.
            CBCMMeasurementDeviceTaskBase._rs485MainDeviceList.MessungErlaubt(MeasDevice, true);

            // On RS232 the counter is not reset, because each call makes only one pass. The
            // progress count therefore carries over between calls.
            if (comProt.CommunicationSettings.ComTyp != EBCCCommunicationInterfaceTypes.RS232)
                PollingCounter = 0;

            // The pause is slept in ten slices so that cancellation is noticed within a tenth of
            // it. For example, a PollingPause of 500 gives ten sleeps of 50 ms.
            int loopPause = PollingPause / 10;

            Stopwatch MASTStopWatch = new Stopwatch();
            MASTStopWatch.Start();
            while (true)
            {
                if (CancelTokenSource.IsCancellationRequested) break;

                // Progress is reported on counts 0, 3, 6 and so on, not on every pass.
                if (PollingCounter % 3 == 0)
                    FirePollingProgressEvent(PollingCounter);

                int tempReadNextProgram = 255;
                bool resNextReadoutToRead = GetNextReadoutProgram(comProt, ref tempReadNextProgram);
                // A changed piece counter leaves the loop at once, and the program that produced
                // it is remembered for the following result and protocol reads.
                if (resNextReadoutToRead)
                {
                    _forcedReadoutProgram = tempReadNextProgram;
                    return EBCMMeasurementPollingState.Goto_ResultRead;
                }

                if (!resNextReadoutToRead)
                {
                    // Only a timeout is reported as a device error here. Other failures are polled
                    // again silently; GetNextReadoutProgram switches the state back to
                    // WorkingPolling once MSTA? succeeds.
                    if (comProt.ErrorCode == EBCCCommunicationErrors.Command_timed_out)
                    {
                        FireErrorEvent(comProt.ErrorCode, comProt.CurrentCommand);
                        FireStateChangedEvent(EBCMMeasurementDeviceState.DeviceError);
                    }
                }

                for (int i = 0; i < 10; i++)
                {
                    if (CancelTokenSource.IsCancellationRequested) break;

                    Thread.Sleep(loopPause);
                }

                PollingCounter++;

                // The reservation is renewed every MeasmodeMstaTime seconds. The stopwatch is
                // restarted only on success, so a failed renewal is retried on the next pass.
                if (MASTStopWatch.ElapsedMilliseconds > AppContext.ApplicationSettings.MeasmodeMstaTime * 1000)
                {
                    resNextReadoutToRead = ReserveDevice(comProt, AppContext.ApplicationSettings.MeasmodeMstaTime);
                    if (resNextReadoutToRead)
                        MASTStopWatch.Restart();
                }

                if (CancelTokenSource.IsCancellationRequested) break;

                // RS232 makes a single pass and hands control back to be called again.
                if (comProt.CommunicationSettings.ComTyp == EBCCCommunicationInterfaceTypes.RS232)
                    return EBCMMeasurementPollingState.Restart_ResultRead;
            }

            // The loop only ends through cancellation, which is reported as a stop if one was
            // requested and as an end otherwise.
            return IsStoppingRequested ? EBCMMeasurementPollingState.PollingStop : EBCMMeasurementPollingState.PollingEnd;
        }

        protected override CBCMMeasurementResult ResultReadTask(IBCCCommunicationProtocol comProt)
        {
            string sendCmd = "MALL?";
            long lNoParts = 0;

            bool res = comProt.SendCommand(sendCmd);

            if (CancelTokenSource.IsCancellationRequested)
                return CBCMMeasurementResult.CreateResult(-1, IsStoppingRequested ? EBCPMeasResult.Stop : EBCPMeasResult.Timeout);

            // The reply to MALL? was rejected.
            if (!res)
            {
                // For Program_not_valid the piece counter is resynchronised from MERG? and a ready
                // signal is sent, so the same reading is not detected again.
                if (comProt.ErrorCode == EBCCCommunicationErrors.Program_not_valid)
                {
                    res = comProt.SendCommand("MERG?");
                    string[] value = comProt.Payload.Split(',');
                    long.TryParse(value[0], out lNoParts);
                    res = SetReadyLocal(comProt);

                    // A counter still at -1 means this program had no baseline from
                    // BeginMeasurementTask. The first mismatch is then reported as Undefined
                    // without raising an error event.
                    bool initialCheck = ((CBD9310Device)Device).MeasmodeProgramPiececounter[((CBD9310Device)Device).MeasmodeCurrentProgram] < 0;

                    ((CBD9310Device)Device).MeasmodeProgramPiececounter[((CBD9310Device)Device).MeasmodeCurrentProgram] = lNoParts;

                    if (initialCheck) return CBCMMeasurementResult.CreateResult(_forcedReadoutProgram, EBCPMeasResult.Undefined);

                    FireErrorEvent(EBCCCommunicationErrors.Undocumented_Result_Reason, comProt.CurrentCommand);
                    return CBCMMeasurementResult.CreateResult(_forcedReadoutProgram, EBCPMeasResult.ErrorInDevice);
                }
                else
                {
                    FireErrorEvent(comProt.ErrorCode, comProt.CurrentCommand);
                    FireStateChangedEvent(EBCMMeasurementDeviceState.DeviceError);
                    // Other send failures return program -1 instead of the remembered program.
                    return CBCMMeasurementResult.CreateResult(-1, EBCPMeasResult.ErrorInDevice);
                }
            }
            else
            {
                string[] plSta = comProt.Payload.Split(',');
                // The reply must have at least 16 comma-separated fields, because fields 6 and 9
                // are read below.
                if (plSta.Length < 16)
                {
                    FireErrorEvent(EBCCCommunicationErrors.LogicalParsingFailure, comProt.CurrentCommand);
                    return CBCMMeasurementResult.CreateResult(_forcedReadoutProgram, EBCPMeasResult.ErrorInDevice);
                }

                // Field 9 alone sets the total, Y1 and Y2 verdicts, so all three are always equal.
                // For example, "IO" gives IO for every one, and any other text gives NIO for every
                // one.
                int allStatus = plSta[9] == "IO" ? 1 : 0;

                int io = allStatus;
                int ioY1 = allStatus;
                int ioY2 = allStatus;

                int clcPositions = 0;
                bool resConvert = int.TryParse(plSta[6], out clcPositions);
                if (!resConvert)
                {
                    FireErrorEvent(EBCCCommunicationErrors.LogicalParsingFailure, comProt.CurrentCommand);
                    return CBCMMeasurementResult.CreateResult(_forcedReadoutProgram, EBCPMeasResult.ErrorInDevice);
                }
                else if (clcPositions < 4)
                {
                    res = comProt.SendCommand("MERG?");
                    string[] value = comProt.Payload.Split(',');
                    long.TryParse(value[0], out lNoParts);
                    res = SetReadyLocal(comProt);
                    ((CBD9310Device)Device).MeasmodeProgramPiececounter[((CBD9310Device)Device).MeasmodeCurrentProgram] = lNoParts;
                    FireErrorEvent(EBCCCommunicationErrors.Undocumented_Result_Reason, comProt.CurrentCommand);
                    return CBCMMeasurementResult.CreateResult(_forcedReadoutProgram, io == 1 ? EBCPMeasResult.IO : EBCPMeasResult.NIO);
                }
                CBCMMeasurementResult result = new CBCMMeasurementResult()
                {
                    ProgramNo = _forcedReadoutProgram,
                    Total = io == 1 ? EBCPMeasResult.IO : EBCPMeasResult.NIO,
                    Y1 = ioY1 == 1 ? EBCPMeasResult.IO : EBCPMeasResult.NIO,
                    Y2 = ioY2 == 1 ? EBCPMeasResult.IO : EBCPMeasResult.NIO
                };

                return result;
            }
        }

        protected override bool ResultReadPostTask(IBCCCommunicationProtocol communicationProtocol)
        {
            return true;
        }

        protected override CBCMMeasuremenProtocol ReadProtocolTask(IBCCCommunicationProtocol communicationProtocol, CBCMMeasurementResult result)
        {
            if (CancelTokenSource.IsCancellationRequested)
                return CBCMMeasuremenProtocol.CreateResult(IsStoppingRequested ? EBCMMeasurementProtocolReadingState.Stop : EBCMMeasurementProtocolReadingState.Timeout);

            // Feststellen, ob Dokumentieren überhaupt aktiv ist
            if (Device.MeasGroupe == EBCPMeasGroupeType.Hoegenmessen)
                MeasDocu.IsActiv = MeasDocu.CheckMeasDataLoggingIntervals(Device.MeasDoku, result.Total);
            else
                MeasDocu.IsActiv = MeasDocu.CheckMeasDataLoggingIntervals(Device.MeasDoku, result.Total);

            // Nur sichern, wenn das Programm auch sinnvoll angezeigt wird
            if (!MeasDocu.IsActiv || !BCUProgramSelectionValidation.IsProgramActive(Device.ProgramSelection, 0, 8, result.ProgramNo))
            {
                // Direkt zu Stats
                ((CBD9310Device)Device).MeasmodeProgramPiececounter[((CBD9310Device)Device).MeasmodeCurrentProgram] = ((CBD9310Device)Device).ReadingNotActiveCurrentlyPiececounter;
                return CBCMMeasuremenProtocol.CreateResult(EBCMMeasurementProtocolReadingState.Invalid);
            }

            DC9310MeasParameter dc9310MeasParameter = AppContext.GetService<DC9310MeasParameter>();
            // The acquisition depth depends on the verdict: an IO reading uses MeasDataDepthOk,
            // and any other verdict uses MeasDataDepthNok.
            dc9310MeasParameter.MeasDataAcquisitionDepth = result.Total == EBCPMeasResult.IO ? Device.MeasDataDepthOk : Device.MeasDataDepthNok;
            dc9310MeasParameter.Info_Date = DateTime.Now;

            DC9310ReadWriteMeasParameter iCWMP = AppContext.GetService<DC9310ReadWriteMeasParameter>();

            dc9310MeasParameter.ForcedMeasresultProgram = _forcedReadoutProgram;
            bool res = iCWMP.ReadMeasurmentParametersAndResultsFromDevice(communicationProtocol, CancelTokenSource.Token, dc9310MeasParameter, _forcedReadoutProgram, dc9310MeasParameter.MeasDataAcquisitionDepth, Device);
            if (!res)
            {
                // A specific communication error is reported if the reader recorded one. Otherwise
                // a generic error is raised, unless the failure came from cancellation.
                if (iCWMP.LastComError != 0)
                    FireErrorEvent(iCWMP.LastComError, iCWMP.LastComErrorCmd);
                else
                {
                    if (!CancelTokenSource.IsCancellationRequested)
                        FireErrorEvent(EBCCCommunicationErrors.Undocumented_Error, "");
                }
                // A failed read still returns the partially filled parameter object with the
                // Failure state.
                return CBCMMeasuremenProtocol.CreateResult(EBCMMeasurementProtocolReadingState.Failure, dc9310MeasParameter);
            }

            // The master documents later in its ReadProtocolPostTask, after splitting the reading
            // per channel.
            if (!(this is DC9310MeasurementTaskY1Master))
                // das komplette Protokoll wird in den Docupool geworfen 
                UpdateMeasDoku(MeasDocu, dc9310MeasParameter);

            ((CBD9310Device)Device).MeasmodeProgramPiececounter[((CBD9310Device)Device).MeasmodeCurrentProgram] = dc9310MeasParameter.PieceCounter;

            return CBCMMeasuremenProtocol.CreateResult(EBCMMeasurementProtocolReadingState.Successful, dc9310MeasParameter);
        }

        protected override bool ReadProtocolPostTask(IBCCCommunicationProtocol comProt, CBCMMeasurementResult result)
        {
            // The ready signal is sent here only when the setting asks for it. Its result is
            // ignored, and this method always returns true.
            if (AppContext.ApplicationSettings.SetReadyBeforeDocumentation)
            {
                bool res = SetReadyLocal(comProt);
            }

            return true;
        }

        public bool SetReadyLocal(IBCCCommunicationProtocol comProt)
        {
            // The error count drives GetNextReadoutProgram, which retries REDY! while the count is
            // above zero.
            bool res = comProt.SendCommand("REDY!");
            if (res)
                MeasDevice.RedyCommunicationError = 0;
            else
                MeasDevice.RedyCommunicationError++;

            if (!res)
            {
                // Ready mode may be off, so it is switched on and REDY! is tried again.
                if (comProt.ErrorCode == EBCCCommunicationErrors.Program_not_valid)
                {
                    // Damit der Redy-Speicher gelesen werden kann, muss Profilwechsel eingeschaltet sein
                    res = comProt.SendCommand("RDYM! 1");
                    if (res)
                        res = comProt.SendCommand("REDY!");
                }
            }
            // The count is updated a second time. A failure that is not retried, or a failed
            // retry, adds 2 in total, while a successful retry resets it to 0.
            if (res)
                MeasDevice.RedyCommunicationError = 0;
            else
                MeasDevice.RedyCommunicationError++;

            return res;
        }

        protected override bool ChangeProgramTask(IBCCCommunicationProtocol comProt, int programNoToSet)
        {
            // Neues Prog.- Nr. zuweisen 
            string sendCmd = string.Format("PRNR! {0}", programNoToSet);
            bool res = comProt.SendCommand(sendCmd);
            if (!res)
            {
                FireErrorEvent(comProt.ErrorCode, comProt.CurrentCommand);
                FireStateChangedEvent(EBCMMeasurementDeviceState.DeviceError);
                return false;
            }

            return true;
        }

        protected override bool BeginMeasurementTask(IBCCCommunicationProtocol communicationProtocol)
        {
            bool res = false;
            long lNoParts = 0;
            int progNoAfterSwitch = 0;

            ((CBD9310Device)Device).MeasmodeProgramPiececounter = new long[] { -1, -1, -1, -1, -1, -1, -1, -1 };
            res = communicationProtocol.SendCommand("PRNR?");
            if (!res || communicationProtocol.ErrorCode != EBCCCommunicationErrors.None)
            {
                FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
                FireStateChangedEvent(EBCMMeasurementDeviceState.DeviceError);
                return false;
            }
            int.TryParse(communicationProtocol.Payload, out ((CBD9310Device)Device).MeasmodeCurrentProgram);

            // einmalig Gerätestudenzähler auswerten
            res = communicationProtocol.SendCommand("MERG?");
            if (!res || communicationProtocol.ErrorCode != EBCCCommunicationErrors.None)
            {
                FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
                FireStateChangedEvent(EBCMMeasurementDeviceState.DeviceError);
                return false;
            }
            try
            {
                string[] value = communicationProtocol.Payload.Split(',');
                // A malformed reply is ignored here, because the second MERG? below sets the
                // counter again.
                long.TryParse(value[0], out ((CBD9310Device)Device).MeasmodeProgramPiececounter[((CBD9310Device)Device).MeasmodeCurrentProgram]);
            }
            catch (Exception) { }

            // The reply to AKRV? is not checked.
            res = communicationProtocol.SendCommand("AKRV?");

            res = communicationProtocol.SendCommand("RDYM! 1");
            if (!res || communicationProtocol.ErrorCode != EBCCCommunicationErrors.None)
            {
                FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
                FireStateChangedEvent(EBCMMeasurementDeviceState.DeviceError);
                return false;
            }

            // Vorhandensein von Blockware von letzter Messung auslesen 
            res = communicationProtocol.SendCommand("MERG?");
            if (!res || communicationProtocol.ErrorCode != EBCCCommunicationErrors.None)
            {
                FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
                FireStateChangedEvent(EBCMMeasurementDeviceState.DeviceError);
                return false;
            }
            string[] value1 = communicationProtocol.Payload.Split(',');
            bool resConvert = long.TryParse(value1[0], out lNoParts);

            res = communicationProtocol.SendCommand("PRNR?");
            if (!res || communicationProtocol.ErrorCode != EBCCCommunicationErrors.None)
            {
                FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
                FireStateChangedEvent(EBCMMeasurementDeviceState.DeviceError);
                return false;
            }
            // Prog.- Nr. auswerten
            resConvert = int.TryParse(communicationProtocol.Payload, out progNoAfterSwitch);
            // The counter is stored for the program read after ready mode was enabled, even when
            // REDY! fails. The failure is reported afterwards.
            res = SetReadyLocal(communicationProtocol);
            ((CBD9310Device)Device).MeasmodeProgramPiececounter[progNoAfterSwitch] = lNoParts;

            if (!res || communicationProtocol.ErrorCode != EBCCCommunicationErrors.None)
            {
                FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
                FireStateChangedEvent(EBCMMeasurementDeviceState.DeviceError);
                return false;
            }

            return true;
        }

        protected override bool EndMeasurementTask(IBCCCommunicationProtocol communicationProtocol)
        {
            // A failure to leave ready mode is reported but does not stop the release below, and
            // the method still returns true.
            if (!communicationProtocol.SendCommand("RDYM! 0") || communicationProtocol.ErrorCode != EBCCCommunicationErrors.None)
            {
                FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
                FireStateChangedEvent(EBCMMeasurementDeviceState.DeviceError);
            }

            // A time of 0 skips the ready-mode check and, on RS485, sends MAST! 0.
            ReserveDevice(communicationProtocol, 0);

            return true;
        }

        private bool ReserveDevice(IBCCCommunicationProtocol comProt, int reserveTime)
        {
            bool res = false;

            // A positive time first makes sure ready mode is on: if RDYM? does not answer "1",
            // ready mode is enabled and REDY! is sent.
            if (reserveTime > 0)
            {
                res = comProt.SendCommand("RDYM?");

                if (!res)
                {
                    return false;
                }
                string replytxt = comProt.Payload;
                if (replytxt != "1")
                {
                    res = comProt.SendCommand("RDYM! 1");

                    if (res)
                        res = comProt.SendCommand("REDY!");
                }
            }

            // Outside RS485 no MAST! is sent. With a time of 0 the result stays false, because no
            // command was sent.
            if (comProt.CommunicationSettings.ComTyp != EBCCCommunicationInterfaceTypes.RS485) return res; // Nur wenn RS485 wird ganz unten bei MAST! ein Reservierung gemacht

            // On RS485 the result of MAST! alone decides the return value, so an earlier failed
            // REDY! is not reported.
            res = comProt.SendCommand(String.Format("MAST! {0}", reserveTime));

            if (!res)
            {
                return false;
            }

            return true;
        }

        private bool GetNextReadoutProgram(IBCCCommunicationProtocol comProt, ref int program)
        {
            program = 0;
            long lCntParts = -1;
            ((CBD9310Device)Device).ReadingNotActiveCurrentlyPiececounter = -1;
            bool nextReadoutToRead = false;

            bool res = false;

            // Only if commands before end up with timeout
            if (MeasDevice.RedyCommunicationError > 0)
            {
                res = SetReadyLocal(comProt);
            }

            // MSTA? serves as the reachability check, and a cancellation right after it ends the
            // pass.
            res = comProt.SendCommand("MSTA?");
            string stat = comProt.Payload;
            if (CancelTokenSource.IsCancellationRequested) { return false; }
            if (!res)
            {
                return false;
            }

            if (State == EBCMMeasurementDeviceState.DeviceError)
                FireStateChangedEvent(EBCMMeasurementDeviceState.WorkingPolling);

            res = comProt.SendCommand("PRNR?");
            if (!res)
            {
                return false;
            }

            try
            {
                int.TryParse(comProt.Payload, out program);

                // The device's active program is tracked so that the counter below is compared
                // against the right slot.
                if (program != ((CBD9310Device)Device).MeasmodeCurrentProgram)
                    ((CBD9310Device)Device).MeasmodeCurrentProgram = program;

                res = comProt.SendCommand("MERG?");
                if (!res)
                {
                    return false;
                }
                string[] value = comProt.Payload.Split(',');
                long.TryParse(value[0], out lCntParts);

                ((CBD9310Device)Device).ReadingNotActiveCurrentlyPiececounter = lCntParts;

                // A counter that differs from the baseline means an unread measurement. For
                // example, a stored 41 and a reported 42 return true, and so does any count
                // against a slot still at -1.
                if (lCntParts != ((CBD9310Device)Device).MeasmodeProgramPiececounter[program])
                {
                    nextReadoutToRead = true;
                }
            }
            catch (Exception) { }
            return nextReadoutToRead;
        }

        protected void UpdateMeasDoku(IBCPMeasDoku dokuObject, DC9310MeasParameter readMeasParameter)
        {
            // Nothing is written while documentation is inactive for this reading.
            if (!dokuObject.IsActiv) return;

            dokuObject.LiveProgramName = readMeasParameter.PNAM;
            // The counts are cast to uint as they are.
            dokuObject.LiveMeasCounter = (uint)readMeasParameter.MALL_PieceCount;
            dokuObject.LiveNokCounter = (uint)readMeasParameter.MALL_NioCount;

            switch (dokuObject.ComponentMode)
            {
                // This mode leaves ComponentValue untouched here.
                case EBCPMeasDokuComponentMode.None: // NICHT DOKU.  DAS WIRD SPÄTER AUF REDEY GESETZT
                    break;
                case EBCPMeasDokuComponentMode.ProgramName:
                    dokuObject.ComponentValue = readMeasParameter.PNAM;
                    break;
                default:
                    break;
            }

            // MessOption
            switch (dokuObject.SerialMode)
            {
                // The serial value is the MALL piece count.
                case EBCPMeasDokuSerialMode.Total: // das ist MALL_PieceCount
                    dokuObject.SerialValue = (uint)readMeasParameter.MALL_PieceCount;
                    break;
                default:
                    break;
            }
        }
    }
}
