/*
 * Runs one measurement cycle of a device over a communication protocol: open the port, optionally
 * change the program number, poll, read the result, run post-read work, read the protocol, then
 * close the port and fire state events. DoMainWork calls the Do* helpers in that order. Each
 * helper runs a subclass hook through tf.StartNew and blocks on the task's Result, so the steps
 * never overlap, and an exception in a hook reaches the catch in DoMainWork. For RS485 devices the
 * cycle shares _rs485MainDeviceList with other devices: it waits until CanCommunicate allows it,
 * and afterwards marks the measurement as done and frees the port. Start resets the results and
 * RS485 flags before a cycle. Stop sets IsStoppingRequested, which ends the RS485 waits, and
 * Cancel sets IsCancellationRequested, which keeps protocol read failures from being reported as
 * errors.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using MeldaTra.Communication.Contracts;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Graph.Events;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Measurement.Contracts.Enums;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Utilities;
using MeldaTra.Utilities.Format;
using MeldaTra.Utilities.Tasks;

namespace MeldaTra.Measurement.BaseTasks
{
	public abstract class CBCMMeasurementDeviceTaskMeasBase : CBCMMeasurementDeviceTaskBase, IBCMMeasurementDeviceTask
	{
		/// <summary>
		/// Each hook task is kept in a field so the next call of the same helper can wait on the
		/// earlier task and dispose it before starting a new one.
		/// </summary>
		private Task<bool> _programChangedTask;
		private Task<CBCMMeasuremenProtocol> _readProtocolTask;
		private Task<bool> _readResultPostTask;
		private Task<CBCMMeasurementResult> _readResultTask;

		private Task<bool> _beginMeasurementTask;
		private Task<bool> _endMeasurementTask;

		int _tempProcessingTime;
		public int TempProcessingTime { get => _tempProcessingTime; set => _tempProcessingTime = value; }
		EBCMMeasurementTaskConfigurationState _configurationState;
		public EBCMMeasurementTaskConfigurationState ConfigurationState { get => _configurationState; set => _configurationState = value; }
		Guid _taskKey;
		public Guid TaskKey { get => _taskKey; set => _taskKey = value; }
		int _taskPosition;
		public virtual int TaskPosition { get => _taskPosition; set => _taskPosition = value; }

		int _taskProgramNo;
		public virtual int TaskProgramNo { get => _taskProgramNo; set => _taskProgramNo = value; }
		/// <summary>
		/// Checked only in DoReadProtocolWork, where it stops the Error state event for failed
		/// protocol reads. The loops in this class check the CancelTokenSource instead.
		/// </summary>
		protected bool IsCancellationRequested = false;
		/// <summary>
		/// Ends the waits for RS485 port access in SetReady and DoMainWork.
		/// </summary>
		public bool IsStoppingRequested = false;

		DateTime _startDateTime;
		public DateTime StartDateTime { get => _startDateTime; set => _startDateTime = value; }
		CBCMMeasurementResult _currentResult;
		public CBCMMeasurementResult CurrentResult { get => _currentResult; set => _currentResult = value; }
		CBCMMeasuremenProtocol _currentResultProtocol;
		public CBCMMeasuremenProtocol CurrentResultProtocol { get => _currentResultProtocol; set => _currentResultProtocol = value; }
		CBCMMeasurementResult _lastResult;
		public CBCMMeasurementResult LastResult { get => _lastResult; set => _lastResult = value; }
		CBCMMeasuremenProtocol _lastResultProtocol;
		public CBCMMeasuremenProtocol LastResultProtocol { get => _lastResultProtocol; set => _lastResultProtocol = value; }
		IBCPMeasDoku _measDocu;
		public IBCPMeasDoku MeasDocu { get => _measDocu; set => _measDocu = value; }

		/// <summary>
		/// Puts the task in its initial state before the base start runs. The result is set to Init
		/// and the protocol to Waiting. The device is marked in the RS485 list as not yet measured
		/// and allowed to measure. DoStart is set only after base.Start returns.
		/// </summary>
		public override bool Start()
		{
			 StartDateTime = DateTime.Now;
			CurrentResult = CBCMMeasurementResult.CreateResult(-1, EBCPMeasResult.Init);
			CurrentResultProtocol = CBCMMeasuremenProtocol.CreateResult(EBCMMeasurementProtocolReadingState.Waiting);
			_rs485MainDeviceList.MessungGemacht(Device, false);
			_rs485MainDeviceList.MessungErlaubt(Device, true);
			// The return value is not used here; only the call on the RS485 list is made.
			_rs485MainDeviceList.CanCommunicate(Device);

			var result = base.Start();
			DoStart = true;
			return result;
		}

		public override bool Cancel()
		{
			IsCancellationRequested = true;

			var result = base.Cancel();
			return result;
		}

		public override bool Stop()
		{
			IsStoppingRequested = true;

			var result = base.Stop();
			return result;
		}

		/// <summary>
		/// BeginMeasurement and EndMeasurement each open and close their own port connection
		/// through BeginOrEndMeasurementLocal, separate from the one used in DoMainWork.
		/// </summary>
		public virtual bool BeginMeasurement()
		{
			return BeginOrEndMeasurementLocal(true);
		}

		public virtual bool EndMeasurement()
		{
			return BeginOrEndMeasurementLocal(false);
		}

		public event EventHandler<MarkerBaseEventsArgs> GraphMarkerEvent;
		/// <summary>
		/// Raises the event on the calling thread. With no subscribers the call does nothing.
		/// </summary>
		public void FireMarkerBaseEvents(MarkerBaseEventsArgs markerEventsArgs)
		{
			if (GraphMarkerEvent != null)
			{
				GraphMarkerEvent(this, markerEventsArgs);
			}
		}

		public event EventHandler<EvaluationObjectHighlightedEventsArgs> EvaluationObjectHighlighteEvent;
		public void FireEvaluationObjectHighlighteEvent(EvaluationObjectHighlightedEventsArgs evalObjectHighlighteEventsArgs)
		{
			if (EvaluationObjectHighlighteEvent != null)
			{
				EvaluationObjectHighlighteEvent(this, evalObjectHighlighteEventsArgs);
			}
		}

		/// <summary>
		/// For RS485 devices, waits until the RS485 list lets this device communicate, then calls
		/// the plugin's SetRedy. SetRedy is still called when the wait ended because of a stop or
		/// cancel. Any exception is swallowed, so the method returns false in that case.
		/// </summary>
		public virtual bool SetReady(bool usbErrorOccured)
		{
			bool result = false;
			try
			{
				if (MeasDevice.CommunicationSettings.ComTyp == 
					Communication.Enums.EBCCCommunicationInterfaceTypes.RS485_COM) //Messteam wird RS485-relevant
				{
					Debug.WriteLine(CBCUFormat.GetFormattedDateTimeWithMs(DateTime.Now) +
						" SetReady  [" + MeasDevice.StationName + "]");
				
					bool wait = true;
					while (wait && !IsStoppingRequested && !CancelTokenSource.IsCancellationRequested)
					{
						wait = !_rs485MainDeviceList.CanCommunicate(MeasDevice);
						if(wait)
						{
							// Pauses with CSleep.WaitNSeconds(10) between checks.
							CSleep.WaitNSeconds(10);
						}
					}
				}
				result = DevicePlugin.SetRedy((CBCDDeviceBase)MeasDevice, usbErrorOccured);
			}
			catch (Exception ex)
			{
			}
			finally
			{
			}
			return result;
		}

		/// <summary>
		/// Each pass of the loop opens one connection. A pass restarts only through continue, which
		/// happens when the port open returns SET_READY or polling asks for RepeatPolling. In both
		/// cases the finally block still closes the port and, for RS485, releases it before the
		/// next pass. A normal pass ends with break and reaches the UpdateData and Finished events.
		/// Every early return skips those events.
		/// </summary>
		protected override void DoMainWork()
		{
			bool restartSequence = false;
			_rs485MainDeviceList.MessungGemacht(MeasDevice, false);
			_rs485MainDeviceList.MessungErlaubt(MeasDevice, true);
			while (true)
			{
				if (MeasDevice.CommunicationSettings.ComTyp == Communication.Enums.EBCCCommunicationInterfaceTypes.RS485_COM)
				{	//Messteam wird RS485-relevant
					Debug.WriteLine(CBCUFormat.GetFormattedDateTimeWithMs(DateTime.Now) + " RestartSequence  [" + MeasDevice.Serial.ToString() + "]");
					// Once set, this flag stays true for every later pass, so each pass's finally
					// block does the RS485 release.
					restartSequence = true;
					bool wait = true;
					// Same wait as in SetReady; on stop or cancel the sequence ends without opening
					// the port.
					while (wait && !IsStoppingRequested && !CancelTokenSource.IsCancellationRequested)
					{
						wait = !_rs485MainDeviceList.CanCommunicate(MeasDevice);
						if(wait)
						{
							CSleep.WaitNSeconds(10);
						}
					}
					// Returning here also skips the UpdateData and Finished events fired after the
					// loop.
					if (wait)
						return;
				}
				
				// Measures from the port open until the result read starts. It is restarted before
				// the result read, so after a successful poll ProcessingTime covers the time from
				// the result read through the protocol post work.
				var sw = new Stopwatch();
				sw.Start();


				{
					using (var commProtocol = DevicePlugin.GetCommunicationProtocol(MeasDevice.CommunicationSettings, (CBCDDeviceBase)MeasDevice))
					{
						try
						{
							ErrorCode = commProtocol.StartCommunication();

							if (ErrorCode == Communication.Enums.EBCCCommunicationErrors.SET_READY)
							{	//neuen Durchlauf starten, da letzte Chance, das Messteam als "aktiv" zu melden
								continue;
							}

							if (ErrorCode != Communication.Enums.EBCCCommunicationErrors.NONE)
							{
								FireErrorEvent(ErrorCode, "Open Port");
								FireStateChangedEvent(EBCMMeasurementDeviceState.Error);
								return;
							}
							// True when no program change is requested (TaskProgramNo is -1) or
							// when the change succeeds. Example: TaskProgramNo 5 and a failed
							// change gives (true && true) == false, which is false, so polling and
							// reading are skipped but the protocol post work at the end still
							// runs.
							bool result =
								(TaskProgramNo != -1
							     && !DoProgramChangeWork(commProtocol, TaskProgramNo)) == false;
							if (result)
							{
								if (!CancelTokenSource.IsCancellationRequested)
								{
									EBCMMeasurementPollingReturn pState = DoPollingWork(commProtocol);
									// The RS485 port is freed here only for non-ring groups, and
									// for ring groups whose termination mode is Minute or
									// MinuteFunction. Other ring groups keep the port and repeat
									// the pass.
									if (pState == EBCMMeasurementPollingReturn.RepeatPolling)
									{
										if (MeasDevice.CommunicationSettings.ComTyp == Communication.Enums.EBCCCommunicationInterfaceTypes.RS485_COM
											&& AppContext.MeasurementMode.Groups.GetGroupe(MeasDevice.MeasGroupe).GroupeMode !=
											EBCPMeasGroupeMode.Ring) //Messteam wird RS485-relevant
										{
											//der letzte Messtakt ist vorbei;
											//alle warten auf das erste Messteam, welches wieder ready ist; der Rest gibt Port frei;
											_rs485MainDeviceList.FreePort(MeasDevice);
										}
										else if (MeasDevice.CommunicationSettings.ComTyp == Communication.Enums.EBCCCommunicationInterfaceTypes.RS485_COM
											&& AppContext.MeasurementMode.Groups.GetGroupe(MeasDevice.MeasGroupe).GroupeMode ==
											EBCPMeasGroupeMode.Ring) //Messteam wird RS485-relevant
										{
											if (AppContext.MeasurementMode.Groups.GetGroupe(MeasDevice.MeasGroupe).GroupeTermination ==
												EBCPMeasGroupeTerminationdMode.Minute ||
												AppContext.MeasurementMode.Groups.GetGroupe(MeasDevice.MeasGroupe).GroupeTermination ==
												EBCPMeasGroupeTerminationdMode.MinuteFunction)
												_rs485MainDeviceList.FreePort(MeasDevice); //der letzte Messtakt ist vorbei; alle warten auf das erste Messteam, welches wieder ready ist; der Rest gibt Port frei;
										}
										continue; //der RingMaster hier nochmals die Parameter,Refvalues und Seals lesen will (vorher aber XML-Daten lesen)
									}

									// A polling Error skips the reads. Each later read runs only
									// if the one before it returned true and no cancellation was
									// requested.
									if (pState != EBCMMeasurementPollingReturn.Error && !CancelTokenSource.IsCancellationRequested)
									{
										sw.Reset();
										sw.Start();

										bool resultResult = DoReadResultWork(commProtocol);
										if (resultResult && !CancelTokenSource.IsCancellationRequested)
										{
											bool resultRead = DoReadResultPostWork(commProtocol);
											if (resultRead && !CancelTokenSource.IsCancellationRequested)
											{
												// The return value is not used here; the outcome is
												// reported through the state events fired inside.
												DoReadProtocolWork(commProtocol, CurrentResult);
											}
										}
									}
								}
							}
							// Runs after every successful port open, even when the program change,
							// polling or reads failed.
							DoReadProtocolPostWork(commProtocol, CurrentResult);

							if (CurrentResultProtocol.Protocol != null)
								CurrentResultProtocol.Protocol.ProcessingTime = sw.ElapsedMilliseconds;

							TempProcessingTime = (int)sw.ElapsedMilliseconds;

							// Adds the Total of the current result, which is still Init when no
							// result was read in this pass.
							if (MeasStatistic != null)
								MeasStatistic.Add(CurrentResult.Total);

						}
						catch (Exception ex)
						{
							// Any exception from a hook, including one rethrown by a task's
							// Result, ends the cycle in the Error state without the Finished
							// event.
							Debug.Print($@"{MeasDevice.Serial} | {nameof(DoMainWork)} | Exception: {ex.Message}");
							FireStateChangedEvent(EBCMMeasurementDeviceState.Error);
							return;
						}
						finally
						{
							commProtocol.ClosePort();
							if (restartSequence) //Messteam wird RS485-relevant
							{
								// After the port is closed, the device is marked as measured and
								// no longer allowed to measure, and its RS485 port is freed so
								// other devices can go on.
								CSleep.WaitNSeconds(1);
								_rs485MainDeviceList.MessungGemacht(MeasDevice, true);
								_rs485MainDeviceList.MessungErlaubt(MeasDevice, false);
								_rs485MainDeviceList.FreePort(MeasDevice);
							}
						}
					}

					break;
				}
			}

			FireStateChangedEvent(EBCMMeasurementDeviceState.UpdateData);
			if (!CancelTokenSource.IsCancellationRequested)
			{
				FireStateChangedEvent(EBCMMeasurementDeviceState.Finished);
			}
			else
			{
				// Vorgang wurde durch den Nutzer abgebrochen
			}
		}

		/// <summary>
		/// Waits on the earlier result task and disposes it, then runs ResultReadTask and blocks
		/// until it returns. The returned result becomes CurrentResult, and its Clone() is stored
		/// as LastResult.
		/// </summary>
		protected bool DoReadResultWork(IBCCCommunicationProtocol communicationProtocol)
		{
			FireStateChangedEvent(EBCMMeasurementDeviceState.ReadingResult);
			CTaskWait.Wait(_readResultTask);
			if (_readResultTask != null)
			{
				try
				{
					_readResultTask.Dispose();
					_readResultTask = null;
				}
				catch (Exception ex)
				{
					Debug.Print($@"{MeasDevice.Serial} | {nameof(DoReadResultWork)}(IBCCCommunicationProtocol communicationProtocol) | _readResultTask.Dispose() | Exception: {ex.Message}");
				}
			}

			_readResultTask = tf.StartNew(() => ResultReadTask(communicationProtocol));
			CurrentResult = _readResultTask.Result;
			LastResult = (CBCMMeasurementResult)_readResultTask.Result.Clone();

			// Gut and Schlecht are the only results that let the cycle continue. Abbruch and Stopp
			// fire Cancel or Stop. Fehler returns false without any event. Any other value, such
			// as the Init set in Start, throws and ends DoMainWork through its catch.
			switch (_readResultTask.Result.Total)
			{
				case EBCPMeasResult.Gut:
				case EBCPMeasResult.Schlecht:
					return true;
				case EBCPMeasResult.Abbruch:
					FireStateChangedEvent(EBCMMeasurementDeviceState.Cancel);
					return false;
				case EBCPMeasResult.Stopp:
					FireStateChangedEvent(EBCMMeasurementDeviceState.Stop);
					return false;
				case EBCPMeasResult.Fehler:
					return false;
				default:
					throw new ArgumentOutOfRangeException(_readResultTask.Result.Total.ToString());
			}
		}

		/// <summary>
		/// Follows the same wait, dispose and restart steps as DoReadResultWork, but runs
		/// ResultReadPostTask, which returns true unless a subclass overrides it.
		/// </summary>
		protected bool DoReadResultPostWork(IBCCCommunicationProtocol communicationProtocol)
		{
			FireStateChangedEvent(EBCMMeasurementDeviceState.ReadingResultPost);
			CTaskWait.Wait(_readResultPostTask);
			if (_readResultPostTask != null)
			{
				try
				{
					_readResultPostTask.Dispose();
					_readResultPostTask = null;
				}
				catch (Exception ex)
				{
					Debug.Print($@"{MeasDevice.Serial} | {nameof(DoReadResultPostWork)}(IBCCCommunicationProtocol communicationProtocol) | _readResultPostTask.Dispose() | Exception: {ex.Message}");
				}
			}

			_readResultPostTask = tf.StartNew(() => ResultReadPostTask(communicationProtocol));
			var result = _readResultPostTask.Result;
			return result;
		}

		/// <summary>
		/// Reads the protocol for the given result and makes it CurrentResultProtocol. When the
		/// separate documentation operator setting is active and not empty, that operator is
		/// written into the protocol's Info_Creator.
		/// </summary>
		protected bool DoReadProtocolWork(IBCCCommunicationProtocol communicationProtocol, CBCMMeasurementResult result)
		{
			FireStateChangedEvent(EBCMMeasurementDeviceState.ReadingProtocol);
			CTaskWait.Wait(_readProtocolTask);
			if (_readProtocolTask != null)
			{
				try
				{
					_readProtocolTask.Dispose();
					_readProtocolTask = null;
				}
				catch (Exception ex)
				{
					Debug.Print($@"{MeasDevice.Serial} | {nameof(DoReadProtocolWork)}(IBCCCommunicationProtocol communicationProtocol, CBCMMeasurementResult result) | _readProtocolTask.Dispose() | Exception: {ex.Message}");
				}
			}

			_readProtocolTask = tf.StartNew(() => ReadProtocolTask(communicationProtocol, result));

			CurrentResultProtocol = _readProtocolTask.Result;
			// Exceptions here are ignored, for example when the protocol has no Protocol object,
			// so a missing operator name never fails the read.
			try
			{
				if(this.AppContext.ApplicationSettings.SeparateMeasurementDocumentationCurrentOperatorActive && 
					this.AppContext.ApplicationSettings.SeparateMeasurementDocumentationCurrentOperator.Length > 0)
					CurrentResultProtocol.Protocol.Info_Creator = this.AppContext.ApplicationSettings.SeparateMeasurementDocumentationCurrentOperator;
			}
			catch { }

			// The earlier LastResultProtocol is disposed and cleared first. It is replaced only
			// when the new protocol has a Protocol object, so otherwise it stays null.
			if (LastResultProtocol != null)
			{
				try
				{
					LastResultProtocol.Dispose();
					LastResultProtocol = null;
				}
				catch (Exception ex)
				{
					Debug.Print($@"{MeasDevice.Serial} | {nameof(DoReadProtocolWork)}(IBCCCommunicationProtocol communicationProtocol, CBCMMeasurementResult result) | LastResultProtocol.Dispose() | Exception: {ex.Message}");
				}
			}
			if (CurrentResultProtocol.Protocol != null)
				LastResultProtocol = (CBCMMeasuremenProtocol)_readProtocolTask.Result.Clone();

			// IO and ReadingNotActiv count as success. ReadWithErrors, Error and Timeout fire
			// Error only when no cancellation was requested through Cancel. Any other state, such
			// as the Waiting set in Start, throws.
			switch (_readProtocolTask.Result.Result)
			{
				case EBCMMeasurementProtocolReadingState.IO:
				case EBCMMeasurementProtocolReadingState.ReadingNotActiv:
					return true;
				case EBCMMeasurementProtocolReadingState.Cancel:
					FireStateChangedEvent(EBCMMeasurementDeviceState.Cancel);
					return false;
				case EBCMMeasurementProtocolReadingState.Stop:
					FireStateChangedEvent(EBCMMeasurementDeviceState.Stop);
					return false;
				case EBCMMeasurementProtocolReadingState.ReadWithErrors:
				case EBCMMeasurementProtocolReadingState.Error:
				case EBCMMeasurementProtocolReadingState.Timeout:
					if (!IsCancellationRequested)
						FireStateChangedEvent(EBCMMeasurementDeviceState.Error);
					return false;
				default:
					throw new ArgumentOutOfRangeException(_readProtocolTask.Result.Result.ToString());
			}
		}

		/// <summary>
		/// Stores its task in _readResultPostTask, the same field DoReadResultPostWork uses. The
		/// wait and dispose at the start therefore apply to the post-read task started earlier in
		/// the same pass.
		/// </summary>
		protected bool DoReadProtocolPostWork(IBCCCommunicationProtocol communicationProtocol, CBCMMeasurementResult result)
		{
			FireStateChangedEvent(EBCMMeasurementDeviceState.ReadingProtocolPost);
			CTaskWait.Wait(_readResultPostTask);
			if (_readResultPostTask != null)
			{
				try
				{
					_readResultPostTask.Dispose();
					_readResultPostTask = null;
				}
				catch (Exception ex)
				{
					Debug.Print($@"{MeasDevice.Serial} | {nameof(DoReadProtocolPostWork)}(IBCCCommunicationProtocol communicationProtocol, CBCMMeasurementResult result) | _readResultPostTask.Dispose() | Exception: {ex.Message}");
				}
			}

			_readResultPostTask = tf.StartNew(() => ReadProtocolPostTask(communicationProtocol, result));
			return _readResultPostTask.Result;
		}

		/// <summary>
		/// Unlike the read helpers, this one does not wait on or dispose an earlier program-change
		/// task before starting a new one.
		/// </summary>
		protected bool DoProgramChangeWork(IBCCCommunicationProtocol communicationProtocol,
			int programNoToSet)
		{
			FireStateChangedEvent(EBCMMeasurementDeviceState.ChangeProgNo);
			_programChangedTask = tf.StartNew(() => ChangeProgramTask(communicationProtocol, programNoToSet));
			return _programChangedTask.Result;
		}

		/// <summary>
		/// Creates the RS485 list when it is missing, and registers this device in it when the
		/// device uses RS485, before the subclass begin hook runs.
		/// </summary>
		protected bool DoBeginMeasurement(IBCCCommunicationProtocol communicationProtocol)
		{	
			if(_rs485MainDeviceList == null)
			{
				_rs485MainDeviceList = new CBCMMeasurementRs485DeviceList();
			}

			if (MeasDevice.CommunicationSettings.ComTyp == Communication.Enums.EBCCCommunicationInterfaceTypes.RS485_COM)
			{	
				_rs485MainDeviceList.CreateEntry(Device); //Messteam wird RS485-relevant, Eintrag erzeugen
			}

			_beginMeasurementTask = tf.StartNew(() => BeginMeasurementTask(communicationProtocol));
			if (!_beginMeasurementTask.Result)
				Debug.Print($@"{MeasDevice.Serial} | {nameof(DoBeginMeasurement)} | Result == {_beginMeasurementTask.Result}");
			return _beginMeasurementTask.Result;
		}

		protected bool DoEndMeasurement(IBCCCommunicationProtocol communicationProtocol)
		{
			_endMeasurementTask = tf.StartNew(() => EndMeasurementTask(communicationProtocol));
			if (!_endMeasurementTask.Result)
				Debug.Print($@"{MeasDevice.Serial} | {nameof(DoEndMeasurement)} | Result == {_endMeasurementTask.Result}");
			return _endMeasurementTask.Result;
		}

		/// <summary>
		/// The port is closed in the finally block on every path. An open error fires Error and
		/// returns false. Any exception from the begin or end hook also returns false, with no
		/// event.
		/// </summary>
		private bool BeginOrEndMeasurementLocal(bool isBeginn)
		{
			using (var commProtocol = DevicePlugin.GetCommunicationProtocol(MeasDevice.CommunicationSettings, (CBCDDeviceBase)MeasDevice))
			{
				try
				{
					ErrorCode = commProtocol.StartCommunication();
					if (ErrorCode != Communication.Enums.EBCCCommunicationErrors.NONE)
					{
						FireErrorEvent(ErrorCode, "Open Port");
						FireStateChangedEvent(EBCMMeasurementDeviceState.Error);
						return false;
					}

					if (isBeginn)
						return DoBeginMeasurement(commProtocol);
					return DoEndMeasurement(commProtocol);
				}
				catch (Exception)
				{
					return false;
				}
				finally
				{
					commProtocol.ClosePort();
				}
			}
		}

		/// <summary>
		/// Hooks for subclasses. Each is run through a task and blocked on by its Do* helper, and
		/// each receives the communication protocol already opened by the caller.
		/// </summary>
		protected abstract CBCMMeasurementResult ResultReadTask(IBCCCommunicationProtocol communicationProtocol);
		protected abstract CBCMMeasuremenProtocol ReadProtocolTask(IBCCCommunicationProtocol communicationProtocol, CBCMMeasurementResult result);
		protected virtual bool ResultReadPostTask(IBCCCommunicationProtocol communicationProtocol)
		{
			return true;
		}
		protected abstract bool ReadProtocolPostTask(IBCCCommunicationProtocol communicationProtocol, CBCMMeasurementResult result);
		protected abstract bool ChangeProgramTask(IBCCCommunicationProtocol communicationProtocol, int programNoToSet);
		protected abstract bool EndMeasurementTask(IBCCCommunicationProtocol communicationProtocol);
		protected abstract bool BeginMeasurementTask(IBCCCommunicationProtocol communicationProtocol);


		/// <summary>
		/// Drops the task and result references before the base dispose. The tasks are set to null
		/// without being disposed here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			_readProtocolTask = null;
			_readResultPostTask = null;
			_readResultTask = null;

			_beginMeasurementTask = null;
			_endMeasurementTask = null;

			MeasDocu = null;
			CurrentResult = null;
			CurrentResultProtocol = null;
			LastResult = null;
			LastResultProtocol = null;

			_rs485MainDeviceList = new CBCMMeasurementRs485DeviceList(); //Messteam wird RS485-relevant, entferne RS485Liste evt noch nicht (lebt solange die Measurment App lebt)
			base.Dispose(disposing);
		}

		/// <summary>
		/// Returns TaskName, so lists and debug output show the task by its name.
		/// </summary>
		public override string ToString()
		{
			return this.TaskName;
		}
	}
}
