/*
 * Drives a DC9307 device through a polling measurement cycle over a command protocol.
 * BeginMeasurementTask prepares the device, and PollingTask queries MEVE? through
 * GetNextReadoutProgram until a slot reports a pending program. ResultReadTask then fetches the
 * verdicts with KRVA?, ReadProtocolTask optionally reads full parameters for documentation, and
 * ReadProtocolPostTask frees the slot with MEVE!. The program, counter and slot index of the
 * detected request are kept in the _forced* fields and shared by the later steps, so PollingTask
 * must run before them. Device.RedyCommunicationError carries REDY! failures between calls so the
 * next poll resends REDY!. EndMeasurementTask reverses the Begin settings and restores the saved
 * MFRE value.
 */
using MeldaTra.Communication.Contracts;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Measurement.BaseTasks;
using MeldaTra.Parameters.Contracts;
using System;
using System.Threading;
using GALSAZA.Device.DC9307.Communication;
using MeldaTra.Factory.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Parameters.Data;
using System.Diagnostics;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Aop.Attribute.Diagnostic;
using MeldaTra.Resources.Contracts;
using MeldaTra.Utilities.Validating;
using MeldaTra.Logging.Contracts;


namespace GALSAZA.Device.DC9307.Meas
{
    /// <summary>
    /// Ablauf/AP zum Messgerät
    /// 1.	Abfrage MEVE?
    /// 2.	Prüfen der Datenlänge und prüfen des akutellen Programmes
    /// 3.	Falls notwendig, dann Programm wechseln, dann MEVE?
    /// 4.	Abfrage von KRVA? PROG_NO
    /// 5.	MEVE! 1 (setzt den Messblock wieder frei)
    /// 6.	Auswerten der Parameter und zerlegen der Signatur
    /// </summary>
    [MeasTask(typeof(GALSAZA.Device.DC9307.Device.CBD9307Device))]
    public class DC9307MeasurementTask : CBCMMeasurementDeviceTaskMeasBase
    {
        private const int MAX_REDY_COMMUNICATION_ERROR = 20;

        /// <summary>
        /// Program, counter and 1-based slot index of the request found by PollingTask. They are -1
        /// until the first detection and are then reused by the read, protocol and post steps of
        /// that cycle.
        /// </summary>
        private int _forcedReadoutCounter = -1;
        private int _forcedReadoutIndex = -1;
        private int _forcedReadoutProgram = -1;
        /// <summary>
        /// Value returned by MFRE? 1 in BeginMeasurementTask and written back with MFRE!
        /// 1,&lt;value&gt; in EndMeasurementTask. It stays 0 if the reply did not parse.
        /// </summary>
        private int _kurvenscharZustand = 0;

        protected override EBCMMeasurementPollingState PollingTask(IBCCCommunicationProtocol comProt)
        {
            // PollingCounter restarts each time polling begins and counts completed cycles.
            PollingCounter = 0;

            // Each pause is split into ten sleeps so cancellation is noticed between slices. For
            // example, a PollingPause of 500 gives ten 50 ms sleeps.
            int pausePolling = PollingPause / 10;

            Stopwatch meastime = new Stopwatch();
            meastime.Start();

            while (true)
            {
                if(CancelTokenSource.IsCancellationRequested)
                {  
                    break;
                }

                // Progress is reported on cycles 0, 3, 6 and so on, not on every cycle.
                if(PollingCounter % 3 == 0) FirePollingProgressEvent(PollingCounter);                  

                // Abfrage MEVE?
                int program = 255;
                int counter = 0;
                int index = -1;
                bool didCommandSucceed = GetNextReadoutProgram(comProt, ref program, ref counter, ref index);
                // A request counts only if the query succeeded, the program is below 128 and its
                // counter is positive. The values are then saved for the following tasks.
                if (didCommandSucceed && program < 128 && counter > 0)
                {
                    _forcedReadoutProgram = program;
                    _forcedReadoutCounter = counter;
                    _forcedReadoutIndex = index;
                    return EBCMMeasurementPollingState.MeasrequestDetected;
                }
                else
                { 
                    if (!didCommandSucceed)
                    {
                        // An unsupported command is raised as an execution error. Other failures
                        // are only traced, and polling carries on with the next cycle.
                        if(comProt.ErrorCode == EBCCCommunicationErrors.COMMAND_UNSUPPORTED)
                        {
                            FireErrorEvent(comProt.ErrorCode, comProt.CurrentCommand);
                            FireStateChangedEvent(EBCMMeasurementDeviceState.ExecutionError);
                        }
                        else
                        {
                            System.Diagnostics.Debug.Print("{0} | {1} | {2}{3}", MeasDevice.Serial, "PollingTask", "comProt.ErrorCode != EBCCCommunicationErrors.NONE", comProt.ErrorCode.ToString());
                        }
                    }
                }
                // pausepolling = ms
                for (int i = 0; i < 10; i++)
                {
                    if (CancelTokenSource.IsCancellationRequested)
                    {
                        break; ;
                    }
                    Thread.Sleep(pausePolling);
                }

                PollingCounter++;

                // Exclusive access is renewed once the elapsed time passes MeasmodeMstaTime
                // seconds; for example, 30 gives a threshold of 30000 ms. The stopwatch restarts
                // only if MAST! succeeded, so a failure retries on the next cycle.
                if (meastime.ElapsedMilliseconds > AppContext.ApplicationSettings.MeasmodeMstaTime * 1000)
                {
                    didCommandSucceed = ReserveDevice(comProt, AppContext.ApplicationSettings.MeasmodeMstaTime);
                    if (didCommandSucceed) meastime.Restart();
                }

                if (CancelTokenSource.IsCancellationRequested)
                {
                    break;
                }
            }

            // The loop only ends through cancellation, so the result depends on whether a stop,
            // rather than another cancel, was requested.
            return IsStoppingRequested ? EBCMMeasurementPollingState.PollingStopped : EBCMMeasurementPollingState.PollingError;

        }

        protected override CBCMMeasurementResult ResultReadTask(IBCCCommunicationProtocol comProt)
        {
            // Asks for the result of the program captured by PollingTask.
            string cmd = string.Format("KRVA? {0}", _forcedReadoutProgram);
            bool didCommandSucceed = comProt.SendCommand(cmd);

            // Cancellation takes precedence over the send result. It yields program -1 with
            // StoppSignal for a stop request and TaskCanceled otherwise.
            if (CancelTokenSource.IsCancellationRequested) 
                return CBCMMeasurementResult.CreateResult(-1, IsStoppingRequested ? EBCPMeasResult.StoppSignal : EBCPMeasResult.TaskCanceled);
            else if (!didCommandSucceed)
            {
                FireErrorEvent(comProt.ErrorCode, comProt.CurrentCommand);
                FireStateChangedEvent(EBCMMeasurementDeviceState.ExecutionError);
                return CBCMMeasurementResult.CreateResult(-1, EBCPMeasResult.ResultError);
            }
            else
            {
                //1;0<CR><LF>    
                string[] payloadDetail = comProt.Payload.Split(',');

                // The reply must have at least 19 comma-separated fields. Field 2 is the total
                // verdict, fields 3 and 4 are the Y1 and Y2 verdicts, and field 6 is the result
                // counter.
                if (payloadDetail.Length < 19)
                {
                    FireErrorEvent(EBCCCommunicationErrors.FORMAT_NOK, comProt.CurrentCommand);
                    return CBCMMeasurementResult.CreateResult(_forcedReadoutProgram, EBCPMeasResult.ResultError);
                }

                // TryParse leaves a field at 0 when it fails, but any failure here returns
                // ResultError, so those zeros are never used.
                bool didParseValues = int.TryParse(payloadDetail[2], out int gutNioValue);
                bool didParseButtonValues1 = int.TryParse(payloadDetail[3], out int buttonValue1);
                bool didParseButtonValues2 = int.TryParse(payloadDetail[4], out int buttonValue2);
                
                //payloadDetail[5] = non Collect mode. Resultcounter is only in blockmode countable

                int measCounter = 0;
                bool didParseResultCounter = int.TryParse(payloadDetail[6], out measCounter);

                if (!didParseValues || !didParseButtonValues1 ||!didParseButtonValues2 || !didParseResultCounter)
                {
                    FireErrorEvent(EBCCCommunicationErrors.FORMAT_NOK, comProt.CurrentCommand);
                    return CBCMMeasurementResult.CreateResult(_forcedReadoutProgram, EBCPMeasResult.ResultError); ;
                }
                //Special Response if measCounter < 2
                if (measCounter < 2)
                {
                    // With a counter below 2, only the total verdict is returned, together with a
                    // FORMAT_NOK2 error event. The Y1 and Y2 verdicts are dropped.
                    FireErrorEvent(EBCCCommunicationErrors.FORMAT_NOK2, comProt.CurrentCommand);
                    return CBCMMeasurementResult.CreateResult(_forcedReadoutProgram, gutNioValue == 1 ? EBCPMeasResult.ResultOk : EBCPMeasResult.ResultNOK); ;
                }
                else
                {
                    // Each verdict maps 1 to ResultOk and any other parsed value to ResultNOK.
                    CBCMMeasurementResult results = new CBCMMeasurementResult()
                    {
                        ProgramNo = _forcedReadoutProgram,
                        Total = gutNioValue == 1 ? EBCPMeasResult.ResultOk : EBCPMeasResult.ResultNOK,
                        Y1 = buttonValue1 == 1 ? EBCPMeasResult.ResultOk : EBCPMeasResult.ResultNOK,
                        Y2 = buttonValue2 == 1 ? EBCPMeasResult.ResultOk : EBCPMeasResult.ResultNOK
                    };

                    return results; 
                }
            }
        }

        protected override bool ResultReadPostTask(IBCCCommunicationProtocol communicationProtocol)
        { 
            return true;
        }


        protected override CBCMMeasuremenProtocol ReadProtocolTask(IBCCCommunicationProtocol communicationProtocol, CBCMMeasurementResult result)
        {
            // Cancellation ends protocol reading before any device access.
            if (CancelTokenSource.IsCancellationRequested) return CBCMMeasuremenProtocol.CreateResult(IsStoppingRequested ? EBCMMeasurementProtocolReadingState.StoppSignal : EBCMMeasurementProtocolReadingState.TaskCanceled); 

            //DataLogging
            bool hasDataLogging = false;
            // A master with separate Y channels checks the Y1 and Y2 documentation objects against
            // their own verdicts and logs if either is active. Every other case checks
            // Device.MeasDoku against the total verdict.
            if (Device.MeasGroupe == EBCPMeasGroupeType.Master)
            {
                if (Device.MeasYChanelSeparatelyActive)
                {
                    MeasDocu.IsActiv = MeasDocu.CheckMeasDataLoggingIntervals(MeasDocu, result.Y1);
                    Device.MeasDokuY2.IsActiv = MeasDocu.CheckMeasDataLoggingIntervals(Device.MeasDokuY2, result.Y2);
                    hasDataLogging = MeasDocu.IsActiv || Device.MeasDokuY2.IsActiv;
                }
                else
                {
                    MeasDocu.IsActiv = MeasDocu.CheckMeasDataLoggingIntervals(Device.MeasDoku, result.Total);
                    hasDataLogging = MeasDocu.IsActiv;
                }
            }
            else
            {
                MeasDocu.IsActiv = MeasDocu.CheckMeasDataLoggingIntervals(Device.MeasDoku, result.Total);
                hasDataLogging = MeasDocu.IsActiv;
            }


            // Full readout is skipped, moving on to the next command, when nothing is to be logged
            // or the program is not active in Device.ProgramSelection for the bounds 0 and 128.
            if (!hasDataLogging || !BCUProgramSelectionValidation.IsProgramActive(Device.ProgramSelection, 0, 128, result.ProgramNo))
            {
                 return CBCMMeasuremenProtocol.CreateResult(EBCMMeasurementProtocolReadingState.WorkingOnNextcommand);
            }

            // A parameter object is fetched from the service container. Its acquisition depth
            // follows the total verdict: OK results use MeasDataDepthOk and all others use
            // MeasDataDepthNok.
            DC9307MeasParameter readMeasParameter = AppContext.GetService<DC9307MeasParameter>();

            //DataCollection
            readMeasParameter.MeasDataAcquisitionDepth = result.Total == EBCPMeasResult.ResultOk ? Device.MeasDataDepthOk : Device.MeasDataDepthNok;

            DC9307ReadWriteMeasParameter work = AppContext.GetService<DC9307ReadWriteMeasParameter>();
            readMeasParameter.ForcedMeasresultProgram = _forcedReadoutProgram;
            // Reads parameters and curves for the captured program into readMeasParameter,
            // honouring the cancellation token.
            bool didReading = work.ReadMeasurmentParametersAndResultsFromDevice(communicationProtocol, CancelTokenSource.Token, readMeasParameter, _forcedReadoutProgram, readMeasParameter.MeasDataAcquisitionDepth, Device);

            if (!didReading)
            {
                // A recorded communication error is reported with its command. Without one,
                // UNKNOWN is reported unless the failure came from cancellation.
                if (work.LastComError != EBCCCommunicationErrors.NONE) FireErrorEvent(work.LastComError, work.LastComErrorCmd);
                else
                {
                    if (!CancelTokenSource.IsCancellationRequested) FireErrorEvent(EBCCCommunicationErrors.UNKNOWN, "");
                }
                return CBCMMeasuremenProtocol.CreateResult(EBCMMeasurementProtocolReadingState.MeasdataReadError, readMeasParameter);
            }

            // DC9307MeasurementTaskY1Master instances skip the documentation update here.
            if (!(this is DC9307MeasurementTaskY1Master)) UpdateMeasDoku(MeasDocu, readMeasParameter, false);

            int program = 255;
            int counter = 0;
            int index = -1;
            // MEVE? is queried again after the long readout. Program, counter and slot index must
            // all still match the captured request; otherwise the cycle ends with a STATEMACHINE
            // protocol error.
            bool didCommandSuccees = GetNextReadoutProgram(communicationProtocol, ref program, ref counter, ref index);
            if (!didCommandSuccees)
            {
                FireErrorEvent(EBCCCommunicationErrors.STATEMACHINE, "");
                return CBCMMeasuremenProtocol.CreateResult(EBCMMeasurementProtocolReadingState.ProtocolReadError);
            }

            if (didCommandSuccees && program == _forcedReadoutProgram && counter == _forcedReadoutCounter && index == _forcedReadoutIndex)
            {
                // On success, readMeasParameter is passed on with ResultArchivingInProgress.
                return CBCMMeasuremenProtocol.CreateResult(EBCMMeasurementProtocolReadingState.ResultArchivingInProgress, readMeasParameter);
            }
            else
            {
                FireErrorEvent(EBCCCommunicationErrors.STATEMACHINE, "");
                return CBCMMeasuremenProtocol.CreateResult(EBCMMeasurementProtocolReadingState.ProtocolReadError);
            }}

        protected override bool ReadProtocolPostTask(IBCCCommunicationProtocol comProt, CBCMMeasurementResult result)
        {
            // Forced readout counter
            int program = 255;
            int counter = 0;
            int index = -1;
            // Before the slot is freed, it must still hold the same program and counter; only
            // these two are compared here. MEVE! is then sent with the slot index just read.
            bool didCommandSucceed = GetNextReadoutProgram(comProt, ref program, ref counter, ref index);
            if (didCommandSucceed && program == _forcedReadoutProgram && counter == _forcedReadoutCounter)
            {
                didCommandSucceed = comProt.SendCommand(string.Format("MEVE! {0}", index));
            }

            // When SetReadyBeforeDocumentation is on, REDY! is sent. A failure only raises
            // Device.RedyCommunicationError, which makes the next GetNextReadoutProgram resend
            // REDY!, and it does not change the return value.
            if (AppContext.ApplicationSettings.SetReadyBeforeDocumentation)
            {
                bool didCmd = comProt.SendCommand("REDY!");
                if(!didCmd) Device.RedyCommunicationError++;
                else Device.RedyCommunicationError = 0;      
            }

            return didCommandSucceed;
        }

        protected override bool ChangeProgramTask(IBCCCommunicationProtocol comProt, int programNoToSet)
        {
            // PRNR! sets the program, and only its failure raises events and returns false. UPDA!
            // is sent after it succeeds.
            string changeprogramcmd = string.Format("PRNR! {0}", programNoToSet);
            bool didCommandSuccees = comProt.SendCommand(changeprogramcmd);
            if (!didCommandSuccees)
            {
                FireErrorEvent(comProt.ErrorCode, comProt.CurrentCommand);
                FireStateChangedEvent(EBCMMeasurementDeviceState.ExecutionError);
                return false;
            }

            didCommandSuccees = comProt.SendCommand("UPDA!");
            return true;
        }
          

        protected override bool BeginMeasurementTask(IBCCCommunicationProtocol communicationProtocol)
        {
            bool didCmd = false;
            // The optional clock sync sends local time as two-digit hour, minute and second. It
            // then sends the date as two-digit day and month and a four-digit year, separated by
            // dots.
            if (AppContext.ApplicationSettings.MeasmodeAutosyncDeviceTime)
            {
                DateTime now = DateTime.Now;

                didCmd = communicationProtocol.SendCommand(string.Format("TIME! {0}:{1}:{2}", now.Hour.ToString("00"), now.Minute.ToString("00"), now.Second.ToString("00")));
                // As with every command in this method, a failed send or a nonzero error code
                // stops the setup, raises an execution error and returns false, leaving the later
                // commands unsent.
                if (!didCmd || communicationProtocol.ErrorCode != EBCCCommunicationErrors.NONE)
                {
                    FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
                    FireStateChangedEvent(EBCMMeasurementDeviceState.ExecutionError);
                    return false;
                }

                didCmd = communicationProtocol.SendCommand(string.Format("DATE! {0}.{1}.{2}", now.Day.ToString("00"), now.Month.ToString("00"), now.Year.ToString("0000")));
                if (!didCmd || communicationProtocol.ErrorCode != EBCCCommunicationErrors.NONE)
                {
                    FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
                    FireStateChangedEvent(EBCMMeasurementDeviceState.ExecutionError);
                    return false;
                }
            }

            // RDYM and PCLO are switched on before the slots are cleared. EndMeasurementTask
            // switches both off again.
            didCmd = communicationProtocol.SendCommand("RDYM! 1");
            if (!didCmd || communicationProtocol.ErrorCode != EBCCCommunicationErrors.NONE)
            {
                FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
                FireStateChangedEvent(EBCMMeasurementDeviceState.ExecutionError);
                return false;
            }

            didCmd = communicationProtocol.SendCommand("PCLO! 1");
            if (!didCmd || communicationProtocol.ErrorCode != EBCCCommunicationErrors.NONE)
            {
                FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
                FireStateChangedEvent(EBCMMeasurementDeviceState.ExecutionError);
                return false;
            }

            // As there seems to be no way to find out the number of readout programs, we just reset all.
            for (int i = 1; i <= 10; i++)
            {
                // Slots 1 to 10 match the ten pairs that GetNextReadoutProgram parses from MEVE?.
                didCmd = communicationProtocol.SendCommand(string.Format("MEVE! {0}", i));
                if (!didCmd || communicationProtocol.ErrorCode != EBCCCommunicationErrors.NONE)
                {
                    FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
                    FireStateChangedEvent(EBCMMeasurementDeviceState.ExecutionError);
                    return false;
                }
            }
             
            didCmd = communicationProtocol.SendCommand(string.Format("MFRE? 1"));
            if (!didCmd || communicationProtocol.ErrorCode != EBCCCommunicationErrors.NONE)
            {
                FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
                FireStateChangedEvent(EBCMMeasurementDeviceState.ExecutionError);
                return false;
            }
            // The original MFRE value is kept before it is set to 0 so EndMeasurementTask can
            // restore it.
            int.TryParse(communicationProtocol.Payload, out _kurvenscharZustand);
             
            didCmd = communicationProtocol.SendCommand(string.Format("MFRE! 1,0"));
            if (!didCmd || communicationProtocol.ErrorCode != EBCCCommunicationErrors.NONE)
            {
                FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
                FireStateChangedEvent(EBCMMeasurementDeviceState.ExecutionError);
                return false;
            }
             
            didCmd = communicationProtocol.SendCommand(string.Format("REDY!"));
            // The counter is updated before the error check, so a failed REDY! is also retried by
            // the next poll.
            if (!didCmd) Device.RedyCommunicationError++;
            else Device.RedyCommunicationError = 0;

            if (!didCmd || communicationProtocol.ErrorCode != EBCCCommunicationErrors.NONE)
            {
                FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
                FireStateChangedEvent(EBCMMeasurementDeviceState.ExecutionError);
                return false;
            }

             return true;
        }

        /// <summary>
        /// Teardown reports each failing command but still sends the rest, and it always returns
        /// true.
        /// </summary>
        protected override bool EndMeasurementTask(IBCCCommunicationProtocol communicationProtocol)
        {
            bool didCmd = communicationProtocol.SendCommand("RDYM! 0");
            if (!didCmd || communicationProtocol.ErrorCode != EBCCCommunicationErrors.NONE)
            {
                FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
                FireStateChangedEvent(EBCMMeasurementDeviceState.ExecutionError);
            }

            didCmd = communicationProtocol.SendCommand("PCLO! 0");
            if (!didCmd || communicationProtocol.ErrorCode != EBCCCommunicationErrors.NONE)
            {
                FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
                FireStateChangedEvent(EBCMMeasurementDeviceState.ExecutionError);
            }
            didCmd = communicationProtocol.SendCommand(string.Format("MFRE! 1,{0}", _kurvenscharZustand));
            if (!didCmd || communicationProtocol.ErrorCode != EBCCCommunicationErrors.NONE)
            {
                FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
                FireStateChangedEvent(EBCMMeasurementDeviceState.ExecutionError);
            }
            // A reserve time of 0 sends only MAST! 0 and skips the buffering check in
            // ReserveDevice.
            ReserveDevice(communicationProtocol, 0);

            return true;
        }

        /// <summary>
        /// Sends MAST! with the given time. For a positive time, it also queries RDYM? and, when
        /// the reply is not "1", sends RDYM! 1 and PCLO! 1, returning the PCLO! result.
        /// </summary>
        private bool ReserveDevice(IBCCCommunicationProtocol comProt, int reserveTime)
        {
            // Keep exclusive access via communication.
            bool didCmd = comProt.SendCommand(string.Format("MAST! {0}", reserveTime));
            if (!didCmd)
            {
                return false;
            }

            // Restart results buffering if master reset.
            if(reserveTime > 0)
            {
                didCmd = comProt.SendCommand("RDYM?");
                if (!didCmd)
                {
                    // The error is raised only when the task is not already in ExecutionError and
                    // its last error code differs from the protocol's. This keeps repeated
                    // failures during polling from repeating the events.
                    if (State != EBCMMeasurementDeviceState.ExecutionError && !(ErrorCode == comProt.ErrorCode))
                    {
                        FireErrorEvent(comProt.ErrorCode, comProt.CurrentCommand);
                        FireStateChangedEvent(EBCMMeasurementDeviceState.ExecutionError);
                    }
                    return false;
                }

                string state = comProt.Payload;

                // Reset only if buffering is off.
                if (state != "1")
                { 
                    didCmd = comProt.SendCommand("RDYM! 1"); 
                    didCmd = comProt.SendCommand("PCLO! 1");
                    return didCmd;
                }
            }


            return true;
        }

        /// <summary>
        /// Parses the MEVE? reply into ten slots of program and counter; the outputs start as 255,
        /// 0 and -1. Slots are scanned from 10 down to 1. The first pending slot found (program
        /// below 255, counter above 0) becomes the result, and every lower pending slot is freed at
        /// once with MEVE!. For example, with slots 2 and 5 pending, index is 5 and slot 2 receives
        /// MEVE! 2.
        /// </summary>
        private bool GetNextReadoutProgram(IBCCCommunicationProtocol comProt, ref int program, ref int counter, ref int index)
        {
            program = 255;
            counter = 0;
            index = -1;
            int[][] measrequestStorage = new int[10][];
            bool didCommandSuccees = false;

            #region Neuen readout holen und schauen ob eine Anfrage vorliegt in der Collect-Mode über die globalen Variablen
            // Reset Ready buffering in every polling cycle if there has been a previous failure.
            // This is important because otherwise readout cannot be started.
            if (this.Device.RedyCommunicationError > 0)
            {
                // While an earlier REDY! has failed, it is resent first in every poll. A renewed
                // failure increments the counter and aborts this query.
                didCommandSuccees = comProt.SendCommand("REDY!");
                if (!didCommandSuccees)
                {
                    FireErrorEvent(comProt.ErrorCode, comProt.CurrentCommand);
                    FireStateChangedEvent(EBCMMeasurementDeviceState.ExecutionError);
                    this.Device.RedyCommunicationError++;
                    return false;
                }
                else this.Device.RedyCommunicationError = 0;
            }

            didCommandSuccees = comProt.SendCommand("MEVE?");
            if (CancelTokenSource.IsCancellationRequested) return false;
            else if (!didCommandSuccees)
            {
                return false;
            }

            // A successful query clears an earlier execution error by switching back to
            // LookingForRequest.
            if (State == EBCMMeasurementDeviceState.ExecutionError) FireStateChangedEvent(EBCMMeasurementDeviceState.LookingForRequest);

            //1,0,1,0,0,...,0<CR><LF>
            string[] payloadArray = comProt.Payload.Split(',');
            // At least 21 fields are required, but only the first 20 are read, as ten pairs.
            if (payloadArray.Length < 21)
            {
                return false;
            }

            for (int i = 9; i >= 0; i--)
            {
                if (CancelTokenSource.IsCancellationRequested) return false;

                //i|2 => 0|2=0, 1|2=2, 2|2=2, 3|2=4, ...
                bool didParse = int.TryParse(payloadArray[i * 2], out int result);
                bool didParse2 = int.TryParse(payloadArray[(i * 2) + 1], out int counterCountMax);
                if (didParse && didParse2)
                {
                    measrequestStorage[i] = new int[2] { result, counterCountMax };
                    if (measrequestStorage[i][0] < 255 && measrequestStorage[i][1] > 0)
                    {
                        // Unconfirmed request
                        if (index >= 0 && measrequestStorage[i][1] > 0)
                        {
                            didCommandSuccees = comProt.SendCommand(string.Format("MEVE! {0}", (i + 1)));
                            if (didCommandSuccees)
                            {
                                measrequestStorage[i][0] = 255;
                                measrequestStorage[i][1] = 0;
                            }
                            else
                            {
                                FireErrorEvent(comProt.ErrorCode, comProt.CurrentCommand);
                                FireStateChangedEvent(EBCMMeasurementDeviceState.ExecutionError);
                                return false;
                            }
                        }
                        else
                        {
                            program = measrequestStorage[i][0];
                            counter = measrequestStorage[i][1];
                            index = (i + 1);
                        }
                    }
                }
                else
                {
                    // Any unparsable pair aborts the whole query with false, even if a slot was
                    // already chosen.
                    return false;
                }
            }

            #endregion

            return true;
        }

        /// <summary>
        /// Copies the live name and counters from the read parameters into the documentation
        /// object. It then fills the component, batch and serial values according to each
        /// configured mode; modes not listed leave their values unchanged. It does nothing for an
        /// inactive object unless ignoreIsActive is true.
        /// </summary>
        protected void UpdateMeasDoku(IBCPMeasDoku dokuObject, DC9307MeasParameter readMeasParameter, bool ignoreIsActive)
        {
            if (!ignoreIsActive) if(!dokuObject.IsActiv) return;

            dokuObject.LiveProgramName = readMeasParameter.PNAM;
            dokuObject.LiveMeasCounter = readMeasParameter.KRVA_Count;
            dokuObject.LiveNokCounter = readMeasParameter.KRVA_Nio;

            //Funktionale Parameter für das Logger Objekt 
            switch (dokuObject.ComponentMode)
            {
                case EBCPMeasDokuComponentMode.ProgramName:
                    dokuObject.ComponentValue = readMeasParameter.PNAM;
                    break;
                case EBCPMeasDokuComponentMode.UnitOrder:
                    dokuObject.ComponentValue = readMeasParameter.AUNR;
                    break;
                case EBCPMeasDokuComponentMode.UnitPosition:
                    dokuObject.ComponentValue = readMeasParameter.AUBA;
                    break;
                default:
                    break;
            }

            //Funktionale Parameter für das Logger Objekt 
            switch (dokuObject.BatchMode)
            {
                case EBCPMeasDokuBatchMode.BatchChannel:
                    dokuObject.BatchValue = readMeasParameter.AUCH;
                    break;
                default:
                    break;
            }

            //Funktionale Parameter für das Logger Objekt 
            switch (dokuObject.SerialParameterModeP1)
            {
                case EBCPMeasDokuSerialParameterMode.ArticleSerial1:
                    dokuObject.SerialP1Value = readMeasParameter.AUS1;
                    break;
                case EBCPMeasDokuSerialParameterMode.ArticleSerial2:
                    dokuObject.SerialP1Value = readMeasParameter.AUS2;
                    break;
                default:
                    break;
            }
            //Funktionale Parameter für das Logger Objekt 
            switch (dokuObject.SerialParameterModeP2)
            {
                case EBCPMeasDokuSerialParameterMode.ArticleSerial1:
                    dokuObject.SerialP2Value = readMeasParameter.AUS1;
                    break;
                case EBCPMeasDokuSerialParameterMode.ArticleSerial2:
                    dokuObject.SerialP2Value = readMeasParameter.AUS2;
                    break;
                default:
                    break;
            }
            //Funktionale Parameter für das Logger Objekt 
            switch (dokuObject.SerialMode)
            {
                case EBCPMeasDokuSerialMode.MeasCounter:
                    dokuObject.SerialValue = readMeasParameter.KRVA_Count;
                    break;
                case EBCPMeasDokuSerialMode.SubMeasCount:
                    // The sub-measurement count is looked up by a name built from SINR; for
                    // example, SINR 3 reads SIST_3.
                    dokuObject.SerialValue = readMeasParameter.GetValue<uint>($"SIST_{readMeasParameter.SINR}");
                    break;
                default:
                    break;
            }
        }

    }
}
