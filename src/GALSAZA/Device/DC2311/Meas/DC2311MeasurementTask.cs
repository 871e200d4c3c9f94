/*
 * Drives one DC2311 measuring device through a measurement cycle over a text command protocol,
 * with each overridden step sending device commands and raising error events on failure.
 * BeginMeasurementTask prepares the device: optional clock sync, ready mode, MEVE! on all ten
 * event slots, saving and zeroing the MFRE state, then REDY!. PollingTask queries the event slots
 * with MEVE? until one reports a program below 32 with a positive count, renewing the MAST!
 * reservation as it goes. That program, count and slot are kept in the _forcedReadout fields,
 * which drive ResultReadTask (KRVA? verdicts), ReadProtocolTask (full data read plus a second slot
 * check) and ReadProtocolPostTask (MEVE! on the slot). EndMeasurementTask undoes the setup and
 * releases the reservation.
 */
using System;
using System.Diagnostics;
using System.Threading;

using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Measurement.BaseTasks;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;

using GALSAZA.Device.DC2311.Communication;
using GALSAZA.Device.DC2311.Properties;

namespace GALSAZA.Device.DC2311.Meas
{
	/// <summary>
	/// Meadeasurement task synchroner Meßtask für die Verwendung in Containern
	/// führt einfache einmalige
	/// an den Prozess angehängte Asyncrone Meßungen durch
	/// </summary>
	public class DC2311MeasurementTask : CBCMMeasurementDeviceTaskMeasBase
	{
		//---Member----------------------------------------------------
		private int _forcedReadoutCounter = -1;
		/// <summary>
		/// Slot number, 1 to 10, of the event chosen by the last forced readout; it sits alongside
		/// the program number and counter fields. All three stay -1 until PollingTask returns
		/// ForceMeasurementRead, and ReadProtocolTask compares them with a fresh query.
		/// </summary>
		private int _forcedReadoutIndex = -1;
		private int _forcedReadoutProgram = -1;

		/// <summary>
		/// Value answered to MFRE? 1 in BeginMeasurementTask and written back with MFRE! 1,value in
		/// EndMeasurementTask; it is 0 if that answer did not parse.
		/// </summary>
		private int _kurvenscharZustand;

		private const int MAX_REDY_COMMUNICATION_ERROR = 20;

		//---Methoden----------------------------------------------------
		/// <summary>
		/// The polling task.
		/// </summary>
		/// <param name="comProt">
		/// The com prot.
		/// </param>
		/// <returns>
		/// </returns>
		protected override
			MeldaTra.Measurement.Contracts.EBCMMeasurementPollingState PollingTask(
				MeldaTra.Communication.Contracts.IBCCCommunicationProtocol comProt)
		{
			//Vorwärts zählender PollingCounter
			//Kann später im Prozess für die PretriggerDaten verwendet werden
			PollingCounter = 0;

			// The pause is split into ten sleeps so that cancellation is noticed within a tenth of
			// it; for example, PollingPause 500 gives ten 50 ms sleeps.
			var pollingPause = PollingPause / 10;

			var sw = new Stopwatch();
			sw.Start();

			do
			{
				if (CancelTokenSource.IsCancellationRequested)
				{
					break;
				}

				// Progress is reported on counters 0, 3, 6 and so on.
				if (PollingCounter % 3 == 0)
				{
					this.FirePollingProgressEvent(PollingCounter);
				}

				var liveProgNo = 255;
				var liveCounter = 0;
				var liveIndex = -1;

				// GetNextReadoutProgram resets the three values itself; they are only used when
				// the query succeeds.
				var isSucc = this.GetNextReadoutProgram(comProt, ref liveProgNo, ref liveCounter, ref liveIndex);

				// das angeforderte Programm kann ggfs. nach der Anforderung im Gerät ersetzt
				// worden sein !
				if (isSucc && liveProgNo < 32 && liveCounter > 0)
				{
					// Program numbers of 32 or more (the default 255 included) and zero counts are
					// not read. A found event is stored for the later read steps, and polling
					// ends.
					this._forcedReadoutProgram = liveProgNo;
					this._forcedReadoutCounter = liveCounter;
					this._forcedReadoutIndex = liveIndex;
					return EBCMMeasurementPollingState.ForceMeasurementRead;
				}
				else
				{
					// Only a DeviceMalfunction failure raises the error state here; other failed
					// queries simply lead to the next poll.
					if (!isSucc && comProt.ErrorCode == EBCCCommunicationErrors.DeviceMalfunction)
					{
						this.FireErrorEvent(comProt.ErrorCode, comProt.CurrentCommand);
						this.FireStateChangedEvent(EBCMMeasurementDeviceState.Error);
					}
				}

				// GGf kann das Polling beschleunigt werden
				for (var i = 0; i < 10; i++)
				{
					if (CancelTokenSource.IsCancellationRequested)
					{
						break;
					}

					Thread.Sleep(pollingPause);
				}

				PollingCounter++;

				// MeasmodeMstaTime is in seconds, as the factor 1000 against the stopwatch shows.
				// After that time MAST! renews the reservation; the stopwatch restarts only on
				// success, so a failed renewal is retried on every following poll.
				if (sw.ElapsedMilliseconds > (this.AppContext.ApplicationSettings.MeasmodeMstaTime * 1000))
				{
					isSucc = this.ReserveDevice(
						comProt,
						this.AppContext.ApplicationSettings.MeasmodeMstaTime);
					if (isSucc)
					{
						sw.Restart();
					}
				}
			}
			while (!CancelTokenSource.IsCancellationRequested);

			// Reached only after cancellation: a stop request maps to AbortMeasurementCycle, and
			// any other cancellation maps to Abort.
			return this.IsStoppingRequested
				       ? EBCMMeasurementPollingState.AbortMeasurementCycle
				       : EBCMMeasurementPollingState.Abort;
		}

		/// <summary>
		/// The result read task.
		/// </summary>
		/// <param name="comProt">
		/// The com prot.
		/// </param>
		/// <returns>
		/// </returns>
		protected override
			MeldaTra.Measurement.Contracts.CBCMMeasurementResult ResultReadTask(
				MeldaTra.Communication.Contracts.IBCCCommunicationProtocol comProt)
		{
			//Kontrolle des Ergebnissen per KRVA?

			var krvInfo = string.Format("KRVA? {0}", this._forcedReadoutProgram);
			// Asks the device for the verdicts of the program chosen in PollingTask. Cancellation
			// is checked after the send, so a cancelled run never evaluates the answer.
			var isSucc = comProt.SendCommand(krvInfo);

			if (this.CancelTokenSource.IsCancellationRequested)
			{
				return MeldaTra.Measurement.Contracts.CBCMMeasurementResult.CreateResult(
					-1,
					this.IsStoppingRequested ? EBCPMeasResult.Aborted : EBCPMeasResult.Canceld);
			}

			if (!isSucc)
			{
				this.FireErrorEvent(comProt.ErrorCode, comProt.CurrentCommand);
				this.FireStateChangedEvent(EBCMMeasurementDeviceState.Error);
				return MeldaTra.Measurement.Contracts.CBCMMeasurementResult.CreateResult(
					-1,
					EBCPMeasResult.ErrorGeneralFailure);
			}

			// At least 16 comma-separated fields are required, though only fields 2 to 4 (counting
			// from 0) are read.
			var sliceInfo = comProt.Payload.Split(',');
			if (sliceInfo.Length < 16)
			{
				this.FireErrorEvent(EBCCCommunicationErrors.DeviceCommunicationError, comProt.CurrentCommand);
				return MeldaTra.Measurement.Contracts.CBCMMeasurementResult.CreateResult(
					this._forcedReadoutProgram,
					EBCPMeasResult.ErrorGeneralFailure);
			}

			int total = 0;
			int redy = 0;
			var retOfCounter = 0;
			var bTotal = int.TryParse(sliceInfo[2], out total);
			// Field 2 holds the total verdict and field 3 the Y1 verdict.
			var bfRedy = int.TryParse(sliceInfo[3], out redy);
			// Field 4 is a counter that must be at least 2 for the result to count as complete.
			var bRetOfCounter = int.TryParse(sliceInfo[4], out retOfCounter);

			if (!bTotal || !bfRedy || !bRetOfCounter)
			{
				this.FireErrorEvent(EBCCCommunicationErrors.DeviceCommunicationError, comProt.CurrentCommand);
				return MeldaTra.Measurement.Contracts.CBCMMeasurementResult.CreateResult(
					this._forcedReadoutProgram,
					EBCPMeasResult.ErrorGeneralFailure);
			}

			// With a counter below 2 the error is reported, but the total verdict is still
			// returned without a Y1 verdict. A total of 1 means Ok, and any other number means
			// Nok.
			if (retOfCounter < 2)
			{
				this.FireErrorEvent(EBCCCommunicationErrors.IncompleteMeasurementData, comProt.CurrentCommand);
				return MeldaTra.Measurement.Contracts.CBCMMeasurementResult.CreateResult(
					this._forcedReadoutProgram,
					total == 1 ? EBCPMeasResult.Ok : EBCPMeasResult.Nok);
			}

			// For example, fields 2 and 3 holding 1 and 0 give Total Ok and Y1 Nok.
			return new CBCMMeasurementResult
					{
						ProgramNo = this._forcedReadoutProgram,
						Total = total == 1 ? EBCPMeasResult.Ok : EBCPMeasResult.Nok,
						Y1 = redy == 1 ? EBCPMeasResult.Ok : EBCPMeasResult.Nok
					};
		}

		/// <summary>
		/// The result read post task.
		/// </summary>
		/// <param name="communicationProtocol">
		/// The communication protocol.
		/// </param>
		/// <returns>
		/// </returns>
		protected override
			bool ResultReadPostTask(
				IBCCCommunicationProtocol communicationProtocol)
		{
			//Aktuell wird keine Vergleichsprüfung der AUNR der ausgewählten Mps mehr vorgenommen.
			//Es wird die AUNR des Geräte übernommen.
			return true;
		}

		/// <summary>
		/// The read protocol task.
		/// </summary>
		/// <param name="communicationProtocol">
		/// The communication protocol.
		/// </param>
		/// <param name="result">
		/// The result.
		/// </param>
		/// <returns>
		/// </returns>
		protected override
			MeldaTra.Measurement.Contracts.CBCMMeasuremenProtocol ReadProtocolTask(
				MeldaTra.Communication.Contracts.IBCCCommunicationProtocol communicationProtocol,
				MeldaTra.Measurement.Contracts.CBCMMeasurementResult result)
		{
			if (this.CancelTokenSource.IsCancellationRequested)
			{
				return MeldaTra.Measurement.Contracts.CBCMMeasuremenProtocol.CreateResult(
					this.IsStoppingRequested
						? EBCMMeasurementProtocolReadingState.AbortMeasurementCycle
						: EBCMMeasurementProtocolReadingState.Abort);
			}

			if (this.Device.MeasGroupe == EBCPMeasGroupeType.Upload)
			{
				this.MeasDocu.IsActiv = this.MeasDocu.CheckMeasDataLoggingIntervals(
					this.Device.MeasDoku,
					result.Total);
			}
			else
			{
				this.MeasDocu.IsActiv = this.MeasDocu.CheckMeasDataLoggingIntervals(this.Device.MeasDoku, result.Total);
			}

			// When the logging intervals for this verdict do not call for documentation, the data
			// read is skipped entirely.
			if (!this.MeasDocu.IsActiv)
			{
				return MeldaTra.Measurement.Contracts.CBCMMeasuremenProtocol.CreateResult(
					EBCMMeasurementProtocolReadingState.SkipReading);
			}

			var measParameter = this.AppContext.GetService<DC2311MeasParameter>();
			// The read depth depends on the verdict, so Ok and Nok results use separate device
			// depth settings.
			measParameter.MeasDataAcquisitionDepth = result.Total == EBCPMeasResult.Ok
				                                         ? this.Device.MeasDataDepthOk
				                                         : this.Device.MeasDataDepthNok;

			var readParam = this.AppContext.GetService<DC2311ReadWriteMeasParameter>();
			// The program being read is also recorded in the parameter object before the read.
			measParameter.ForcedMeasresultProgram = this._forcedReadoutProgram;

			var isSucc = readParam.ReadMeasurmentParametersAndResultsFromDevice(
				communicationProtocol,
				this.CancelTokenSource.Token,
				measParameter,
				this._forcedReadoutProgram,
				measParameter.MeasDataAcquisitionDepth,
				this.Device);

			// A recorded communication error is reported as is; without one, UnknownError is
			// reported unless the failure came from cancellation.
			if (!isSucc)
			{
				if (readParam.LastComError != EBCCCommunicationErrors.None)
				{
					this.FireErrorEvent(readParam.LastComError, readParam.LastComErrorCmd);
				}
				else
				{
					if (!this.CancelTokenSource.IsCancellationRequested)
					{
						this.FireErrorEvent(EBCCCommunicationErrors.UnknownError, string.Empty);
					}
				}

				return MeldaTra.Measurement.Contracts.CBCMMeasuremenProtocol.CreateResult(
					EBCMMeasurementProtocolReadingState.Error,
					measParameter);
			}

			if (this is DC2311MeasurementTaskY1Master)
			{
				// Wird in DC2311MeasurementTaskY1Master erledigt
			}
			else
			{
				UpdateMeasDoku(this.MeasDocu, measParameter);
			}

			//Prüfen ob durch einen Fehler das Programm von alleine wechselt!
			var liveProgNo = 255;
			var liveCounter = 0;
			var liveIndex = -1;
			// A second event query must return the same program, counter and slot that PollingTask
			// found. A failed query or any difference yields CriticalReadingError instead of
			// handing on data that may belong to another event.
			isSucc = this.GetNextReadoutProgram(communicationProtocol, ref liveProgNo, ref liveCounter, ref liveIndex);

			if (!isSucc || liveProgNo != this._forcedReadoutProgram || liveCounter != this._forcedReadoutCounter
				|| liveIndex != this._forcedReadoutIndex)
			{
				//Es müssten invershalb kürzester Zeit 2 Messungen vorgelegen haben !?!?!
				this.FireErrorEvent(EBCCCommunicationErrors.DoubleCountingError, string.Empty);
				return MeldaTra.Measurement.Contracts.CBCMMeasuremenProtocol.CreateResult(
					EBCMMeasurementProtocolReadingState.CriticalReadingError);
			}

			return MeldaTra.Measurement.Contracts.CBCMMeasuremenProtocol.CreateResult(
				EBCMMeasurementProtocolReadingState.IO,
				measParameter);
		}

		/// <summary>
		/// The read protocol post task.
		/// </summary>
		/// <param name="comProt">
		/// The com prot.
		/// </param>
		/// <param name="result">
		/// The result.
		/// </param>
		/// <returns>
		/// </returns>
		protected override bool ReadProtocolPostTask(
			IBCCCommunicationProtocol comProt,
			MeldaTra.Measurement.Contracts.CBCMMeasurementResult result)
		{
			var liveProgNo = 255;
			var liveCounter = 0;
			var liveIndex = -1;
			// MEVE! is sent for the slot only if it still shows the same program and counter;
			// otherwise nothing is sent and the query result is returned.
			var isSucc = this.GetNextReadoutProgram(comProt, ref liveProgNo, ref liveCounter, ref liveIndex);

			if (isSucc && liveProgNo == this._forcedReadoutProgram && liveCounter == this._forcedReadoutCounter)
			{
				// Nun beim Gerät die forcierte Messung aufrufen
				isSucc = comProt.SendCommand(string.Format("MEVE! {0}", liveIndex));
			}

			// SetReadyLocal runs only when the setting asks for it, and its result does not affect
			// the returned value.
			if (this.AppContext.ApplicationSettings.SetReadyBeforeDocumentation)
			{
				this.SetReadyLocal(comProt);
			}

			return isSucc;
		}

		/// <summary>
		/// The set ready local.
		/// </summary>
		/// <param name="comProt">
		/// The com prot.
		/// </param>
		/// <returns>
		/// </returns>
		private bool SetReadyLocal(IBCCCommunicationProtocol comProt)
		{
			// Starts as free, so if FSTA? gives no parsable hex status, no REDY! is sent and false
			// is returned.
			var deviceIsFree = true;
			var redyIsSucc = false;

			comProt.SendCommand("FSTA?");
			if (comProt.ErrorCode != EBCCCommunicationErrors.None)
			{
				this.FireErrorEvent(comProt.ErrorCode, comProt.CurrentCommand);
			}

			int status;
			if (int.TryParse(comProt.Payload, System.Globalization.NumberStyles.HexNumber, null, out status))
			{
				// The status word comes as hex text; the device counts as free only when the single
				// status bit 0x20000000 is set.
				deviceIsFree = (status & 0x20000000) == 0x20000000;

				// A free device is reported as an interrupted connection, and URDY? then decides:
				// an answer of 0 turns it back into not free, so REDY! is sent below.
				if (deviceIsFree)
				{
					this.FireErrorEvent(EBCCCommunicationErrors.DevicenConnectionInterrupted, Resources.ErrorUsb);

					comProt.SendCommand("URDY?");
					if (comProt.Payload == "0")
					{
						deviceIsFree = false;
					}
				}
			}

			// REDY! failures are counted on the device object. GetNextReadoutProgram retries REDY!
			// before each poll while the count is above zero, and any success resets it.
			if (!deviceIsFree)
			{
				redyIsSucc = comProt.SendCommand("REDY!");
				if (!redyIsSucc)
				{
					this.Device.RedyCommunicationError++;
				}
				else
				{
					this.Device.RedyCommunicationError = 0;
				}
			}

			return redyIsSucc;
		}

		/// <summary>
		/// The change program task.
		/// </summary>
		/// <param name="comProt">
		/// The com prot.
		/// </param>
		/// <param name="programNoToSet">
		/// The program no to set.
		/// </param>
		/// <returns>
		/// </returns>
		protected override
			bool ChangeProgramTask(IBCCCommunicationProtocol comProt, int programNoToSet)
		{
			// Sets the program with PRNR!, and only that send decides the result; UPDA! is sent
			// afterwards with its outcome ignored.
			var liveProgSetString = string.Format("PRNR! {0}", programNoToSet);
			var liveSucc = comProt.SendCommand(liveProgSetString);
			if (!liveSucc)
			{
				this.FireErrorEvent(comProt.ErrorCode, comProt.CurrentCommand);
				this.FireStateChangedEvent(EBCMMeasurementDeviceState.Error);
				return false;
			}

			comProt.SendCommand("UPDA!");

			return true;
		}

		/// <summary>
		/// Synchronisation der Zeit des Dynamikgerätes.
		/// </summary>
		/// <param name="communicationProtocol">
		/// The communication Protocol.
		/// </param>
		/// <returns>
		/// </returns>
		protected override
			bool BeginMeasurementTask(
				MeldaTra.Communication.Contracts.IBCCCommunicationProtocol communicationProtocol)
		{
			//Zeit des Dynamikgerätes zu aktuell Prüfstandzeit synchronisieren.
			if (this.AppContext.ApplicationSettings.MeasmodeAutosyncDeviceTime)
			{
				// Fields are zero-padded from the local clock; for example, 9:05:03 is sent as
				// TIME! 09:05:03, and the date goes as day.month.year with a four-digit year.
				var actDateTime = DateTime.Now;
				if (!communicationProtocol.SendCommand(
					string.Format(
						"TIME! {0}:{1}:{2}",
						actDateTime.Hour.ToString("00"),
						actDateTime.Minute.ToString("00"),
						actDateTime.Second.ToString("00")))
					|| communicationProtocol.ErrorCode != EBCCCommunicationErrors.None)
				{
					//if there's a communication problem
					this.FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
					this.FireStateChangedEvent(EBCMMeasurementDeviceState.Error);
					return false;
				}

				//Sommerzeit wird übernommen!!!
				if (!communicationProtocol.SendCommand(
					string.Format(
						"DATE! {0}.{1}.{2}",
						actDateTime.Day.ToString("00"),
						actDateTime.Month.ToString("00"),
						actDateTime.Year.ToString("0000")))
					|| communicationProtocol.ErrorCode != EBCCCommunicationErrors.None)
				{
					this.FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
					this.FireStateChangedEvent(EBCMMeasurementDeviceState.Error);
					return false;
				}
			}

			// Each setup command fails the whole start on a send error or a leftover protocol
			// error code, raising the error state; later commands are then not sent.
			if (!communicationProtocol.SendCommand("RDYM! 1")
				|| communicationProtocol.ErrorCode != EBCCCommunicationErrors.None)
			{
				//if there's a communication problem
				this.FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
				this.FireStateChangedEvent(EBCMMeasurementDeviceState.Error);
				return false;
			}

			if (!communicationProtocol.SendCommand("PCLO! 1")
				|| communicationProtocol.ErrorCode != EBCCCommunicationErrors.None)
			{
				this.FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
				this.FireStateChangedEvent(EBCMMeasurementDeviceState.Error);
				return false;
			}

			// Sends MEVE! for each of the ten event slots, 1 to 10, that MEVE? reports; any
			// failure aborts the start.
			for (var i = 1; i <= 10; i++)
			{
				if (!communicationProtocol.SendCommand(string.Format("MEVE! {0}", i))
					|| communicationProtocol.ErrorCode != EBCCCommunicationErrors.None)
				{
					this.FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
					this.FireStateChangedEvent(EBCMMeasurementDeviceState.Error);
					return false;
				}
			}

			//Ergebnisstatus steht im Dynamikgrätespeicher zurück bis auf Aberkennung!
			if (!communicationProtocol.SendCommand("MFRE? 1")
				|| communicationProtocol.ErrorCode != EBCCCommunicationErrors.None)
			{
				this.FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
				this.FireStateChangedEvent(EBCMMeasurementDeviceState.Error);
				return false;
			}

			// Keeps the current MFRE state for EndMeasurementTask before it is set to 0; an
			// unparsable answer stores 0.
			int.TryParse(communicationProtocol.Payload, out this._kurvenscharZustand);

			if (!communicationProtocol.SendCommand("MFRE! 1,0")
				|| communicationProtocol.ErrorCode != EBCCCommunicationErrors.None)
			{
				this.FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
				this.FireStateChangedEvent(EBCMMeasurementDeviceState.Error);
				return false;
			}

			// A failed REDY! both raises the count checked by GetNextReadoutProgram and fails the
			// start.
			var isSucc = communicationProtocol.SendCommand("REDY!");
			if (!isSucc)
			{
				this.Device.RedyCommunicationError++;
			}
			else
			{
				this.Device.RedyCommunicationError = 0;
			}

			if (!isSucc || communicationProtocol.ErrorCode != EBCCCommunicationErrors.None)
			{
				this.FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
				this.FireStateChangedEvent(EBCMMeasurementDeviceState.Error);
				return false;
			}

			return true;
		}

		/// <summary>
		/// EndMeasurementTask nur überschreiben um Ressourcen (Kommunikation etc.) freizugeben!
		/// </summary>
		/// <param name="communicationProtocol">
		/// The communication Protocol.
		/// </param>
		/// <returns>
		/// </returns>
		protected override bool EndMeasurementTask(
			MeldaTra.Communication.Contracts.IBCCCommunicationProtocol communicationProtocol)
		{
			// Unlike the start, each failed step here is reported but the remaining steps still
			// run, and the method always returns true.
			if (!communicationProtocol.SendCommand("RDYM! 0")
				|| communicationProtocol.ErrorCode != EBCCCommunicationErrors.None)
			{
				this.FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
				this.FireStateChangedEvent(EBCMMeasurementDeviceState.Error);
			}

			if (!communicationProtocol.SendCommand("PCLO! 0")
				|| communicationProtocol.ErrorCode != EBCCCommunicationErrors.None)
			{
				this.FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
				this.FireStateChangedEvent(EBCMMeasurementDeviceState.Error);
			}

			// Restores the MFRE state saved in BeginMeasurementTask.
			if (!communicationProtocol.SendCommand(string.Format("MFRE! 1,{0}", this._kurvenscharZustand))
				|| communicationProtocol.ErrorCode != EBCCCommunicationErrors.None)
			{
				this.FireErrorEvent(communicationProtocol.ErrorCode, communicationProtocol.CurrentCommand);
				this.FireStateChangedEvent(EBCMMeasurementDeviceState.Error);
			}

			//Gerät wird freigegeben!
			this.ReserveDevice(communicationProtocol, 0);

			return true;
		}

		/// <summary>
		/// Sends MAST! with the reservation time: PollingTask passes MeasmodeMstaTime and
		/// EndMeasurementTask passes 0. A failed MAST! returns false without an error event.
		/// </summary>
		private bool ReserveDevice(IBCCCommunicationProtocol comProt, int reserveTime)
		{
			//--> Gerät freigeben oder anfordern
			if (!comProt.SendCommand(string.Format("MAST! {0}", reserveTime)))
			{
				// Wenn MAST! nicht ausgeführt werden kann wird keine Fehlermeldung angezeigt
				return false;
			}

			// For a positive time, RDYM? checks ready mode; a failure raises an error only if the
			// task is not already in the error state and its error code differs from the
			// protocol's. If ready mode is not 1, RDYM! 1 and PCLO! 1 are sent again and the PCLO!
			// result is returned.
			if (reserveTime > 0)
			{
				//--> falls reserve dann zuschalten
				if (!comProt.SendCommand("RDYM?"))
				{
					// Wenn dies aktuell nicht möglich ist, wurde das Gerät freigegeben
					// Wenn die Verbindung unterbrochen ist wird auch daraus ein Fehler angezeigt
					if (this.State != EBCMMeasurementDeviceState.Error && this.ErrorCode != comProt.ErrorCode)
					{
						this.FireErrorEvent(comProt.ErrorCode, comProt.CurrentCommand);
						this.FireStateChangedEvent(EBCMMeasurementDeviceState.Error);
					}

					return false;
				}

				if (comProt.Payload != "1")
				{
					comProt.SendCommand("RDYM! 1");
					return comProt.SendCommand("PCLO! 1");
				}
			}

			return true;
		}

		/// <summary>
		/// Reads the event slots with MEVE? and returns the one to read out through the ref
		/// parameters, where program 255, counter 0 and index -1 mean none. Returns false on
		/// cancellation, a failed command, fewer than 21 fields or any unparsable slot, even if a
		/// slot was already chosen, so callers check the return first.
		/// </summary>
		private bool GetNextReadoutProgram(
			MeldaTra.Communication.Contracts.IBCCCommunicationProtocol comProt,
			ref int program,
			ref int counter,
			ref int index)
		{
			program = 255;
			counter = 0;
			index = -1;

			var liveMeasEvents = new int[10][];

			var isSucc = false;

			// A REDY! that failed earlier is retried before polling; another failure raises the
			// error state and increments the count again.
			if (this.Device.RedyCommunicationError > 0)
			{
				isSucc = comProt.SendCommand("REDY!");
				if (!isSucc)
				{
					// Hier scheint das Gerät Reservediert zu sein
					this.FireErrorEvent(comProt.ErrorCode, comProt.CurrentCommand);
					this.FireStateChangedEvent(EBCMMeasurementDeviceState.Error);
					this.Device.RedyCommunicationError++;
					return false;
				}
				else
				{
					this.Device.RedyCommunicationError = 0;
				}
			}

			isSucc = comProt.SendCommand("MEVE?");

			if (this.CancelTokenSource.IsCancellationRequested)
			{
				return false;
			}

			if (!isSucc)
			{
				return false;
			}

			// A successful MEVE? is what returns the task from the error state to Operational.
			if (this.State == EBCMMeasurementDeviceState.Error)
			{
				// Fehler werden im Wiederholungen nur gelöscht, wenn die Kommunikation wiederhergestellt wurde
				this.FireStateChangedEvent(EBCMMeasurementDeviceState.Operational);
			}

			var eventInfo = comProt.Payload.Split(',');

			// Slot i (0 to 9) uses fields 2i and 2i+1, so 20 fields are read; fewer than 21 fields
			// returns false with no slot chosen.
			if (eventInfo.Length < 21)
			{
				//aktuell keines der 10 Programme wurde nun gemessen.
				return false;
			}

			liveMeasEvents = new int[10][];

			// Slots are scanned from 10 down to 1. The first pending slot (program below 255,
			// count above 0) is chosen, and every lower pending slot is sent MEVE! with its number
			// and reset locally. For example, pending slots 3 and 7 give index 7, and MEVE! 3 is
			// sent.
			for (var i = 9; i >= 0; i--)
			{
				if (this.CancelTokenSource.IsCancellationRequested)
				{
					return false;
				}

				int count;
				int liveProgNo;
				// Even fields hold the program number and odd fields hold the count.
				var bCount = int.TryParse(eventInfo[(i * 2)], out liveProgNo);
				var bProgNo = int.TryParse(eventInfo[(i * 2) + 1], out count);

				if (bCount && bProgNo)
				{
					liveMeasEvents[i] = new[] { liveProgNo, count };

					if (liveMeasEvents[i][0] < 255 && liveMeasEvents[i][1] > 0)
					{
						if (index >= 0 && liveMeasEvents[i][1] > 0)
						{
							isSucc = comProt.SendCommand(string.Format("MEVE! {0}", i + 1));
							if (isSucc)
							{
								liveMeasEvents[i][0] = 255;
								liveMeasEvents[i][1] = 0;
							}
							else
							{
								// A failed MEVE! for a lower slot aborts the scan, with the chosen
								// slot still left in the ref parameters.
								this.FireErrorEvent(comProt.ErrorCode, comProt.CurrentCommand);
								this.FireStateChangedEvent(EBCMMeasurementDeviceState.Error);
								return false;
							}
						}
						else
						{
							// alle folgenden Programme werden erfasst!
							program = liveMeasEvents[i][0];
							counter = liveMeasEvents[i][1];
							index = i + 1;
						}
					}
				}
				else
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Aktualisiert die Statusanzeige gemäß MeasDoku.
		/// </summary>
		/// <param name="dokuObject"> Die iBCPMeasDoku. </param>
		/// <param name="readMeasParameter"> Die <see cref="DC2311MeasParameter" />. </param>
		protected void UpdateMeasDoku(IBCPMeasDoku dokuObject, DC2311MeasParameter readMeasParameter)
		{
			// Nothing is written when documentation is inactive. Otherwise the live program name
			// always comes from PNAM, and the component, batch and serial values come from the
			// fields each mode selects; any other mode leaves the value unchanged.
			if (!dokuObject.IsActiv)
			{
				return;
			}

			dokuObject.LiveProgramName = readMeasParameter.PNAM;
			switch (dokuObject.ComponentMode)
			{
				case EBCPMeasDokuComponentMode.PrognameForComponentValue:
					dokuObject.ComponentValue = readMeasParameter.PNAM;
					break;
				case EBCPMeasDokuComponentMode.AUNRForComponentValue:
					dokuObject.ComponentValue = readMeasParameter.AUNR;
					break;
				case EBCPMeasDokuComponentMode.AUBAForComponentValue:
					dokuObject.ComponentValue = readMeasParameter.AUBA;
					break;
			}

			if (dokuObject.BatchMode == EBCPMeasDokuBatchMode.AUCHForBatchValue)
			{
				dokuObject.BatchValue = readMeasParameter.AUCH;
			}

			// The first serial value takes AUS1 or AUS2 depending on SerialParameterModeP1; the
			// next switch does the same for the second value using the same two mode cases.
			switch (dokuObject.SerialParameterModeP1)
			{
				case EBCPMeasDokuSerialParameterMode.AUS1ForSerialP1:
					dokuObject.SerialP1Value = readMeasParameter.AUS1;
					break;
				case EBCPMeasDokuSerialParameterMode.AUS2ForSerialP1:
					dokuObject.SerialP1Value = readMeasParameter.AUS2;
					break;
			}

			switch (dokuObject.SerialParameterModeP2)
			{
				case EBCPMeasDokuSerialParameterMode.AUS1ForSerialP1:
					dokuObject.SerialP2Value = readMeasParameter.AUS1;
					break;
				case EBCPMeasDokuSerialParameterMode.AUS2ForSerialP1:
					dokuObject.SerialP2Value = readMeasParameter.AUS2;
					break;
			}
		}
	}
}
