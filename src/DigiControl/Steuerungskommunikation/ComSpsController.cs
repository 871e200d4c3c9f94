/*
 * Serves as the command server for a PLC-style controller on a serial link: it receives text
 * commands, runs them against the measurement mode, the device list and the device plugins, and
 * writes one reply code with an optional value back over the same link. InitControlServer creates
 * the server and subscribes OnServerDataRecieved, which upper-cases the command, dispatches it to
 * one handler and sends the reply in its finally block. Handlers share per-command state (_device,
 * _measTask, _MeasStateRestart) that the dispatcher resets before each command. Commands that talk
 * to a device first pause its measurement task with SetToMeasurementModeConfig and restart it with
 * SetToMeasurementMode. The SPONTAN_ methods push unsolicited "@" messages only while the server
 * exists and the settings allow them.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GALSAZA.Communication.Server;
using MeldaTra.Communication.SpsServer;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Reporting.Contracts;
using MeldaTra.Reporting.Contracts.Options;
using MeldaTra.Reporting.Objects;
using MeldaTra.Utilities.File;
using MeldaTra.Utilities.Format;
using GALSAZA.DigiControl.Resources.Properties;
using DigiControlUI;

namespace DigiControl.Steuerungskommunikation
{
	/// <summary>
	/// Reply codes start with ":" and are written first on the reply line; any value follows after
	/// one space. Spontaneous messages start with "@" and a message number.
	/// </summary>
	public class ComSpsController : CBCFServiceBase, IBCCSPSServerSpontanMessages
	{
		#region Felder
		#region SPS Meldungen
        public const string DC_STARTED = "@0 DigiControl started.";
        public const string DC_TERMINATED = "@-1 DigiControl terminated.";
        public const string NEW_RESULT = "@3 {0} {1} {2} {3} \"{4}\"";
        public const string SAMPLING_OFF = "@4 Sampling off {0}.";
        public const string SAMPLING_ACTIVE = "@6 Sampling active {0}.";
        public const string NEW_GROUP_RESULT = "@10 {0} Group sample result. \"{1}\"";
		#endregion

		#region SPS Return WORTE
        /// <summary>
        /// Reply when the command name matches no case in the dispatcher.
        /// </summary>
        public const string COMMAND_UNKNOWN = ":-1";
        /// <summary>
        /// Success reply; query handlers put their value after it, e.g. ":1 -1" when GM finds no
        /// measurement mode.
        /// </summary>
        public const string COMMAND_IO = ":1";
        public const string COMMAND_NIO = ":0";
        /// <summary>
        /// Sent on its own when a command arrives while another is still running.
        /// </summary>
        public const string COMMAND_IN_PROGRESS = ":-2";
		#endregion

		#region Stati
        /// <summary>
        /// GetMode reports "-1" for a group that is not started (or no measurement mode) and "1"
        /// for a started one; SetMode takes "-1" in Parameter1 as the stop request.
        /// </summary>
        public const string STATUS_GM_OFF = "-1";
        public const string STATUS_GM_ACTIVE = "1";
        public const string STATUS_GM_PAUSED = "2";
		#endregion

		#region Fehlercodes
        /// <summary>
        /// Negative reply codes that handlers set in e.ResponseIo to report why a command failed.
        /// </summary>
        public const string FILE_PATH_ERROR = ":-5";
        public const string UNKNOWN_DEVICE_ERROR = ":-6";
        public const string WRONG_DEVICE_TYPE_ERROR = ":-7";
        public const string DEVICE_PROTOCOL_ERROR = ":-8";
        public const string DEVICE_COMMAND_NIO = ":-9";
        public const string INVALID_GROUPE_ERROR = ":-10";
        public const string DEVICE_TIMEOUT_ERROR = ":-11";
        public const string FUNCTION_NOT_EXECUTABLE = ":-50";
        /// <summary>
        /// Set only by the dispatcher's catch block, so any exception from a handler reaches the
        /// controller as this code plus the exception message in brackets.
        /// </summary>
        public const string SERVER_INTERNAL_ERROR = ":-99";
		#endregion

		/// <summary>
		/// Re-entry guard. Handlers wait by pumping Application.DoEvents, so if received data is
		/// raised on the UI thread, another command can arrive during such a wait; this flag makes
		/// it get COMMAND_IN_PROGRESS instead of running.
		/// </summary>
		private bool _commandInProgress = false;
		/// <summary>
		/// Set only when SetToMeasurementModeConfig moved a measuring task into config mode,
		/// telling SetToMeasurementMode to start it again. Reset at the start of each command.
		/// </summary>
		private bool _MeasStateRestart = false;
	
		/// <summary>
		/// Created in InitControlServer and set to null in StopControlServer; handlers use it only
		/// through the dispatcher, which runs only while it is subscribed.
		/// </summary>
		private CBCCSPSControlServer _server = null;
		/// <summary>
		/// Looked up in InitControlServer; GetDevicePlugin and PrintProtocol resolve plugins
		/// through it.
		/// </summary>
		private IBCDDeviceManager _deviceManager = null;
		/// <summary>
		/// The measurement task that the current command paused, or null if it paused none.
		/// </summary>
		private IBCMMeasurementDeviceTask _measTask = null;
		/// <summary>
		/// Device selected by the current command's SPS ident; set by each device handler and read
		/// by SetToMeasurementModeConfig to find its task.
		/// </summary>
		private IBCDDevice _device = null;

		#endregion

		#region Initialisierung ControlServer

		/// <summary>
		/// Returns false without touching the server when the licence has no global measurement.
		/// With control active and serial settings present, any existing server is stopped first,
		/// which also removes its handlers so events are not handled twice, then a new one is built
		/// from the settings. Otherwise the server is stopped and the result is true.
		/// </summary>
		public bool InitControlServer()
		{
			// Keine Tread zuweinsung -> keine SPS Kommuniaktion möglich!
            if (!Program.Settings.LicenceManagement.IsMeasGlobal)
                return false;

            if (Program.Settings.AppSettingsGlobal.ControlActive && Program.Settings.AppSettingsGlobal.ControlSerialPortSettings != null)
            {
                if (_server != null)
                    StopControlServer();
                
                // The send suffix and the receive suffix come from the settings; whether the send
                // suffix is used is a separate flag.
                _server = new CBCCSPSControlServer( Program.Settings.AppSettingsGlobal.ControlSerialPortSettings,
                                                    Program.Settings.AppSettingsGlobal.ControlUseSuffixSend,
                                                    Program.Settings.AppSettingsGlobal.ControlSuffixSend,
                                                    Program.Settings.AppSettingsGlobal.ControlSuffixReceive);

                _server.OnServerDataRecieved += OnServerDataRecieved;
                _server.OnServerError += OnServerError;
                _deviceManager = Program.AppContext.GetService<IBCDDeviceManager>();
                // The result is the new server's online state, so a port that cannot be opened
                // yields false while the server object stays assigned.
                return _server.IsOnline();
            }
            else
                return StopControlServer();
		}

		/// <summary>
		/// Handlers are removed before StopServer so no event reaches this class during shutdown.
		/// Clearing _commandInProgress lets the next server accept commands at once. Always returns
		/// true, also when no server exists.
		/// </summary>
		public bool StopControlServer()
		{
			if (_server != null)
			{
				// AckServer unregistrieren
				_server.OnServerDataRecieved -= OnServerDataRecieved;
				_server.OnServerError -= OnServerError;

				// Kommunikation beenden
				_server.StopServer();
				_server = null;
                _deviceManager = null;
                _commandInProgress = false;
			}

			return true;
		}
		#endregion

		private void OnServerError(object sender, EABCCServerErrorEventArgs e)
		{
		}

		/// <summary>
		/// Runs one command end to end: the guard check, a reset of the per-command state, a
		/// dispatch on the command name, then in finally exactly one reply line for a command this
		/// call owns. Handlers only fill e.ResponseIo and e.ResponseValue; none of them writes to
		/// the server.
		/// </summary>
		private void OnServerDataRecieved(object sender, EABCCSPSServerDataRecieveEventArgs e)
		{
			// True only once this call has taken the guard, so the finally block sends a reply and
			// clears the flag only for the command it ran.
			bool ownsCommand = false;
			try
			{
				if (_commandInProgress)
				{
                    // This path returns before the flag is set. The finally block then sends no
                    // further reply and leaves the flag of the running command set.
                    _server.ServerWrite(String.Format("{0}", COMMAND_IN_PROGRESS));
					return;
				}

                _commandInProgress = true;
				ownsCommand = true;
				// Per-command state is cleared here, so a pause and restart done by one command
				// never carries over to the next.
				_MeasStateRestart = false;
				_measTask = null;
				_device = null;

				// Upper-casing makes the names case-insensitive: "gm" is handled as "GM".
				e.Comand = e.Comand.ToUpper();
				switch (e.Comand)
				{
					case "SM":		// Start / Stop Messung Mode: SM, 0, 2, 1	
						SetMode(e);
						break;
					case "GM":		// Query measurement status: GM, 2
						GetMode(e);
						break;
					case "UF":		// File Upload: UF, <Device-Ident>, "Pfad"
						UploadFile(e);
						break;
					case "LD":		// Load Device List: LD, "Datei"
						LoadDeviceList(e);
						break;
					case "SO":		// Setup Order: SO, <Device-Ident>, "<Order String>"
						SetOrder(e);
						break;
					case "SC":		// Component Settings: SC, <Device-Ident>, "<Value>"
						SetComponentName(false, e);
						break;
					case "SC2":		// Component Y Settings: SC2, <Device-Ident>, "<Value>"
						SetComponentName(true, e);
						break;
					case "GC":		// Query existing component: GC, <Device-Ident>
						GetComponentName(false, e);
						break;
					case "GC2":		// Query existing component Y: GC2, <Device-Ident>
						GetComponentName(true, e);
						break;
					case "SN":		// Product Memory: SN, <Device-Ident>, "<Value>"
						SetNumberSerial(false, e);
						break;
					case "SN2":		// Product Memory Y: SN2, <Device-Ident>, "<Value>"
						SetNumberSerial(true, e);
						break;
					case "GN":		// Query Product Memory: GN, <Device-Ident>
						GetNumberSerial(false, e);
						break;
					case "GN2":		// Query Product Memory Y: GN2, <Device-Ident>
						GetNumberSerial(true, e);
						break;
					case "SP1":		// Serial 1 Settings: SP1, <Device-Ident>, "<Value>"
						SetParameter(false, false, e);
						break;
					case "SP12":		// Serial 2 Parameter 1 Settings: SP12, <Device-Ident>, "<Value>"
						SetParameter(true, false, e);
						break;
					case "GP1":		// Query Serial 1: GP1, <Device-Ident>
						GetParameter(false, false, e);
						break;
					case "GP12":		// Query Serial 2 Parameter 1: GP12, <Device-Ident>
						GetParameter(true, false, e);
						break;
					case "SP2":		// Serial 2 Settings: SP2, <Device-Ident>, "<Value>"
						SetParameter(false, true, e);
						break;
					case "SP22":		// Serial 2 Parameter 2 Settings: SP22, <Device-Ident>, "<Value>"
						SetParameter(true, true, e);
						break;
					case "GP2":		// Query Serial 2: GP2, <Device-Ident>
						GetParameter(false, true, e);
						break;
					case "GP22":		// Query Serial 2 Parameter 2: GP22, <Device-Ident>
						GetParameter(true, true, e);
						break;
					case "SB":		// Lot Settings: SB, <Device-Ident>, "<Value>"
						SetBatch(false, e);
						break;
					case "SB2":		// Lot Y Settings: SB2, <Device-Ident>, "<Value>"
						SetBatch(true, e);
						break;
					case "GB":		// Query Lot: GB, <Device-Ident>
						GetBatch(false, e);
						break;
					case "GB2":		// Query Lot Y: GB2, <Device-Ident>
						GetBatch(true, e);
						break;
					case "SR":		// Remark Settings: SR, <Device-Ident>, "<Value>"
						SetRemark(false, e);
						break;
					case "SR2":		// Remark Y Settings: SR2, <Device-Ident>, "<Value>"
						SetRemark(true, e);
						break;
					case "GR":		// Query Remark: GR, <Device-Ident>
						GetRemark(false, e);
						break;
					case "GR2":		// Query Remark Y: GR2, <Device-Ident>
						GetRemark(true, e);
						break;
                    // SetOrder reads the device ident from Parameter1, so the program number (the
                    // parameters from Parameter2 on) goes to that device as "PRNR! <value>". A
                    // second order "UPDA!" follows; its reply code overwrites the first one's, so
                    // only the second result reaches the controller.
                    case "SP":		// Program Number: SP, <Index>
						e.Parameter2 = String.Format("PRNR! {0}", e.GetParametersAsStringStartByParameter2());
                        SetOrder(e);
                        e.Parameter2 = "UPDA!";
                        SetOrder(e);
						break;
                    case "GP":		// Query Program Number: GP
                        // "PRNR?" has its "?" at index 4, so SetOrder returns the device's payload
                        // as the reply value.
                        e.Parameter2 = "PRNR?";
                        SetOrder(e);
						break;
					case "SCA":		// Component Settings Group A: SCA, "<Value>"
						SetComponentNameGroup(EBCPMeasGroupeType.GroupeA, e);
						break;
					case "SCB":		// Component Settings Group B: SCB, "<Value>"
						SetComponentNameGroup(EBCPMeasGroupeType.GroupeB, e);
						break;
					case "GCA":		// Query existing component Group A: GCA
						GetComponentNameGroup(EBCPMeasGroupeType.GroupeA, e);
						break;
					case "GCB":		// Query existing component Group B: GCB
						GetComponentNameGroup(EBCPMeasGroupeType.GroupeB, e);
						break;
					case "SBA":		// Lot Settings Group A: SBA, "<Value>"
						SetBatchGroup(EBCPMeasGroupeType.GroupeA, e);
						break;
					case "SBB":		// Lot Settings Group B: SBB, "<Value>"
						SetBatchGroup(EBCPMeasGroupeType.GroupeB, e);
						break;
					case "GBA":		// Query Lot Group A: GBA
						GetBatchGroup(EBCPMeasGroupeType.GroupeA, e);
						break;
					case "GBB":		// Query Lot Group B: GBB
						GetBatchGroup(EBCPMeasGroupeType.GroupeB, e);
						break;
					case "SP1A":	// Serial 1 Settings Group A: SP1A, "<Value>"
						SetParameterGroup(EBCPMeasGroupeType.GroupeA, 1, e);
						break;
					case "SP2A":	// Serial 2 Settings Group A: SP2A, "<Value>"
						SetParameterGroup(EBCPMeasGroupeType.GroupeA, 2, e);
						break;
					case "SP1B":	// Serial 1 Settings Group B: SP1B, "<Value>"
						SetParameterGroup(EBCPMeasGroupeType.GroupeB, 1, e);
						break;
					case "SP2B":	// Serial 2 Settings Group B: SP2B, "<Value>"
						SetParameterGroup(EBCPMeasGroupeType.GroupeB, 2, e);
						break;
					case "GP1A":	// Query Serial 1 Group A: GP1A
						GetParameterGroup(EBCPMeasGroupeType.GroupeA, 1, e);
						break;
					case "GP2A":	// Query Serial 2 Group A: GP2A
						GetParameterGroup(EBCPMeasGroupeType.GroupeA, 2, e);
						break;
					case "GP1B":	// Query Serial 1 Group B: GP1B
						GetParameterGroup(EBCPMeasGroupeType.GroupeB, 1, e);
						break;
					case "GP2B":	// Query Serial 2 Group B: GP2B
						GetParameterGroup(EBCPMeasGroupeType.GroupeB, 2, e);
						break;
					case "SNA":		// Product Memory Group A: SNA, "<Value>"
						SetNumberSerialGroup(EBCPMeasGroupeType.GroupeA, e);
						break;
					case "SNB":		// Product Memory Group B: SNB, "<Value>"
						SetNumberSerialGroup(EBCPMeasGroupeType.GroupeB, e);
						break;
					case "GNA":		// Query Product Memory Group A: GNA
						GetNumberSerialGroup(EBCPMeasGroupeType.GroupeA, e);
						break;
					case "GNB":		// Query Product Memory Group B: GNB
						GetNumberSerialGroup(EBCPMeasGroupeType.GroupeB, e);
						break;
					case "SRA":		// Remark Settings Group A: SRA, "<Value>"
						SetRemarkGroup(EBCPMeasGroupeType.GroupeA, e);
						break;
					case "SRB":		// Remark Settings Group B: SRB, "<Value>"
						SetRemarkGroup(EBCPMeasGroupeType.GroupeB, e);
						break;
					case "GRA":		// Query Remark Group A: GRA
						GetRemarkGroup(EBCPMeasGroupeType.GroupeA, e);
						break;
					case "GRB":		// Query Remark Group B: GRB
						GetRemarkGroup(EBCPMeasGroupeType.GroupeB, e);
						break;
					case "AGA":		// Abort measurement Group A: AGA
						AbortGroupSequence(EBCPMeasGroupeType.GroupeA, e);
						break;
					case "AGB":		// Abort measurement Group B: AGB
						AbortGroupSequence(EBCPMeasGroupeType.GroupeB, e);
						break;
					case "SU":		// User Settings: SU, "<Value>"
						SetUser(e);
						break;
					case "GU":		// Query User: GU
						GetUser(e);
						break;
					case "PP":		// Print Protocol: PP, "Pfad"
						PrintProtocol(e);
						break;
					default:
						e.ResponseIo = ComSpsController.COMMAND_UNKNOWN;
						break;
				}

                // On success the finally block sends the reply; the return only ends the try.
                return;
			}
			catch (Exception x)
			{
                // The exception text goes back to the controller after the reply code
                // SERVER_INTERNAL_ERROR.
                e.ResponseIo = SERVER_INTERNAL_ERROR;
                // Example: an exception with message "x" yields the reply ":-99 [x]".
                e.ResponseValue = String.Format("[{0}]", x.Message);
                return;
			}
			finally
			{
				// Reply format: "<ResponseIo> <ResponseValue>" when a value is set, else only the
				// code. Example: GM 2 while group A runs gives ":1 1".
				if (ownsCommand)
				{
				// Antwort an SPS übertragen
                if (!string.IsNullOrEmpty(e.ResponseValue))
                    _server.ServerWrite(String.Format("{0} {1}", e.ResponseIo, e.ResponseValue));
                else
                    _server.ServerWrite(String.Format("{0}", e.ResponseIo));
				_commandInProgress = false;
				}
			}
		}

		/// <summary>
		/// Each SPONTAN_ method formats its message and passes it on; the result is true both when
		/// the message was written and when sending was skipped.
		/// </summary>
		public bool SPONTAN_UIStarted()
		{
			return SendSpontanMessage(ComSpsController.DC_STARTED);
		}
		public bool SPONTAN_UITerminated()
		{
			return SendSpontanMessage(ComSpsController.DC_TERMINATED);
		}
		public bool SPONTAN_SamplingActive(int group)
		{
			return SendSpontanMessage(String.Format(ComSpsController.SAMPLING_ACTIVE, group));
		}
		public bool SPONTAN_SamplingOff(int group)
		{
			return SendSpontanMessage(String.Format(ComSpsController.SAMPLING_OFF, group));
		}
		public bool SPONTAN_NewResult(string device, int program, int result, int error, string filename)
		{
			return SendSpontanMessage(String.Format(ComSpsController.NEW_RESULT, device, program, result, error, filename));
		}
		public bool SPONTAN_NewGroupResult(int result, string filename)
		{
			return SendSpontanMessage(String.Format(ComSpsController.NEW_GROUP_RESULT, result, filename));
		}

		/// <summary>
		/// Skipped (returning true) when there is no server, when spontaneous messages are off or
		/// when control is inactive; otherwise the result is whatever ServerWrite reports.
		/// </summary>
		private bool SendSpontanMessage(string message)
		{
			if (_server == null)
                return true;
            if (!Program.Settings.AppSettingsGlobal.ControlSpontMsg)
                return true;
            if (!Program.Settings.AppSettingsGlobal.ControlActive)
                return true;
			
			return _server.ServerWrite(message);
		}

		#region Command
		/// <summary>
		/// Parameter1 picks the action: "1" starts measurement, "-1" stops it, "2" pauses tasks
		/// into config mode; any other value gives COMMAND_UNKNOWN. Parameter2 picks the scope: ""
		/// or "0" for all groups, "1" Standard, "2" group A, "3" group B; for the pause it is empty
		/// or a device ident.
		/// </summary>
		private void SetMode(EABCCSPSServerDataRecieveEventArgs e)
		{
			bool done = false;

			switch (e.Parameter1)
			{
				case "1": // Schutztuer geschlossen
					// Starting is refused with FUNCTION_NOT_EXECUTABLE while any other dialog of
					// the program is open.
					if (!CeckProgramDialogsIsOk(ref e))
                        return;
					break;
				case ComSpsController.STATUS_GM_OFF: // Schuztuer auf
					// Stopping while no measurement mode exists counts as success.
					if (AppContext.MeasurementMode == null)
					{
						e.ResponseIo = ComSpsController.COMMAND_IO;
						return;
					}

					switch (e.Parameter2)
					{
						case "":
						case "0":
							done = AppContext.MeasurementMode.Finished();
							// Finished() stops all groups and saves; measurement mode stays open
							// until its window closes. The message loop is pumped until all groups
							// are stopped.
							while (AppContext.MeasurementMode != null && !AppContext.MeasurementMode.IsStop)
								Application.DoEvents();
							break;
						case "1":
							// Stopping a single group leaves the mode open; the check below closes
							// it once no group is left running.
							done = AppContext.MeasurementMode.Stop(EBCPMeasGroupeType.Standard);
							break;
						case "2":
							done = AppContext.MeasurementMode.Stop(EBCPMeasGroupeType.GroupeA);
							break;
						case "3":
							done = AppContext.MeasurementMode.Stop(EBCPMeasGroupeType.GroupeB);
							break;
						default:
							e.ResponseIo = ComSpsController.COMMAND_UNKNOWN;
							break;
					}

					// Example: with only group A running, "SM, -1, 2" stops A, no group is then
					// started, so Finished() runs and the reply comes from its result.
					if (AppContext.MeasurementMode != null
						&& !AppContext.MeasurementMode.IsGroupeStarted(EBCPMeasGroupeType.Standard)
						&& !AppContext.MeasurementMode.IsGroupeStarted(EBCPMeasGroupeType.GroupeA)
						&& !AppContext.MeasurementMode.IsGroupeStarted(EBCPMeasGroupeType.GroupeB))
					{
						done = AppContext.MeasurementMode.Finished();
						while (AppContext.MeasurementMode != null && !AppContext.MeasurementMode.IsStop)
							Application.DoEvents();
					}

					e.ResponseIo = done ? ComSpsController.COMMAND_IO : ComSpsController.COMMAND_NIO;
					return;

				case "2": // Messung Anhalten
				{
					if (AppContext.MeasurementMode == null)
					{
						e.ResponseIo = ComSpsController.COMMAND_NIO;
						return;
					}

					// The pause waits at most 2000 ms per task for the Ready state, pumping
					// messages meanwhile.
					Stopwatch sw = new Stopwatch();
					switch (e.Parameter2)
					{
						// Empty Parameter2 pauses every task of the Standard group one after the
						// other; the reply is success only if all reached Ready. With three slow
						// tasks the command can take up to about 6 seconds.
						case "":
						{
							IBCMMeasurementGroupeTask groupe = AppContext.MeasurementMode.Groups.GetGroupe(EBCPMeasGroupeType.Standard);
							done = true;
							// An empty Standard group leaves done true, so the reply is success.
							foreach (IBCMMeasurementDeviceTask task in groupe.MeasTasks)
							{
								AppContext.MeasurementMode.Groups.GetGroupe(EBCPMeasGroupeType.Standard).SetTaskToConfigMode(task);
								sw.Reset();
								sw.Start();
								bool ready = false;
								while (task.State != EBCMMeasurementDeviceState.Ready && sw.ElapsedMilliseconds < 2000)
								{
									Application.DoEvents();
									// ready is sampled only inside the loop, so the result is
									// taken from the task state after the loop.
									ready = task.State == EBCMMeasurementDeviceState.Ready;
								}
								done &= task.State == EBCMMeasurementDeviceState.Ready;
							}
							break;
						}
						default:
						{
							e.ResponseIo = ComSpsController.COMMAND_UNKNOWN;
							int deviceIdent = -1;
							// TryParse writes 0 when parsing fails, so a non-numeric ident is
							// looked up as 0; the < 0 check rejects only negative numbers.
							Int32.TryParse(e.Parameter2, out deviceIdent);
							_device = GetRelevantDevice(deviceIdent);
							if (deviceIdent < 0 || _device == null)
							{
								e.ResponseIo = ComSpsController.UNKNOWN_DEVICE_ERROR;
								return;
							}

							// Only tasks of the Standard group are searched; if the device has no
							// task there, done stays false and the reply is COMMAND_NIO.
							foreach (IBCMMeasurementDeviceTask task in AppContext.MeasurementMode.Groups.GetGroupe(EBCPMeasGroupeType.Standard).MeasTasks)
							{
								if (task.Device == _device)
								{
									AppContext.MeasurementMode.Groups.GetGroupe(EBCPMeasGroupeType.Standard).SetTaskToConfigMode(task);
									sw.Reset();
									sw.Start();
									while (task.State != EBCMMeasurementDeviceState.Ready && sw.ElapsedMilliseconds < 2000)
									{
										Application.DoEvents();
										done = task.State == EBCMMeasurementDeviceState.Ready;
									}
									done = task.State == EBCMMeasurementDeviceState.Ready;
								}
							}
							break;
						}
					}

					e.ResponseIo = done ? ComSpsController.COMMAND_IO : ComSpsController.COMMAND_NIO;
					return;
				}

				default:
					e.ResponseIo = ComSpsController.COMMAND_UNKNOWN;
					return;
			}

			// Starting measurement mode also goes through the UI and is awaited without a timeout,
			// by pumping messages until it exists. An empty device list starts none.
			if (AppContext.MeasurementMode == null)
			{
                ((MainForm)AppContext.MainForm).StartMeasurementMode(true, false);
				while (AppContext.MeasurementMode == null && Program.Settings.DeviceListController.DeviceList.DevicesCount > 0)
					Application.DoEvents();
				if (AppContext.MeasurementMode == null)
				{
					e.ResponseIo = ComSpsController.COMMAND_NIO;
					return;
				}
			}

			// A Parameter2 outside "", "0" to "3" starts nothing and leaves done false, giving
			// COMMAND_NIO.
			switch (e.Parameter2)
			{
				case "":
				case "0":
					done = AppContext.MeasurementMode.Start(true);
					break;
				case "1":
					done = AppContext.MeasurementMode.Start(EBCPMeasGroupeType.Standard, true);
					break;
				case "2":
					done = AppContext.MeasurementMode.Start(EBCPMeasGroupeType.GroupeA, true);
					break;
				case "3":
					done = AppContext.MeasurementMode.Start(EBCPMeasGroupeType.GroupeB, true);
					break;
			}

			e.ResponseIo = done ? ComSpsController.COMMAND_IO : ComSpsController.COMMAND_NIO;
				
			return;
		}

		/// <summary>
		/// Replies COMMAND_IO with "-1" when no measurement mode exists, whatever group was asked.
		/// Otherwise Parameter1 ("1" Standard, "2" A, "3" B) selects the group and the value is "1"
		/// if it is started, else "-1".
		/// </summary>
		private void GetMode(EABCCSPSServerDataRecieveEventArgs e)
		{
			bool done = false;

			if (AppContext.MeasurementMode == null)
			{
				e.ResponseIo = ComSpsController.COMMAND_IO;
				e.ResponseValue = ComSpsController.STATUS_GM_OFF;
				return;
			}

			switch (e.Parameter1)
			{
				case "1":
					done = AppContext.MeasurementMode.IsGroupeStarted(EBCPMeasGroupeType.Standard);
					break;
				case "2":
					done = AppContext.MeasurementMode.IsGroupeStarted(EBCPMeasGroupeType.GroupeA);
					break;
				case "3":
					done = AppContext.MeasurementMode.IsGroupeStarted(EBCPMeasGroupeType.GroupeB);
					break;

				default:
					e.ResponseIo = ComSpsController.COMMAND_UNKNOWN;
					return;
			}

			e.ResponseIo = ComSpsController.COMMAND_IO;
			e.ResponseValue = done ? "1" : ComSpsController.STATUS_GM_OFF;
		}

		/// <summary>
		/// Stores the filtered text, from Parameter1 on, as the component of group A or B in the
		/// device list's group documentation. Any other group answers INVALID_GROUPE_ERROR; the
		/// dispatcher passes only A or B.
		/// </summary>
		private void SetComponentNameGroup(EBCPMeasGroupeType group, EABCCSPSServerDataRecieveEventArgs e)
		{
			// The text is filtered against this character set. Compared with the remark filter it
			// leaves out characters such as / ? { } \ * < > | : and µ.
			string valueStr = CBCUFormat.FilterAllowedChars(e.GetParametersAsStringStartByParameter1(), 
																"abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~äöüÄÖÜ,ß€^\'; ");
			if (group == EBCPMeasGroupeType.GroupeA)
				Program.Settings.DeviceListController.DeviceList.MeasGroupeA_Groupe_Doku.ComponentValue = valueStr;
			else if (group == EBCPMeasGroupeType.GroupeB)
				Program.Settings.DeviceListController.DeviceList.MeasGroupeB_Groupe_Doku.ComponentValue = valueStr;
			else
			{
				e.ResponseIo = ComSpsController.INVALID_GROUPE_ERROR;
				return;
			}

			e.ResponseIo = ComSpsController.COMMAND_IO;
		}

		/// <summary>
		/// Reads the stored value back; a group with no value set yields only the bare ":1" reply,
		/// since an empty value is not appended.
		/// </summary>
		private void GetComponentNameGroup(EBCPMeasGroupeType group, EABCCSPSServerDataRecieveEventArgs e)
		{
			if (group == EBCPMeasGroupeType.GroupeA)
				e.ResponseValue = Program.Settings.DeviceListController.DeviceList.MeasGroupeA_Groupe_Doku.ComponentValue;
			else if (group == EBCPMeasGroupeType.GroupeB)
				e.ResponseValue = Program.Settings.DeviceListController.DeviceList.MeasGroupeB_Groupe_Doku.ComponentValue;
			else
			{
				e.ResponseIo = ComSpsController.INVALID_GROUPE_ERROR;
				return;
			}

			e.ResponseIo = ComSpsController.COMMAND_IO;
		}

		/// <summary>
		/// Same pattern as SetComponentNameGroup, writing the batch value of group A or B.
		/// </summary>
		private void SetBatchGroup(EBCPMeasGroupeType group, EABCCSPSServerDataRecieveEventArgs e)
		{
			string valueStr = CBCUFormat.FilterAllowedChars(e.GetParametersAsStringStartByParameter1(), 
																"abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~äöüÄÖÜ,ß€^\'; ");
			if (group == EBCPMeasGroupeType.GroupeA)
				Program.Settings.DeviceListController.DeviceList.MeasGroupeA_Groupe_Doku.BatchValue = valueStr;
			else if (group == EBCPMeasGroupeType.GroupeB)
				Program.Settings.DeviceListController.DeviceList.MeasGroupeB_Groupe_Doku.BatchValue = valueStr;
			else
			{
				e.ResponseIo = ComSpsController.INVALID_GROUPE_ERROR;
				return;
			}

			e.ResponseIo = ComSpsController.COMMAND_IO;
		}

		private void GetBatchGroup(EBCPMeasGroupeType group, EABCCSPSServerDataRecieveEventArgs e)
		{
			if (group == EBCPMeasGroupeType.GroupeA)
				e.ResponseValue = Program.Settings.DeviceListController.DeviceList.MeasGroupeA_Groupe_Doku.BatchValue;
			else if (group == EBCPMeasGroupeType.GroupeB)
				e.ResponseValue = Program.Settings.DeviceListController.DeviceList.MeasGroupeB_Groupe_Doku.BatchValue;
			else
			{
				e.ResponseIo = ComSpsController.INVALID_GROUPE_ERROR;
				return;
			}

			e.ResponseIo = ComSpsController.COMMAND_IO;
		}

		/// <summary>
		/// parameter 1 or 2 picks SerialP1Value or SerialP2Value of the group's documentation; any
		/// other group or number replies COMMAND_NIO and stores nothing.
		/// </summary>
		private void SetParameterGroup(EBCPMeasGroupeType group, int parameter, EABCCSPSServerDataRecieveEventArgs e)
		{
			string valueStr = CBCUFormat.FilterAllowedChars(e.GetParametersAsStringStartByParameter1(), 
																"abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~äöüÄÖÜ,ß€^\'; ");
			switch (group)
          {
              case EBCPMeasGroupeType.GroupeA:
                  switch (parameter)
                  {
                      case 1:
                          Program.Settings.DeviceListController.DeviceList.MeasGroupeA_Groupe_Doku.SerialP1Value = valueStr;
                          break;
                      case 2:
                          Program.Settings.DeviceListController.DeviceList.MeasGroupeA_Groupe_Doku.SerialP2Value = valueStr;
                          break;
                      default:
                          e.ResponseIo = ComSpsController.COMMAND_NIO;
                          return;
                  }
                  break;
              case EBCPMeasGroupeType.GroupeB:
                  switch (parameter)
                  {
                      case 1:
                          Program.Settings.DeviceListController.DeviceList.MeasGroupeB_Groupe_Doku.SerialP1Value = valueStr;
                          break;
                      case 2:
                          Program.Settings.DeviceListController.DeviceList.MeasGroupeB_Groupe_Doku.SerialP2Value = valueStr;
                          break;
                      default:
                          e.ResponseIo = ComSpsController.COMMAND_NIO;
                          return;
                  }
                  break;
              default:
					e.ResponseIo = ComSpsController.COMMAND_NIO;
					return;
			}

			e.ResponseIo = ComSpsController.COMMAND_IO;
		}

		/// <summary>
		/// Mirror of SetParameterGroup: returns SerialP1Value or SerialP2Value of group A or B,
		/// COMMAND_NIO for anything else.
		/// </summary>
		private void GetParameterGroup(EBCPMeasGroupeType group, int parameter, EABCCSPSServerDataRecieveEventArgs e)
		{
			switch (group)
			{
				case EBCPMeasGroupeType.GroupeA:
					switch (parameter)
					{
						case 1:
							e.ResponseValue = Program.Settings.DeviceListController.DeviceList.MeasGroupeA_Groupe_Doku.SerialP1Value;
							break;
						case 2:
							e.ResponseValue = Program.Settings.DeviceListController.DeviceList.MeasGroupeA_Groupe_Doku.SerialP2Value;
							break;
						default:
							e.ResponseIo = ComSpsController.COMMAND_NIO;
							return;
					}
					break;
				case EBCPMeasGroupeType.GroupeB:
					switch (parameter)
					{
						case 1:
							e.ResponseValue = Program.Settings.DeviceListController.DeviceList.MeasGroupeB_Groupe_Doku.SerialP1Value;
							break;
						case 2:
							e.ResponseValue = Program.Settings.DeviceListController.DeviceList.MeasGroupeB_Groupe_Doku.SerialP2Value;
							break;
						default:
							e.ResponseIo = ComSpsController.COMMAND_NIO;
							return;
					}
					break;
				default:
					e.ResponseIo = ComSpsController.COMMAND_NIO;
					return;
			}

			e.ResponseIo = ComSpsController.COMMAND_IO;
		}

		/// <summary>
		/// Negative numbers are made positive, so "-42" is stored as 42. Values of 4294967294 or
		/// more are refused with COMMAND_NIO, so the largest accepted value is 4294967293, which
		/// fits in the uint the field takes.
		/// </summary>
		private void SetNumberSerialGroup(EBCPMeasGroupeType group, EABCCSPSServerDataRecieveEventArgs e)
		{
			long valueNum = CBCUFormat.GetNumeric(e.GetParametersAsStringStartByParameter1());
			if (valueNum < 0)
				valueNum *= -1;

			if (valueNum >= 4294967294L)
			{
				e.ResponseIo = ComSpsController.COMMAND_NIO;
				return;
			}

			switch (group)
			{
				case EBCPMeasGroupeType.GroupeA:
					Program.Settings.DeviceListController.DeviceList.MeasGroupeA_Groupe_Doku.SerialValue = (uint)valueNum;
					break;
				case EBCPMeasGroupeType.GroupeB:
					Program.Settings.DeviceListController.DeviceList.MeasGroupeB_Groupe_Doku.SerialValue = (uint)valueNum;
					break;
				default:
					e.ResponseIo = ComSpsController.COMMAND_NIO;
					return;
			}

			e.ResponseIo = ComSpsController.COMMAND_IO;

		}

		/// <summary>
		/// Returns the group's serial number as decimal text.
		/// </summary>
		private void GetNumberSerialGroup(EBCPMeasGroupeType group, EABCCSPSServerDataRecieveEventArgs e)
		{
			switch (group)
			{
				case EBCPMeasGroupeType.GroupeA:
					e.ResponseValue = Program.Settings.DeviceListController.DeviceList.MeasGroupeA_Groupe_Doku.SerialValue.ToString();
					break;
				case EBCPMeasGroupeType.GroupeB:
					e.ResponseValue = Program.Settings.DeviceListController.DeviceList.MeasGroupeB_Groupe_Doku.SerialValue.ToString();
					break;
				default:
					e.ResponseIo = ComSpsController.COMMAND_NIO;
					return;
			}

			e.ResponseIo = ComSpsController.COMMAND_IO;

		}

		/// <summary>
		/// Remarks use the wider character set, which also allows characters such as / ? &lt; &gt;
		/// : and *.
		/// </summary>
		private void SetRemarkGroup(EBCPMeasGroupeType group, EABCCSPSServerDataRecieveEventArgs e)
		{
			string valueStr = CBCUFormat.FilterAllowedChars(e.GetParametersAsStringStartByParameter1(), 
																"abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789_ !§.$%&/()=?{}\\´*+~#':;µ<>|@ÄÖÜäöü,ß€^");
			switch (group)
			{
				case EBCPMeasGroupeType.GroupeA:
					Program.Settings.DeviceListController.DeviceList.MeasGroupeA_Groupe_Doku.Remarks = valueStr;
					break;
				case EBCPMeasGroupeType.GroupeB:
					Program.Settings.DeviceListController.DeviceList.MeasGroupeB_Groupe_Doku.Remarks = valueStr;
					break;
				default:
					e.ResponseIo = ComSpsController.COMMAND_NIO;
					return;
			}

			e.ResponseIo = ComSpsController.COMMAND_IO;

		}

		private void GetRemarkGroup(EBCPMeasGroupeType group, EABCCSPSServerDataRecieveEventArgs e)
		{
			switch (group)
			{
				case EBCPMeasGroupeType.GroupeA:
					e.ResponseValue = Program.Settings.DeviceListController.DeviceList.MeasGroupeA_Groupe_Doku.Remarks;
					break;
				case EBCPMeasGroupeType.GroupeB:
					e.ResponseValue = Program.Settings.DeviceListController.DeviceList.MeasGroupeB_Groupe_Doku.Remarks;
					break;
				default:
					e.ResponseIo = ComSpsController.COMMAND_NIO;
					return;
			}

			e.ResponseIo = ComSpsController.COMMAND_IO;
		}

		/// <summary>
		/// The reply is preset to COMMAND_NIO so that a missing measurement mode or an unknown
		/// group answers NIO.
		/// </summary>
		private void AbortGroupSequence(EBCPMeasGroupeType group, EABCCSPSServerDataRecieveEventArgs e)
		{
			e.ResponseIo = ComSpsController.COMMAND_NIO;
			if (AppContext.MeasurementMode == null)
				return;

			switch (group)
			{
				case EBCPMeasGroupeType.GroupeA:
					AppContext.MeasurementMode.Groups.GetGroupe(EBCPMeasGroupeType.GroupeA).AbortGroupeFromSps();
					break;
				case EBCPMeasGroupeType.GroupeB:
					AppContext.MeasurementMode.Groups.GetGroupe(EBCPMeasGroupeType.GroupeB).AbortGroupeFromSps();
					break;
				default:
					e.ResponseIo = ComSpsController.COMMAND_NIO;
					return;
			}

			e.ResponseIo = ComSpsController.COMMAND_IO;
		}

		/// <summary>
		/// Sends the text from Parameter2 on, unchanged, to the device whose SPS ident is in
		/// Parameter1, through the protocol handler of its plugin. The device's measurement task is
		/// paused before the protocol is opened and restarted afterwards, on the success path and
		/// on the protocol-error path.
		/// </summary>
		private void SetOrder(EABCCSPSServerDataRecieveEventArgs e)
		{
			int deviceIdent = -1;
			Int32.TryParse(e.Parameter1, out deviceIdent);
			string orderString = e.GetParametersAsStringStartByParameter2();

			IBCDDevicePlugIn plugin = GetDevicePlugin(deviceIdent);
			// A plugin is found only if the device exists, so both checks reply
			// UNKNOWN_DEVICE_ERROR.
			if (deviceIdent < 0 || plugin == null)
			{
				e.ResponseIo = ComSpsController.UNKNOWN_DEVICE_ERROR;
				return;
			}
			
			_device = GetRelevantDevice(deviceIdent);
			if (_device == null)
			{
				e.ResponseIo = ComSpsController.UNKNOWN_DEVICE_ERROR;
				return;
			}
			
			SetToMeasurementModeConfig();

			// The using block disposes the protocol handler before the measurement task is
			// restarted below.
			using (IBCCCommunicationProtocol pHandler = plugin.GetCommunicationProtocol(_device.CommunicationSettings, (CBCDDeviceBase)_device))
			{
				// Both the start result and the handler's error code must be Ok; otherwise the
				// reply is DEVICE_PROTOCOL_ERROR and the paused task is restarted.
				if (pHandler.StartCommunication() != EBCCCommunicationErrors.Ok || pHandler.ErrorCode != EBCCCommunicationErrors.Ok)
				{
					e.ResponseIo = ComSpsController.DEVICE_PROTOCOL_ERROR;
					SetToMeasurementMode();
					return;
				}
				
				if (pHandler.SendCommand(orderString))
					e.ResponseIo = ComSpsController.COMMAND_IO;
				else
				{
					// Timeout and lost answer sync map to DEVICE_TIMEOUT_ERROR; any other failure
					// maps to DEVICE_COMMAND_NIO.
					if (pHandler.ErrorCode == EBCCCommunicationErrors.TimeOut || pHandler.ErrorCode == EBCCCommunicationErrors.AnswerSyncLost)
						e.ResponseIo = ComSpsController.DEVICE_TIMEOUT_ERROR;
					else if (pHandler.ErrorCode == EBCCCommunicationErrors.CommandNotSupported)
						e.ResponseIo = ComSpsController.DEVICE_COMMAND_NIO;
					else
						e.ResponseIo = ComSpsController.DEVICE_COMMAND_NIO;
				}

				// Orders containing "?" after the first character count as queries, and the device
				// payload is returned as the reply value whatever the send result was. Example:
				// "PRNR?" has "?" at index 4; a "?" at index 0 returns nothing.
				if (orderString.IndexOf("?") > 0)
				{
					e.ResponseValue = pHandler.Payload;
				}
			}

			SetToMeasurementMode();
		}

		/// <summary>
		/// y2 picks MeasDokuY2 instead of MeasDoku. Like the other plain set and get handlers, it
		/// only changes the device object in memory and does not talk to the device.
		/// </summary>
		private void SetComponentName(bool y2, EABCCSPSServerDataRecieveEventArgs e)
		{
			int deviceIdent = -1;
			Int32.TryParse(e.Parameter1, out deviceIdent);
			string name = CBCUFormat.FilterAllowedChars(e.GetParametersAsStringStartByParameter2(), 
																"abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~äöüÄÖÜ,ß€^\'; ");
			_device = GetRelevantDevice(deviceIdent);
			if (deviceIdent < 0 || _device == null)
			{
				e.ResponseIo = ComSpsController.UNKNOWN_DEVICE_ERROR;
				return;
			}

			if (y2)
				_device.MeasDokuY2.ComponentValue = name;
			else
				_device.MeasDoku.ComponentValue = name;
			
			e.ResponseIo = ComSpsController.COMMAND_IO;
		}

		/// <summary>
		/// Returns the component of MeasDokuY2 or MeasDoku for the device given in Parameter1.
		/// </summary>
		private void GetComponentName(bool y2, EABCCSPSServerDataRecieveEventArgs e)
		{
			int deviceIdent = -1;
			Int32.TryParse(e.Parameter1, out deviceIdent);
			_device = GetRelevantDevice(deviceIdent);
			if (deviceIdent < 0 || _device == null)
			{
				e.ResponseIo = ComSpsController.UNKNOWN_DEVICE_ERROR;
				return;
			}

			if (y2)
				e.ResponseValue = _device.MeasDokuY2.ComponentValue;
			else
				e.ResponseValue = _device.MeasDoku.ComponentValue;
			
			e.ResponseIo = ComSpsController.COMMAND_IO;
		}

		/// <summary>
		/// Only digits are kept, so "12a3" is stored as 123. If no digit remains, Convert.ToInt64
		/// throws on the empty string, and the dispatcher replies SERVER_INTERNAL_ERROR.
		/// </summary>
		private void SetNumberSerial(bool y2, EABCCSPSServerDataRecieveEventArgs e)
		{
			int deviceIdent = -1;
			Int32.TryParse(e.Parameter1, out deviceIdent);
			string productMemoryStr = CBCUFormat.FilterAllowedChars(e.GetParametersAsStringStartByParameter2(), "0123456789");
			_device = GetRelevantDevice(deviceIdent);
			if (deviceIdent < 0 || _device == null)
			{
				e.ResponseIo = ComSpsController.UNKNOWN_DEVICE_ERROR;
				return;
			}

			if (y2)
				_device.MeasDokuY2.SerialValue = (uint)Convert.ToInt64(productMemoryStr);
			else
				_device.MeasDoku.SerialValue = (uint)Convert.ToInt64(productMemoryStr);
			
			e.ResponseIo = ComSpsController.COMMAND_IO;
		}

		/// <summary>
		/// Returns the product memory of MeasDokuY2 or MeasDoku as decimal text.
		/// </summary>
		private void GetNumberSerial(bool y2, EABCCSPSServerDataRecieveEventArgs e)
		{
			int deviceIdent = -1;
			Int32.TryParse(e.Parameter1, out deviceIdent);
			_device = GetRelevantDevice(deviceIdent);
			if (deviceIdent < 0 || _device == null)
			{
				e.ResponseIo = ComSpsController.UNKNOWN_DEVICE_ERROR;
				return;
			}

			if (y2)
				e.ResponseValue = _device.MeasDokuY2.SerialValue.ToString();
			else
				e.ResponseValue = _device.MeasDoku.SerialValue.ToString();
				
			e.ResponseIo = ComSpsController.COMMAND_IO;
		}

		/// <summary>
		/// param2 picks SerialP2Value over SerialP1Value, and y2 picks MeasDokuY2 over MeasDoku,
		/// giving four targets for SP1, SP12, SP2 and SP22.
		/// </summary>
		private void SetParameter(bool y2, bool param2, EABCCSPSServerDataRecieveEventArgs e)
		{
			int deviceIdent = -1;
			Int32.TryParse(e.Parameter1, out deviceIdent);
			string paramStr = CBCUFormat.FilterAllowedChars(e.GetParametersAsStringStartByParameter2(), 
																"abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~äöüÄÖÜ,ß€^\'; ");
			_device = GetRelevantDevice(deviceIdent);
			if (deviceIdent < 0 || _device == null)
			{
				e.ResponseIo = ComSpsController.UNKNOWN_DEVICE_ERROR;
				return;
			}

			if (param2)
			{
				if (y2)
					_device.MeasDokuY2.SerialP2Value = paramStr;
				else
					_device.MeasDoku.SerialP2Value = paramStr;
			}
			else
			{
				if (y2)
					_device.MeasDokuY2.SerialP1Value = paramStr;
				else
					_device.MeasDoku.SerialP1Value = paramStr;
			}

			e.ResponseIo = ComSpsController.COMMAND_IO;
		}

		/// <summary>
		/// Same selection as SetParameter, returning the stored value.
		/// </summary>
		private void GetParameter(bool y2, bool param2, EABCCSPSServerDataRecieveEventArgs e)
		{
			int deviceIdent = -1;
			Int32.TryParse(e.Parameter1, out deviceIdent);
			_device = GetRelevantDevice(deviceIdent);
			if (deviceIdent < 0 || _device == null)
			{
				e.ResponseIo = ComSpsController.UNKNOWN_DEVICE_ERROR;
				return;
			}

			if (param2)
			{
				if (y2)
					e.ResponseValue = _device.MeasDokuY2.SerialP2Value.ToString();
				else
					e.ResponseValue = _device.MeasDoku.SerialP2Value.ToString();
			}
			else
			{
				if (y2)
					e.ResponseValue = _device.MeasDokuY2.SerialP1Value.ToString();
				else
					e.ResponseValue = _device.MeasDoku.SerialP1Value.ToString();
			}
				
			e.ResponseIo = ComSpsController.COMMAND_IO;
		}

		/// <summary>
		/// Stores the filtered batch text in MeasDokuY2 or MeasDoku of the device.
		/// </summary>
		private void SetBatch(bool y2, EABCCSPSServerDataRecieveEventArgs e)
		{
			int deviceIdent = -1;
			Int32.TryParse(e.Parameter1, out deviceIdent);
			string batchStr = CBCUFormat.FilterAllowedChars(e.GetParametersAsStringStartByParameter2(), 
																"abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789+-_&%$#!=§.()@~äöüÄÖÜ,ß€^\'; ");
			_device = GetRelevantDevice(deviceIdent);
			if (deviceIdent < 0 || _device == null)
			{
				e.ResponseIo = ComSpsController.UNKNOWN_DEVICE_ERROR;
				return;
			}

			if (y2)
				_device.MeasDokuY2.BatchValue = batchStr;
			else
				_device.MeasDoku.BatchValue = batchStr;
			
			e.ResponseIo = ComSpsController.COMMAND_IO;
		}

		/// <summary>
		/// Returns the batch of MeasDokuY2 or MeasDoku for the device given in Parameter1.
		/// </summary>
		private void GetBatch(bool y2, EABCCSPSServerDataRecieveEventArgs e)
		{
			int deviceIdent = -1;
			Int32.TryParse(e.Parameter1, out deviceIdent);
			_device = GetRelevantDevice(deviceIdent);
			if (deviceIdent < 0 || _device == null)
			{
				e.ResponseIo = ComSpsController.UNKNOWN_DEVICE_ERROR;
				return;
			}

			if (y2)
				e.ResponseValue = _device.MeasDokuY2.BatchValue;
			else
				e.ResponseValue = _device.MeasDoku.BatchValue;
			
			e.ResponseIo = ComSpsController.COMMAND_IO;
		}

		/// <summary>
		/// Remarks use the wider filter set, including characters such as / ? &lt; &gt; : and *.
		/// </summary>
		private void SetRemark(bool y2, EABCCSPSServerDataRecieveEventArgs e)
		{
			int deviceIdent = -1;
			Int32.TryParse(e.Parameter1, out deviceIdent);
			string remarkStr = CBCUFormat.FilterAllowedChars(e.GetParametersAsStringStartByParameter2(), 
																"abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ+-0123456789_ !§.$%&/()=?{}\\´*+~#':;µ<>|@ÄÖÜäöü,ß€^");
			_device = GetRelevantDevice(deviceIdent);
			if (deviceIdent < 0 || _device == null)
			{
				e.ResponseIo = ComSpsController.UNKNOWN_DEVICE_ERROR;
				return;
			}

			if (y2)
				_device.MeasDokuY2.Remarks = remarkStr;
			else
				_device.MeasDoku.Remarks = remarkStr;
			
			e.ResponseIo = ComSpsController.COMMAND_IO;
		}

		/// <summary>
		/// Returns the remark of MeasDokuY2 or MeasDoku for the device given in Parameter1.
		/// </summary>
		private void GetRemark(bool y2, EABCCSPSServerDataRecieveEventArgs e)
		{
			int deviceIdent = -1;
			Int32.TryParse(e.Parameter1, out deviceIdent);
			_device = GetRelevantDevice(deviceIdent);
			if (deviceIdent < 0 || _device == null)
			{
				e.ResponseIo = ComSpsController.UNKNOWN_DEVICE_ERROR;
				return;
			}

			if (y2)
				e.ResponseValue = _device.MeasDokuY2.Remarks;
			else
				e.ResponseValue = _device.MeasDoku.Remarks;
			
			e.ResponseIo = ComSpsController.COMMAND_IO;
		}
		#endregion

		#region Device - Functions
		/// <summary>
		/// Restarts the task paused by SetToMeasurementModeConfig, and only when that call found it
		/// measuring. It waits up to 2000 ms for the Measurement state and returns true whether or
		/// not that state was reached.
		/// </summary>
		private bool SetToMeasurementMode()
		{
			if (_measTask != null && _measTask.State != EBCMMeasurementDeviceState.Measurement && _MeasStateRestart)
			{
				_measTask.Start();
				Stopwatch sw = new Stopwatch();
				sw.Start();
				while (_measTask.State != EBCMMeasurementDeviceState.Measurement && sw.ElapsedMilliseconds < 2000)
					Application.DoEvents();
			}

			return true;
		}

		/// <summary>
		/// Finds the measurement task of _device in every group. The task is remembered only if it
		/// is in an active state, i.e. not Config, Ready or Disconnected. A measuring task is
		/// switched to config mode and awaited for up to 2000 ms until Ready. The result tells
		/// whether a task for the device exists; both callers ignore it.
		/// </summary>
		private bool SetToMeasurementModeConfig()
		{
			bool foundDevice = false;

			if (AppContext.MeasurementMode != null)
			{
				foreach (IBCMMeasurementGroupeTask taskGroup in AppContext.MeasurementMode.Groups)
				{
					foreach (IBCMMeasurementDeviceTask task in taskGroup.MeasTasks)
					{
						if (task.Device.Equals(_device))
						{
							if (task.State != EBCMMeasurementDeviceState.Config && task.State != EBCMMeasurementDeviceState.Ready && task.State != EBCMMeasurementDeviceState.Disconnected)
								_measTask = task;

							foundDevice = true;
							// The break leaves only the inner loop, so the remaining groups are
							// still searched; a later match that is active replaces _measTask.
							break;
						}
					}
				}

				if (_measTask != null && _measTask.State == EBCMMeasurementDeviceState.Measurement)
				{
					// Recording the pause here lets SetToMeasurementMode restart exactly this task
					// once the device command is done.
					_MeasStateRestart = true;
					_measTask.Config();
					Stopwatch sw = new Stopwatch();
					sw.Start();
					while (_measTask.State != EBCMMeasurementDeviceState.Ready && sw.ElapsedMilliseconds < 2000)
						Application.DoEvents();
				}
			}
			
			return foundDevice;
		}

		/// <summary>
		/// Searched die passende Device anhand der SPS Ident Nummer.
		/// </summary>
		/// <param name="spsIdent">SPS Ident Nummer</param>
		private IBCDDevice GetRelevantDevice(int spsIdent)
		{
			// The first device with a matching SpsIdent wins when idents repeat; no match returns
			// null.
			return Program.Settings.DeviceListController.DeviceList.GetDeviceList().FirstOrDefault(d => d.SpsIdent == spsIdent);
		}

		/// <summary>
		/// Resolves the device by its SPS ident, then the plugin by the device's type name; an
		/// unknown ident gives null without asking the device manager.
		/// </summary>
		private IBCDDevicePlugIn GetDevicePlugin(int spsIdent)
		{
			IBCDDevice device = GetRelevantDevice(spsIdent);
			if (device == null)
				return null;

			return _deviceManager.GetDevice(device.DeviceTypeName);
		}
		#endregion

		/// <summary>
		/// Passes only when every open form's caption is the product name or the measurement mode
		/// caption; any other open window makes the command reply FUNCTION_NOT_EXECUTABLE.
		/// </summary>
		private bool CeckProgramDialogsIsOk(ref EABCCSPSServerDataRecieveEventArgs e)
		{
			foreach (Form form in Application.OpenForms)
				if (form.Text != Application.ProductName && form.Text != Resources.MeasurementModeDigiControl)
				{
					e.ResponseIo = ComSpsController.FUNCTION_NOT_EXECUTABLE;
					return false;
				}

			return true;
		}

		/// <summary>
		/// Checks run in a fixed order, each with its own reply code: the ident must parse
		/// (UNKNOWN_DEVICE_ERROR), the file must exist (FILE_PATH_ERROR), the plugin and device
		/// must exist, the file must load, and its type must match. Only then is the measurement
		/// task paused, the parameters are written and the task is restarted.
		/// </summary>
		private void UploadFile(EABCCSPSServerDataRecieveEventArgs e)
		{
			bool done = false;
			int deviceIdent = -1;
			string filepath = "";

			// Unlike the other device handlers, a non-numeric ident is refused here instead of
			// being looked up as 0.
			if (!Int32.TryParse(e.Parameter1, out deviceIdent))
			{
				e.ResponseIo = ComSpsController.UNKNOWN_DEVICE_ERROR;
				return;
			}

			filepath = e.GetParametersAsStringStartByParameter2();
            // Quotes are removed so that a path sent as "C:\a b\x.par" can be used as is.
            // LoadDeviceList does the same.
            filepath = filepath.Replace("\"", "");

			if (!CBCUFilePaths.FileExists(filepath))
			{
				e.ResponseIo = ComSpsController.FILE_PATH_ERROR;
				return;
			}

			IBCDDevicePlugIn plugin = GetDevicePlugin(deviceIdent);
			_device = GetRelevantDevice(deviceIdent);

			if (plugin == null || _device == null)
			{
				e.ResponseIo = ComSpsController.UNKNOWN_DEVICE_ERROR;
				return;
			}

			IBCPDeviceParameters para = plugin.LoadDeviceParameterObjectFromFile(filepath);
			if (para == null)
			{
				e.ResponseIo = ComSpsController.FILE_PATH_ERROR;
				return;
			}

			// The loaded parameter set must carry the ident "para" followed by the plugin's device
			// name, e.g. "paraX" for a device named "X"; otherwise the reply is
			// WRONG_DEVICE_TYPE_ERROR.
			if (!para.Info_Ident.Equals(String.Format("para{0}", plugin.DeviceName)))
			{
				e.ResponseIo = ComSpsController.WRONG_DEVICE_TYPE_ERROR;
				return;
			}

			SetToMeasurementModeConfig();
            // The reply reflects only the write result; the restart that follows does not change
            // it.
            done = plugin.WriteParameterToDevice(_device, para, true);
			e.ResponseIo = done ? ComSpsController.COMMAND_IO : ComSpsController.COMMAND_NIO;
			SetToMeasurementMode();
		}

		/// <summary>
		/// Refused while another dialog is open, as when starting measurement, then loads the list
		/// from the unquoted path and replies with the result of LoadList.
		/// </summary>
		private void LoadDeviceList(EABCCSPSServerDataRecieveEventArgs e)
		{
			if (!CeckProgramDialogsIsOk(ref e))
				return;

			bool done = false;
			string filepath = e.GetParametersAsStringStartByParameter1();
            filepath = filepath.Replace("\"", "");

			if (!CBCUFilePaths.FileExists(filepath))
			{
				e.ResponseIo = ComSpsController.FILE_PATH_ERROR;
				return;
			}

			done = Program.Settings.DeviceListController.LoadList(filepath, true);
			e.ResponseIo = done ? ComSpsController.COMMAND_IO : ComSpsController.COMMAND_NIO;
		}

		/// <summary>
		/// The whole parameter text from Parameter1 on becomes the current user name, without
		/// character filtering.
		/// </summary>
		private void SetUser(EABCCSPSServerDataRecieveEventArgs e)
		{
			Program.AppContext.ApplicationSettings.CurrentUsername = e.GetParametersAsStringStartByParameter1();
			e.ResponseIo = ComSpsController.COMMAND_IO;
		}

		private void GetUser(EABCCSPSServerDataRecieveEventArgs e)
		{
			e.ResponseValue = Program.AppContext.ApplicationSettings.CurrentUsername;
			e.ResponseIo = ComSpsController.COMMAND_IO;
		}

		/// <summary>
		/// Loads a measurement file and prints its report directly, with no print dialog. The
		/// device type is taken from the file extension with any ".meas" text removed; when no
		/// plugin matches, the reply is FILE_PATH_ERROR.
		/// </summary>
		private void PrintProtocol(EABCCSPSServerDataRecieveEventArgs e)
		{
			bool done = false;
			string filepath = e.GetParametersAsStringStartByParameter1();
            filepath = filepath.Replace("\"", "");

			if (!CBCUFilePaths.FileExists(filepath))
			{
				e.ResponseIo = ComSpsController.FILE_PATH_ERROR;
				return;
			}

			string ident = Path.GetExtension(filepath);
            ident = ident.Replace(".meas", "");
			IBCDDevicePlugIn plugin = _deviceManager.GetDevice(ident);
			if (plugin == null)
			{
				e.ResponseIo = ComSpsController.FILE_PATH_ERROR;
				return;
			}

			IBCPMeasParameters measpara = plugin.LoadMeasFile(filepath);
			
			CBCRReportObject report = plugin.GetReportObjectForPrint(measpara);
			
			IBCRReportMeasProtocol reportDocu = AppContext.GetService<IBCRReportMeasProtocol>();
			// IsDesign false and DirectPrintWithoutDialogOptions true make the report print at
			// once rather than open for editing or ask for options.
			CBCPReportOptions reportOptions = new CBCPReportOptions { IsDesign = false, DirectPrintWithoutDialogOptions = true };

			reportDocu.InitializeReport(null, report, reportOptions);
			
			done = reportDocu.Print();
			
			// The reply is COMMAND_IO only when Print reports success.
			e.ResponseIo = done ? ComSpsController.COMMAND_IO : ComSpsController.COMMAND_NIO;
		}
	}
}
