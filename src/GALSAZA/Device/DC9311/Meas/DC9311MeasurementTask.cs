/*
 * Runs the 9311's automatic measurement cycle through the base task's hooks. BeginMeasurementTask
 * prepares the device, and PollingTask loops on MEVE? via GetNextReadoutProgram until it latches
 * the program, counter and slot index of the newest pending request. ResultReadTask then reads
 * that program's rating with KRVA?, ReadProtocolTask optionally reads the full parameters and
 * confirms the request is unchanged, and ReadProtocolPostTask frees the slot with MEVE!. The three
 * latched fields are the state shared by these steps, so the later hooks rely on a request having
 * been found first. Device.RedyCommunicationError counts failed REDY! sends across hooks and makes
 * the next poll resend REDY!.
 */
using System;
using System.Diagnostics;
using System.Threading;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Measurement.BaseTasks;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Utilities.Validating;
using GALSAZA.Device.DC9311.Communication;

namespace GALSAZA.Device.DC9311.Meas
{
    /// <summary>
    /// Ablauf/AP zum Messgerät (wie beim 9307)
    /// 1.	Abfrage MEVE?
    /// 2.	Prüfen der Datenlänge und des aktuellen Programmes
    /// 3.	Abfrage von KRVA? PROG_NO
    /// 4.	Lesen der Messparameter und -ergebnisse
    /// 5.	MEVE! n (setzt den Messblock wieder frei)
    /// </summary>
    public class DC9311MeasurementTask : CBCMMeasurementDeviceTaskMeasBase
    {
        /// <summary>
        /// The values of the request found by PollingTask; -1 until the first request is found.
        /// </summary>
        private int _forcedReadoutCounter = -1;
        /// <summary>
        /// The index is the 1-based slot number from MEVE?, later used as the MEVE! argument.
        /// </summary>
        private int _forcedReadoutIndex = -1;
        /// <summary>
        /// Only programs below 128 are latched, and both KRVA? and the full parameter read address
        /// the device with this number.
        /// </summary>
        private int _forcedReadoutProgram = -1;

        /// <summary>
        /// Polls MEVE? until a request with program &lt; 128 and counter &gt; 0 turns up, or until
        /// cancellation.
        /// </summary>
        protected override EBCMMeasurementPollingState PollingTask(IBCCCommunicationProtocol comProt)
        {
            PollingCounter = 0;
            // Each cycle waits PollingPause in ten slices so that cancellation is noticed quickly.
            // For example, PollingPause 500 gives ten 50 ms sleeps, while a value below 10 gives
            // zero-length sleeps.
            int pausePolling = PollingPause / 10;

            while (true)
            {
                if (CancelTokenSource.IsCancellationRequested)
                {
                    break;
                }

                // The progress event fires on cycles 0, 3, 6 and so on.
                if (PollingCounter % 3 == 0) FirePollingProgressEvent(PollingCounter);

                int program = 255;
                int counter = 0;
                int index = -1;
                bool didCommandSucceed = GetNextReadoutProgram(comProt, ref program, ref counter, ref index);
                // A pending slot whose program is 128 or higher, for example program 130 with
                // counter 1, is not latched, and polling simply goes on.
                if (didCommandSucceed && program < 128 && counter > 0)
                {
                    _forcedReadoutProgram = program;
                    _forcedReadoutCounter = counter;
                    _forcedReadoutIndex = index;
                    return EBCMMeasurementPollingState.MeasrequestDetected;
                }

                // A failed MEVE? leaves the latched fields untouched and falls through to the
                // pause, so the next cycle asks again.
                if (!didCommandSucceed)
                {
                    // Only COMMAND_UNSUPPORTED puts the device into ExecutionError; other failures
                    // are retried in the next cycle.
                    if (comProt.ErrorCode == EBCCCommunicationErrors.COMMAND_UNSUPPORTED)
                    {
                        FireErrorEvent(comProt.ErrorCode, comProt.CurrentCommand);
                        FireStateChangedEvent(EBCMMeasurementDeviceState.ExecutionError);
                    }
                    else
                    {
                        Debug.Print("{0} | {1} | {2}", MeasDevice.Serial, "PollingTask", comProt.ErrorCode.ToString());
                    }
                }

                for (int i = 0; i < 10; i++)
                {
                    if (CancelTokenSource.IsCancellationRequested)
                    {
                        break;
                    }
                    Thread.Sleep(pausePolling);
                }

                PollingCounter++;
            }

            // The loop is only left through cancellation: a stop request yields PollingStopped,
            // and any other cancellation yields PollingError.
            return IsStoppingRequested ? EBCMMeasurementPollingState.PollingStopped : EBCMMeasurementPollingState.PollingError;
        }

        /// <summary>
        /// Reads the result of the latched program with KRVA?: field 2 is the rating ("0" = not
        /// OK), fields 6 to 11 the date and 12/13 the units. The 9311 has one Y channel, so its
        /// rating is the total and the Y1 result.
        /// </summary>
        protected override CBCMMeasurementResult ResultReadTask(IBCCCommunicationProtocol comProt)
        {
            string cmd = string.Format("KRVA? {0}", _forcedReadoutProgram);
            bool didCommandSucceed = comProt.SendCommand(cmd);

            // Cancellation is checked after the send, so a cancelled task discards the answer and
            // reports program -1.
            if (CancelTokenSource.IsCancellationRequested)
                return CBCMMeasurementResult.CreateResult(-1, IsStoppingRequested ? EBCPMeasResult.StoppSignal : EBCPMeasResult.TaskCanceled);
            if (!didCommandSucceed)
            {
                FireErrorEvent(comProt.ErrorCode, comProt.CurrentCommand);
                FireStateChangedEvent(EBCMMeasurementDeviceState.ExecutionError);
                return CBCMMeasurementResult.CreateResult(-1, EBCPMeasResult.ResultError);
            }

            string[] payloadDetail = comProt.Payload.Split(',');
            int gutNioValue;
            // At least 14 fields are needed, but only field 2 is parsed, and any non-zero value
            // counts as OK. A short or non-numeric answer fires FORMAT_NOK but, unlike a failed
            // send, does not switch to ExecutionError.
            if (payloadDetail.Length < 14 || !int.TryParse(payloadDetail[2], out gutNioValue))
            {
                FireErrorEvent(EBCCCommunicationErrors.FORMAT_NOK, comProt.CurrentCommand);
                return CBCMMeasurementResult.CreateResult(_forcedReadoutProgram, EBCPMeasResult.ResultError);
            }

            EBCPMeasResult total = gutNioValue == 0 ? EBCPMeasResult.ResultNOK : EBCPMeasResult.ResultOk;
            // Y2 also gets the same rating, which DC9311MeasurementTaskY1Master later splits
            // between master and slave.
            return new CBCMMeasurementResult()
            {
                ProgramNo = _forcedReadoutProgram,
                Total = total,
                Y1 = total,
                Y2 = total
            };
        }

        protected override bool ResultReadPostTask(IBCCCommunicationProtocol communicationProtocol)
        {
            // In single-channel mode nothing needs to be done after the result read.
            return true;
        }

        protected override CBCMMeasuremenProtocol ReadProtocolTask(IBCCCommunicationProtocol communicationProtocol, CBCMMeasurementResult result)
        {
            if (CancelTokenSource.IsCancellationRequested) return CBCMMeasuremenProtocol.CreateResult(IsStoppingRequested ? EBCMMeasurementProtocolReadingState.StoppSignal : EBCMMeasurementProtocolReadingState.TaskCanceled);

            // Data logging: a master with separate Y channels decides per channel.
            if (Device.MeasGroupe == EBCPMeasGroupeType.Master && Device.MeasYChanelSeparatelyActive)
            {
                // In master mode MeasDocu is checked against Y1 and the device's Y2 documentation
                // against Y2. Only MeasDocu.IsActiv gates the readout below, so an active Y2
                // documentation alone triggers no read.
                MeasDocu.IsActiv = MeasDocu.CheckMeasDataLoggingIntervals(MeasDocu, result.Y1);
                Device.MeasDokuY2.IsActiv = MeasDocu.CheckMeasDataLoggingIntervals(Device.MeasDokuY2, result.Y2);
            }
            else
            {
                MeasDocu.IsActiv = MeasDocu.CheckMeasDataLoggingIntervals(Device.MeasDoku, result.Total);
            }

            // If documentation is off or the program is not in the selection for range 0 to 128,
            // no data is read. The slot is still freed later by ReadProtocolPostTask.
            if (!MeasDocu.IsActiv || !BCUProgramSelectionValidation.IsProgramActive(Device.ProgramSelection, 0, 128, result.ProgramNo))
            {
                return CBCMMeasuremenProtocol.CreateResult(EBCMMeasurementProtocolReadingState.WorkingOnNextcommand);
            }

            DC9311MeasParameter readMeasParameter = AppContext.GetService<DC9311MeasParameter>();
            // An OK rating uses MeasDataDepthOk; NOK or any other rating uses MeasDataDepthNok.
            readMeasParameter.MeasDataAcquisitionDepth = result.Total == EBCPMeasResult.ResultOk ? Device.MeasDataDepthOk : Device.MeasDataDepthNok;

            DC9311ReadWriteMeasParameter work = AppContext.GetService<DC9311ReadWriteMeasParameter>();
            readMeasParameter.ForcedMeasresultProgram = _forcedReadoutProgram;
            bool didReading = work.ReadMeasurmentParametersAndResultsFromDevice(communicationProtocol, CancelTokenSource.Token, readMeasParameter, _forcedReadoutProgram, readMeasParameter.MeasDataAcquisitionDepth, Device);

            if (!didReading)
            {
                // A recorded communication error is reported as it is. Otherwise UNKNOWN is fired
                // only when not cancelled, so a cancelled read returns MeasdataReadError silently.
                if (work.LastComError != EBCCCommunicationErrors.NONE) FireErrorEvent(work.LastComError, work.LastComErrorCmd);
                else if (!CancelTokenSource.IsCancellationRequested) FireErrorEvent(EBCCCommunicationErrors.UNKNOWN, "");
                return CBCMMeasuremenProtocol.CreateResult(EBCMMeasurementProtocolReadingState.MeasdataReadError, readMeasParameter);
            }

            // The Y1 master updates the documentation itself.
            if (!(this is DC9311MeasurementTaskY1Master)) UpdateMeasDoku(MeasDocu, readMeasParameter, false);

            int program = 255;
            int counter = 0;
            int index = -1;
            // This second MEVE? may also free older pending slots that arrived during the readout.
            bool didCommandSucceed = GetNextReadoutProgram(communicationProtocol, ref program, ref counter, ref index);

            // The request must still be the same after the readout, otherwise the data may belong
            // to another measurement.
            if (didCommandSucceed && program == _forcedReadoutProgram && counter == _forcedReadoutCounter && index == _forcedReadoutIndex)
            {
                return CBCMMeasuremenProtocol.CreateResult(EBCMMeasurementProtocolReadingState.ResultArchivingInProgress, readMeasParameter);
            }

            // Reached when MEVE? fails or any latched value changed, for example when the counter
            // went from 5 to 6 while reading.
            FireErrorEvent(EBCCCommunicationErrors.STATEMACHINE, "");
            return CBCMMeasuremenProtocol.CreateResult(EBCMMeasurementProtocolReadingState.ProtocolReadError);
        }

        /// <summary>
        /// Releases the measurement block with MEVE! &lt;index&gt; if the same request is still
        /// pending.
        /// </summary>
        protected override bool ReadProtocolPostTask(IBCCCommunicationProtocol comProt, CBCMMeasurementResult result)
        {
            int program = 255;
            int counter = 0;
            int index = -1;
            bool didCommandSucceed = GetNextReadoutProgram(comProt, ref program, ref counter, ref index);
            // Here only program and counter are compared, and the slot freed is the index from
            // this fresh answer. If the request changed, no MEVE! is sent and the MEVE? outcome is
            // returned.
            if (didCommandSucceed && program == _forcedReadoutProgram && counter == _forcedReadoutCounter)
            {
                didCommandSucceed = comProt.SendCommand(string.Format("MEVE! {0}", index));
            }

            // A failed REDY! is only counted, not reported, and the next GetNextReadoutProgram
            // then resends it before polling.
            if (AppContext.ApplicationSettings.SetReadyBeforeDocumentation)
            {
                bool didCmd = comProt.SendCommand("REDY!");
                if (!didCmd) Device.RedyCommunicationError++;
                else Device.RedyCommunicationError = 0;
            }

            return didCommandSucceed;
        }

        protected override bool ChangeProgramTask(IBCCCommunicationProtocol comProt, int programNoToSet)
        {
            // After a successful PRNR!, UPDA! is sent and its outcome ignored, so the method
            // returns true.
            bool didCommandSucceed = comProt.SendCommand(string.Format("PRNR! {0}", programNoToSet));
            if (!didCommandSucceed)
            {
                FireErrorEvent(comProt.ErrorCode, comProt.CurrentCommand);
                FireStateChangedEvent(EBCMMeasurementDeviceState.ExecutionError);
                return false;
            }

            comProt.SendCommand("UPDA!");
            return true;
        }

        /// <summary>
        /// Syncs the clock (if enabled), switches buffering on, clears the 10 readout slots and
        /// releases the reception with REDY!. The first failure stops the sequence.
        /// </summary>
        protected override bool BeginMeasurementTask(IBCCCommunicationProtocol communicationProtocol)
        {
            bool didCmd;
            if (AppContext.ApplicationSettings.MeasmodeAutosyncDeviceTime)
            {
                DateTime now = DateTime.Now;
                // Local time and date are sent zero-padded, for example 9:05:07 becomes "TIME!
                // 09:05:07" and the date follows the pattern dd.MM.yyyy.
                if (!SendBeginCommand(communicationProtocol, string.Format("TIME! {0}:{1}:{2}", now.Hour.ToString("00"), now.Minute.ToString("00"), now.Second.ToString("00"))))
                    return false;
                if (!SendBeginCommand(communicationProtocol, string.Format("DATE! {0}.{1}.{2}", now.Day.ToString("00"), now.Month.ToString("00"), now.Year.ToString("0000"))))
                    return false;
            }

            if (!SendBeginCommand(communicationProtocol, "RDYM! 1"))
                return false;
            if (!SendBeginCommand(communicationProtocol, "PCLO! 1"))
                return false;

            // Slots 1 to 10 match the ten slots parsed from MEVE?, so requests pending from before
            // the start are cleared.
            for (int i = 1; i <= 10; i++)
            {
                if (!SendBeginCommand(communicationProtocol, string.Format("MEVE! {0}", i)))
                    return false;
            }

            // REDY! bypasses SendBeginCommand so that the failure counter is updated: success
            // resets it to 0, and failure increments it.
            didCmd = communicationProtocol.SendCommand("REDY!");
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
        /// Treats both a false return and a remaining error code as failure, and on failure fires
        /// the error and switches to ExecutionError.
        /// </summary>
        private bool SendBeginCommand(IBCCCommunicationProtocol communicationProtocol, string command)
        {
            bool didCmd = communicationProtocol.SendCommand(command);
            if (!didCmd || communicationProtocol.ErrorCode != EBCCCommunicationErrors.NONE)
            {
                FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
                FireStateChangedEvent(EBCMMeasurementDeviceState.ExecutionError);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Each step is tried even if an earlier one fails; always returns true.
        /// </summary>
        protected override bool EndMeasurementTask(IBCCCommunicationProtocol communicationProtocol)
        {
            // Reverses RDYM! 1 and PCLO! 1 from BeginMeasurementTask.
            foreach (string command in new[] { "RDYM! 0", "PCLO! 0" })
            {
                bool didCmd = communicationProtocol.SendCommand(command);
                if (!didCmd || communicationProtocol.ErrorCode != EBCCCommunicationErrors.NONE)
                {
                    FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
                    FireStateChangedEvent(EBCMMeasurementDeviceState.ExecutionError);
                }
            }
            return true;
        }

        /// <summary>
        /// Parses MEVE? into 10 slots of program,counter. The highest pending slot is returned;
        /// every lower pending slot is released with MEVE!. One unparseable field fails the call.
        /// </summary>
        private bool GetNextReadoutProgram(IBCCCommunicationProtocol comProt, ref int program, ref int counter, ref int index)
        {
            // The outputs are reset first, so a call that finds nothing leaves program 255 and
            // counter 0, which every caller rejects.
            program = 255;
            counter = 0;
            index = -1;
            bool didCommandSucceed;

            // Reset ready buffering if there has been a previous failure, otherwise readout cannot
            // be started.
            if (Device.RedyCommunicationError > 0)
            {
                // Failing again raises the counter further and ends this poll before MEVE? is
                // sent.
                didCommandSucceed = comProt.SendCommand("REDY!");
                if (!didCommandSucceed)
                {
                    FireErrorEvent(comProt.ErrorCode, comProt.CurrentCommand);
                    FireStateChangedEvent(EBCMMeasurementDeviceState.ExecutionError);
                    Device.RedyCommunicationError++;
                    return false;
                }
                Device.RedyCommunicationError = 0;
            }

            didCommandSucceed = comProt.SendCommand("MEVE?");
            if (CancelTokenSource.IsCancellationRequested || !didCommandSucceed)
                return false;

            // A successful MEVE? after an error moves the state back to LookingForRequest.
            if (State == EBCMMeasurementDeviceState.ExecutionError) FireStateChangedEvent(EBCMMeasurementDeviceState.LookingForRequest);

            string[] payloadArray = comProt.Payload.Split(',');
            // At least 21 fields are required, though only fields 0 to 19 are read below.
            if (payloadArray.Length < 21)
                return false;

            // Scanning from slot 10 down to 1 makes the first pending slot the highest-numbered
            // one. For example, if slots 2 and 7 are pending, index 7 is latched and MEVE! 2 frees
            // slot 2. A slot counts as pending when its program is below 255 and its counter above
            // 0.
            for (int i = 9; i >= 0; i--)
            {
                if (CancelTokenSource.IsCancellationRequested) return false;

                int slotProgram, slotCounter;
                // Slot i uses fields 2i and 2i+1, so i = 2 (slot 3) reads fields 4 and 5.
                if (!int.TryParse(payloadArray[i * 2], out slotProgram) || !int.TryParse(payloadArray[(i * 2) + 1], out slotCounter))
                    return false;

                if (slotProgram < 255 && slotCounter > 0)
                {
                    if (index >= 0)
                    {
                        // Unconfirmed older request
                        if (!comProt.SendCommand(string.Format("MEVE! {0}", (i + 1))))
                        {
                            FireErrorEvent(comProt.ErrorCode, comProt.CurrentCommand);
                            FireStateChangedEvent(EBCMMeasurementDeviceState.ExecutionError);
                            return false;
                        }
                    }
                    else
                    {
                        program = slotProgram;
                        counter = slotCounter;
                        index = i + 1;
                    }
                }
            }

            // Also returns true when no slot is pending, with the reset outputs.
            return true;
        }

        /// <summary>
        /// Copies live values and the configured component, batch and serial fields into the
        /// documentation object. If ignoreIsActive is false and the object is inactive, nothing is
        /// written.
        /// </summary>
        protected void UpdateMeasDoku(IBCPMeasDoku dokuObject, DC9311MeasParameter readMeasParameter, bool ignoreIsActive)
        {
            // The Y1 master passes true so that both its documentation objects are written
            // regardless of their flag.
            if (!ignoreIsActive && !dokuObject.IsActiv) return;

            dokuObject.LiveProgramName = readMeasParameter.PNAM;
            dokuObject.LiveMeasCounter = readMeasParameter.KRVA_Count;
            dokuObject.LiveNokCounter = readMeasParameter.KRVA_Nio;

            // Modes not listed here leave ComponentValue unchanged, and the same holds for the
            // batch and serial fields below.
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
            }

            if (dokuObject.BatchMode == EBCPMeasDokuBatchMode.BatchChannel)
                dokuObject.BatchValue = readMeasParameter.AUCH;

            switch (dokuObject.SerialParameterModeP1)
            {
                case EBCPMeasDokuSerialParameterMode.ArticleSerial1:
                    dokuObject.SerialP1Value = readMeasParameter.AUS1;
                    break;
                case EBCPMeasDokuSerialParameterMode.ArticleSerial2:
                    dokuObject.SerialP1Value = readMeasParameter.AUS2;
                    break;
            }
            switch (dokuObject.SerialParameterModeP2)
            {
                case EBCPMeasDokuSerialParameterMode.ArticleSerial1:
                    dokuObject.SerialP2Value = readMeasParameter.AUS1;
                    break;
                case EBCPMeasDokuSerialParameterMode.ArticleSerial2:
                    dokuObject.SerialP2Value = readMeasParameter.AUS2;
                    break;
            }

            // The measurement-counter serial mode uses KRVA_Count, the same value as
            // LiveMeasCounter.
            if (dokuObject.SerialMode == EBCPMeasDokuSerialMode.MeasCounter)
                dokuObject.SerialValue = readMeasParameter.KRVA_Count;
        }
    }
}
