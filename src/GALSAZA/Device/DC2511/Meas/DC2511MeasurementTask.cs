/*
 * Drives the DC2511 standard measurement over a command protocol. BeginMeasurementTask optionally
 * syncs the device clock, switches ready mode on with RDYM! 1, reads the enabled channel mask with
 * KANL? and sends REDY!. PollingTask then repeats WERT? 10 and reports a new result when the live
 * counter of any enabled channel changes, renewing the measuring-mode reservation on a timer.
 * ReadProtocolTask reads the parameter and result set, reusing the cached set while the SCCO?
 * counter is unchanged, and derives the Y1 and total result from the five channel flags.
 * EndMeasurementTask switches ready mode off again.
 */
using System;
using System.Diagnostics;
using System.Threading;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Factory;
using MeldaTra.Measurement.BaseTasks;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using GALSAZA.Device.DC2511.Communication;
using GALSAZA.Device.DC2511.Parameter;
using GALSAZA.Device.DC2511.Parameter.DataTyps;

namespace GALSAZA.Device.DC2511.Meas
{
    /// <summary>
    /// Messtaskklasse für die Standardmessung des CBDC2511-Gerätes.
    /// </summary>
    public class DC2511MeasurementTask : CBCMMeasurementDeviceTaskMeasBase
    {

        /// <summary>
        /// One enabled flag per device channel 1 to 5, filled from the KANL? bitmask in
        /// BeginMeasurementTask and read by PollingTask; all are false until then.
        /// </summary>
        bool[] _KANL_State = new bool[5];

        /// <summary>
        /// Last WERT? 10 reply kept as baseline; live counters are compared against it, and
        /// ReadProtocolTask copies it into a reused parameter set.
        /// </summary>
        DC2511WERT10 _lastMeasvalue;
        
        /// <summary>
        /// Parameter set from the last full read, reused while the SCCO? counter equals
        /// _lastMeasCounter; a counter of -1 means nothing is cached.
        /// </summary>
        DC2511MeasParameter _lastMeasParameter;

        int _lastMeasCounter = -1;

        private const int MAX_REDY_COMMUNICATION_ERROR = 20;


        #region poll tasks

        protected override EBCMMeasurementPollingState PollingTask(IBCCCommunicationProtocol comProt)
        {
            // starte Messung (im normalen Polling) 

            PollingCounter = 0; // reset
            // The pause is split into ten sleeps so a cancellation is noticed within a tenth of
            // it; for example PollingPause 500 gives ten sleeps of 50 ms, and any pause below 10
            // gives sleeps of 0 ms.
            int waitIntervalPerPoll = PollingPause / 10;  // Polling pause count steps per poll
            Stopwatch reservationTimer = new Stopwatch();

            reservationTimer.Start();

            do
            {
                // stopt mit ChangeTo<state>Mode
                if (CancelTokenSource.IsCancellationRequested)
                {
                    break;
                }

                // alle 3 Durchgänge ein Event senden um dem progress ProgressBar zu aktualisieren
                if (PollingCounter % 3 == 0)
                {
                    // Progress is fired on counts 0, 3, 6 and so on.
                    FirePollingProgressEvent(PollingCounter);
                }

                if (comProt.SendCommand("WERT? 10"))
                {
                    bool newMeasValue = false;
                    DC2511WERT10 measValue = new DC2511WERT10();

                    measValue.Persistable = comProt.Payload;


                    // _lastMeasvalue einmal initialisieren
                    if (_lastMeasvalue == null)
                    {
                        // The first reply becomes the baseline, so it never counts as a new result
                        // by itself; STRT! can only be sent here, once, when
                        // SetMeasstartAfterReadyForTest is set.
                        _lastMeasvalue = measValue;

                        if (Device.SetMeasstartAfterReadyForTest) comProt.SendCommand("STRT!");
                    }

                    // Wenn für einen Kanal ein neuer Livecounter zu erkennen ist, starte Auswertung

                    if (_KANL_State[0] && (measValue.Wert1.LiveCounter != _lastMeasvalue.Wert1.LiveCounter))
                        newMeasValue = true;

                    if (_KANL_State[1] && (measValue.Wert2.LiveCounter != _lastMeasvalue.Wert2.LiveCounter))
                        newMeasValue = true;

                    if (_KANL_State[2] && (measValue.Wert3.LiveCounter != _lastMeasvalue.Wert3.LiveCounter))
                        newMeasValue = true;

                    if (_KANL_State[3] && (measValue.Wert4.LiveCounter != _lastMeasvalue.Wert4.LiveCounter))
                        newMeasValue = true;

                    if (_KANL_State[4] && (measValue.Wert5.LiveCounter != _lastMeasvalue.Wert5.LiveCounter))
                        newMeasValue = true;

                    // Disabled channels are ignored, so with a channel mask of 0 no reply ever
                    // counts as new; the baseline moves on only when a new result is reported.
                    if (newMeasValue)
                    {
                        _lastMeasvalue = measValue;
                        return EBCMMeasurementPollingState.NewMeasResult;
                    }
                }
                else if (comProt.ErrorCode == EBCCCommunicationErrors.ClientTimeOut)
                {
                    FireErrorEvent(comProt.ErrorCode, comProt.CurrentCommand);
                    FireStateChangedEvent(EBCMMeasurementDeviceState.Error);
                }

                // sleep unterbricht sofort
                for (int i = 0; i < 10; i++) // nach jedem Teilintervall kann ein Abbruch erfolgen
                {
                    if (CancelTokenSource.IsCancellationRequested)
                    {
                        break;
                    }

                    Thread.Sleep(waitIntervalPerPoll);
                }

                PollingCounter++;

                // Im Intervall MeasmodeMstaTime den Messmodus reservieren
                if (reservationTimer.ElapsedMilliseconds > AppContext.ApplicationSettings.MeasmodeMstaTime * 1000)
                {
                    if (ReserveDevice(comProt, AppContext.ApplicationSettings.MeasmodeMstaTime))
                    {
                        reservationTimer.Restart();
                    }
                }

            } while (!CancelTokenSource.IsCancellationRequested);


            // The loop ends only through cancellation; a requested stop gives Cancel, any other
            // cancellation Break.
            if (!IsStoppingRequested)
            {
                return EBCMMeasurementPollingState.Break;
            }

            return EBCMMeasurementPollingState.Cancel;
        }
        #endregion

        #region Messung Result

        /// <summary>
        /// Returns a fixed result of program -1 with Ok for total and Y1; ReadProtocolTask sets Y1
        /// and Total on the result it is given from the device channel flags.
        /// </summary>
        protected override CBCMMeasurementResult ResultReadTask(IBCCCommunicationProtocol comProt)
        {
            // pseudomethode für die davon abgeleitete Klasse
            return new CBCMMeasurementResult() { ProgramNo = -1, Total = EBCPMeasResult.Ok, Y1 = EBCPMeasResult.Ok };
        }

        protected override bool ResultReadPostTask(IBCCCommunicationProtocol communicationProtocol)
        {
            return true; // Ist nur interesannt für die Mastertask die das Ergebnis u.
                         // in Y1 und Y2 aufteilt, evt. auch Y2 aus Y1 in den Tasks berechnen

        }

        #endregion
        #region lese Protokoll
        protected override CBCMMeasuremenProtocol ReadProtocolTask(IBCCCommunicationProtocol communicationProtocol, CBCMMeasurementResult result)
        {
            // A cancelled task reads nothing: a requested stop gives Aborted, other cancellation
            // Cancel.
            if (CancelTokenSource.IsCancellationRequested)
            {
                return CBCMMeasuremenProtocol.CreateResult((IsStoppingRequested) ? EBCMMeasurementProtocolReadingState.Aborted : EBCMMeasurementProtocolReadingState.Cancel);
            }

            // Prüfen, ob die Messdaten(i) überhaupt für die Datengenerierung (Ort,Zeit,Kurve) benötigt werden
            if (Device.MeasGroupe == EBCPMeasGroupeType.ReprocessingOnFault)
            {
                MeasDocu.IsActiv = MeasDocu.CheckMeasDataLoggingIntervals(Device.MeasDoku, result.Total);
            }
            else
            {
                MeasDocu.IsActiv = MeasDocu.CheckMeasDataLoggingIntervals(Device.MeasDoku, result.Total);
            }

            // The logging intervals, checked against the documentation settings and the total
            // result, decide whether any data is needed; if not, nothing is read.
            if (!MeasDocu.IsActiv)
            {
                // Zum jetzigen Zeitpunkt ist das Lesen nicht notwendig
                return CBCMMeasuremenProtocol.CreateResult(EBCMMeasurementProtocolReadingState.LoggingIntervalesNotActiv_NoReadingRequired);
            }


            // Lese Protokoll

            DC2511MeasParameter measParameter = AppContext.GetService<DC2511MeasParameter>();

            // Ok results are read with MeasDataDepthOk, any other total with MeasDataDepthNok.
            measParameter.MeasDataAcquisitionDepth = (result.Total == EBCPMeasResult.Ok) ? Device.MeasDataDepthOk : Device.MeasDataDepthNok;

            DC2511ReadWriteMeasParameter readWrite = AppContext.GetService<DC2511ReadWriteMeasParameter>();
            bool success = false;
            int measCounter = -1;
            success = communicationProtocol.SendCommand("SCCO?");
            if (success)
            {
                // SCCO? returns the device measurement counter; when it matches the last full
                // read, the cached set is reused with only its WERT_10 value and date refreshed
                // from the last poll, and no full read is made.
                if (int.TryParse(communicationProtocol.Payload, out measCounter) && measCounter == _lastMeasCounter)
                {
                    _lastMeasParameter.WERT_10 = _lastMeasvalue;
                    _lastMeasParameter.Info_Date = _lastMeasvalue.Datetime;
                    measParameter = _lastMeasParameter;                   
                    success = true;
                }
                else
                {
                    // The cache is dropped before the full read so a failed read leaves nothing
                    // stale; after a successful read it is keyed by the new counter.
                    _lastMeasParameter = null;
                    _lastMeasCounter = -1;
                    success = readWrite.ReadMeasurmentParametersAndResultsFromDevice(communicationProtocol, CancelTokenSource.Token, measParameter, -1, measParameter.MeasDataAcquisitionDepth, Device);
                    if (success)
                    {
                        _lastMeasParameter = measParameter;
                        _lastMeasCounter = measCounter;
                    }
                }
            }

            // The reader's last communication error is reported, or Unknown when it has none and
            // the task is not being cancelled; the protocol is returned as ResultNotValid.
            if (!success)
            {
                if (readWrite.LastComError != EBCCCommunicationErrors.None)
                {
                    FireErrorEvent(readWrite.LastComError, readWrite.LastComErrorCmd);
                }
                else if (!CancelTokenSource.IsCancellationRequested)
                {
                    FireErrorEvent(EBCCCommunicationErrors.Unknown, "");
                }

                return CBCMMeasuremenProtocol.CreateResult(EBCMMeasurementProtocolReadingState.ResultNotValid, measParameter);
            }

            if (_lastMeasParameter == null)
            {
                _lastMeasParameter = measParameter;
            }

            // Y1 is Ok only when all five channel result flags are true, and the total result is
            // then set equal to Y1.
            result.Y1 = (measParameter.MeasResultChannel01 && measParameter.MeasResultChannel02 &&
                        measParameter.MeasResultChannel03 && measParameter.MeasResultChannel04 &&
                        measParameter.MeasResultChannel05) ?
                       EBCPMeasResult.Ok : EBCPMeasResult.Nok;
            result.Total = result.Y1;

            // The master task updates the documentation itself in its ReadProtocolPostTask, for
            // both master and slave.
            if (!(this is DC2511MeasurementTaskY1Master)) // aus Performancegründen bei Master nicht ausführen
            {
                UpdateMeasDoku(MeasDocu, measParameter);
            }
            return CBCMMeasuremenProtocol.CreateResult(EBCMMeasurementProtocolReadingState.Result_WithActivLogging, measParameter);
        }

        protected override bool ReadProtocolPostTask(IBCCCommunicationProtocol comProt, CBCMMeasurementResult result)
        {
            bool success = true;

            // REDY! is sent here only when SetReadyBeforeDocumentation is set; otherwise the post
            // task succeeds without communicating.
            if (AppContext.ApplicationSettings.SetReadyBeforeDocumentation)
            {
                success = SetReadyLocal(comProt);
            }

            return success;
        }

        private bool SetReadyLocal(IBCCCommunicationProtocol comProt)
        {
            // RedyCommunicationError counts consecutive REDY! failures and is reset to 0 by the
            // next success.
            bool success = comProt.SendCommand("REDY!", comProt.WriteAttempts);
            if (!success)
            {

                Device.RedyCommunicationError++;
                return success;
            }
            Device.RedyCommunicationError = 0;
            return success;
        }
        #endregion

        #region Program Tasks

        protected override bool ChangeProgramTask(IBCCCommunicationProtocol comProt, int programNoToSet)
        {
            // Always returns false, so no program change is made by this task.
            return false;
        }

        protected override bool BeginMeasurementTask(IBCCCommunicationProtocol communicationProtocol)
        {
            int kanal;
            // Device time is sent as TIDA! with day, month, year minus 2000, hour, minute, second
            // and hundredths, each as two digits; for example 987 ms becomes 98.
            if (AppContext.ApplicationSettings.MeasmodeAutosyncDeviceTime)
            {
                DateTime now = DateTime.Now;
                if (!communicationProtocol.SendCommand("TIDA! " + now.Day.ToString("00") + "," + now.Month.ToString("00") + "," + (now.Year - 2000).ToString("00") + "," + now.Hour.ToString("00") + "," + now.Minute.ToString("00") + "," + now.Second.ToString("00") + "," + (now.Millisecond / 10).ToString("00")) ||
                    communicationProtocol.ErrorCode != EBCCCommunicationErrors.None)
                {
                    FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
                    FireStateChangedEvent(EBCMMeasurementDeviceState.Error);
                    return false;
                }
            }

            // A step counts as failed when the send fails or leaves an error code; it fires error
            // and state events and ends the start with false.
            if (!communicationProtocol.SendCommand("RDYM! 1") ||
                communicationProtocol.ErrorCode != EBCCCommunicationErrors.None)
            {
                FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
                FireStateChangedEvent(EBCMMeasurementDeviceState.Error);
                return false;
            }
            if (!communicationProtocol.SendCommand("KANL?") ||
                communicationProtocol.ErrorCode != EBCCCommunicationErrors.None)
            {
                FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
                FireStateChangedEvent(EBCMMeasurementDeviceState.Error);
                return false;
            }

            kanal = 0;
            // A payload that does not parse leaves kanal at 0, which disables every channel, so
            // polling then never reports a new result.
            int.TryParse(communicationProtocol.Payload, out kanal);
            // Each flag tests one bit of kanal (bit 0 = channel 1 ... bit 4 = channel 5). Example: kanal = 3
            // sets flags 0 and 1, and clears flags 2, 3 and 4.
            _KANL_State[0] = ((kanal & 1) == 1);
            _KANL_State[1] = ((kanal & 2) == 2);
            _KANL_State[2] = ((kanal & 4) == 4);
            _KANL_State[3] = ((kanal & 8) == 8);
            _KANL_State[4] = ((kanal & 16) == 16);

            bool success = communicationProtocol.SendCommand("REDY!");
            if (!success)
            {
                Device.RedyCommunicationError++;                
            }
            else
            {
                Device.RedyCommunicationError = 0;
            }
            // The REDY! failure counter is updated first, then the same error handling as the
            // earlier steps applies.
            if (!success ||
                communicationProtocol.ErrorCode != EBCCCommunicationErrors.None)
            {
                FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
                FireStateChangedEvent(EBCMMeasurementDeviceState.Error);
                return false;
            }           
            return true;
        }

        protected override bool EndMeasurementTask(IBCCCommunicationProtocol communicationProtocol)
        {
            // A failure to leave ready mode is reported but does not stop the end of measurement,
            // which always returns true.
            if (!communicationProtocol.SendCommand("RDYM! 0") ||
                communicationProtocol.ErrorCode != EBCCCommunicationErrors.None)
            {
                FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
                FireStateChangedEvent(EBCMMeasurementDeviceState.Error);
            }

            // A reserve time of 0 makes ReserveDevice return true without communicating.
            ReserveDevice(communicationProtocol, 0);
            
            return true;
        }

        private bool ReserveDevice(IBCCCommunicationProtocol comProt, int reserveTime)
        {
            if (reserveTime > 0)
            {
                // Messmode reservieren
                if (!comProt.SendCommand("RDYM?"))
                {
                    // Error events fire only when the task is not already in Error state and the
                    // error code differs from the stored one, so a lasting failure is not reported
                    // on every poll.
                    if (State != EBCMMeasurementDeviceState.Error && ErrorCode != comProt.ErrorCode)
                    {
                        FireErrorEvent(comProt.ErrorCode, comProt.CurrentCommand);
                        FireStateChangedEvent(EBCMMeasurementDeviceState.Error);
                    }

                    return false;
                }

                // A reply other than "1" means measuring mode is off; it is switched on again and
                // the result of that send is returned.
                if (comProt.Payload != "1")
                {
                    return comProt.SendCommand("RDYM! 1");
                }
            }
            return true;
        }
        #endregion

        protected void UpdateMeasDoku(IBCPMeasDoku dokuObject, DC2511MeasParameter readMeasParameter)
        {
            if (!dokuObject.IsActiv)
            {
                return;
            }

            dokuObject.LiveProgramName = ""; // wird unterdrückt
            dokuObject.LiveMeasCounter = (uint)readMeasParameter.SIST_1; // immer vorhanden
            dokuObject.LiveNokCounter = (uint)readMeasParameter.ANIO_1; // immer vorhanden

            // Modes without a matching case leave the target value unchanged, and SIST and
            // SIST_reset both take SIST_1.
            switch (dokuObject.ComponentMode)
            {
                case EBCPMeasDokuComponentMode.AUBA: { dokuObject.ComponentValue = readMeasParameter.AUBA; } break;
                case EBCPMeasDokuComponentMode.AUNR: { dokuObject.ComponentValue = readMeasParameter.AUNR; } break;
            }

            switch (dokuObject.BatchMode)
            {
                case EBCPMeasDokuBatchMode.AUCH: { dokuObject.BatchValue = readMeasParameter.AUCH; } break;
                default: { } break;
            }

            switch (dokuObject.SerialParameterModeP1)
            {
                case EBCPMeasDokuSerialParameterMode.Aus01: { dokuObject.SerialP1Value = readMeasParameter.AUS1_1; } break;
                case EBCPMeasDokuSerialParameterMode.Aus02: { dokuObject.SerialP1Value = readMeasParameter.AUS2_1; } break;
                default: { } break;
            }

            switch (dokuObject.SerialParameterModeP2)
            {
                case EBCPMeasDokuSerialParameterMode.Aus01: { dokuObject.SerialP2Value = readMeasParameter.AUS1_1; } break;
                case EBCPMeasDokuSerialParameterMode.Aus02: { dokuObject.SerialP2Value = readMeasParameter.AUS2_1; } break;
                default: { } break;
            }

            switch (dokuObject.SerialMode)
            {
                case EBCPMeasDokuSerialMode.SIST: { dokuObject.SerialValue = (uint)readMeasParameter.SIST_1; } break;
                case EBCPMeasDokuSerialMode.SIST_reset: { dokuObject.SerialValue = (uint)readMeasParameter.SIST_1; } break;
                default: { } break;
            }
        }
    }
}
