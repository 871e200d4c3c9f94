/*
 * Adapts one measuring device type to the host application's plug-in model by overriding the base
 * plug-in's hooks for connection setup, identification, status checks, parameter files, dialogs,
 * measurement tasks and export. Nearly every device operation follows the same pattern: build a
 * protocol object from the device's communication settings with GetCommunicationProtocol, call
 * StartCommunication, send short text commands, check both the send result and ErrorCode, then
 * read Payload. InitializeInternal must run first, because it fills the file-extension table, the
 * firmware range and the interface options that later methods read. Heavier work is delegated to
 * read-writer, export and report services resolved from AppContext, while this class owns only the
 * dialogs and the order of calls.
 */
#region Using statements...
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Settings;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.DeviceManager.Contracts.ComOptions;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.DeviceManager.Implementations.ComOptions;
using MeldaTra.Factory.Services;
using MeldaTra.Graph;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Enums;
using MeldaTra.Persistence.Implementations;
using MeldaTra.Persistence.Implementations.IniApi;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Reporting.Objects;
using MeldaTra.UI.Forms;
using MeldaTra.Utilities.File;
using MeldaTra.Utilities.Format;
using MeldaTra.Factory.Contracts;

using GALSAZA.Device.DC9310.Communication.Protocol;
using GALSAZA.Device.DC9311.Communication;
using GALSAZA.Device.DC9311.Communication.Protocol;
using GALSAZA.Device.DC9311.Device;
using GALSAZA.Device.DC9311.Graphen;
using MeldaTra.Resources.Contracts;
using GALSAZA.Device.DC9311.Meas;
using GALSAZA.Device.DC9311.Meas.Excel;
using GALSAZA.Device.DC9311.Meas.Parameter;
using GALSAZA.Device.DC9311.Meas.Reporting;
using GALSAZA.Device.DC9311.Meas.Sql;
using GALSAZA.Device.DC9311.Parameter;
using GALSAZA.Device.DC9311.Parameter.Program;
using GALSAZA.Device.DC9311.Parameter.TEDS;
using GALSAZA.Device.DC9311.Properties;
using GALSAZA.Device.DC9311.Report;
using GALSAZA.Device.DC9311.UI.Forms;
using GALSAZA.Device.DC9311.UI.Forms.Controls.Measure;
using ClockSyncForm = GALSAZA.Device.DC9307.UI.Forms.ClockSyncForm;
using ErrorLogForm = GALSAZA.Device.DC9307.UI.Forms.ErrorLogForm;
using FlashFirmwareForm = GALSAZA.Device.DC9307.UI.Forms.FlashFirmwareForm;
using EditProgramdataForm = GALSAZA.Device.DC2311.UI.Forms.EditProgramdataForm;
using ProgramEditFormMode = GALSAZA.Device.DC2311.UI.Forms.ProgramEditFormMode;
#endregion


namespace GALSAZA.Device.DC9311
{
	/// <summary>
	/// Device plug-in whose members mostly open a short-lived connection per call, so no connection
	/// state is kept between calls apart from what is written back onto the device object.
	/// </summary>
	public class CBD9311Pluging : CBCDDevicePlugInBase
	{
		#region CBCDDevicePlugInBase ...

		/// <summary>
		/// Fills the plug-in's fixed description once, after the base class has set up its own
		/// state.
		/// </summary>
		protected override void InitializeInternal()
		{
			// The base initialisation runs first so that the values assigned below replace any
			// defaults it sets.
			base.InitializeInternal();

			//Pflichtangaben
			TypName = "9311";
			// Identifier stamped into Info_Ident on every parameter object this plug-in creates or
			// reads, so persisted parameter sets can be matched to this device type.
			ParameterIdentification = "para9311";

			// Maps each file kind handled by the plug-in to its dialog filter data; the save, load
			// and flash dialogs further down look entries up here by EBCUFileTyps, so a kind used
			// there but missing here throws on lookup.
			FileExtensionDictionary = new CBCUFileExtensionDictonary();
			// Parameter sets use the "para" addon; every entry shares the same program name and
			// device-type extension and differs only in type name and addon.
			FileExtensionDictionary.Add(EBCUFileTyps.Parameter, new CBCUFileFilterAndExtensions
			                                                    {
				                                                    ProgName = Resources.Digiforce,
				                                                    FileTypeName = Resources.FileTypeNameParameter,
				                                                    ExtensionAddon = "para",
				                                                    DeviceName = "9311",
				                                                    DeviceTypeExtension = "9311",
			                                                    });
			// Measurement files use the "meas" addon.
			FileExtensionDictionary.Add(EBCUFileTyps.Measurement, new CBCUFileFilterAndExtensions
			                                                      {
				                                                      ProgName = Resources.Digiforce,
				                                                      FileTypeName = Resources.FileTypeNameMeas,
				                                                      ExtensionAddon = "meas",
				                                                      DeviceName = "9311",
				                                                      DeviceTypeExtension = "9311",
			                                                      });
			// Measurement logs use the "mlog" addon.
			FileExtensionDictionary.Add(EBCUFileTyps.Measurementlog, new CBCUFileFilterAndExtensions
			                                                         {
				                                                         ProgName = Resources.Digiforce,
				                                                         FileTypeName = Resources.FileTypeNameMeaslog,
				                                                         ExtensionAddon = "mlog",
				                                                         DeviceName = "9311",
				                                                         DeviceTypeExtension = "9311",
			                                                         });
			// Error logs use the "erlg" addon.
			FileExtensionDictionary.Add(EBCUFileTyps.Errorlog, new CBCUFileFilterAndExtensions
			                                                   {
				                                                   ProgName = Resources.Digiforce,
				                                                   FileTypeName = Resources.FileTypeNameErrorlog,
				                                                   ExtensionAddon = "erlg",
				                                                   DeviceName = "9311",
				                                                   DeviceTypeExtension = "9311",
			                                                   });
			// Fieldbus flash files use the "nex" addon; FlashNetFXFile takes its open-dialog
			// filter from this entry.
			FileExtensionDictionary.Add(EBCUFileTyps.NetX, new CBCUFileFilterAndExtensions
			                                               {
				                                               ProgName = Resources.Digiforce,
				                                               FileTypeName = Resources.FileTypeNameNetX,
				                                               ExtensionAddon = "nex",
				                                               DeviceName = "9311",
				                                               DeviceTypeExtension = "9311",
			                                               });
			// Device firmware images use the "bin" addon.
			FileExtensionDictionary.Add(EBCUFileTyps.Firmware, new CBCUFileFilterAndExtensions
			                                                   {
				                                                   ProgName = Resources.Digiforce,
				                                                   FileTypeName = Resources.FileTypeNameDeviceFirmware,
				                                                   ExtensionAddon = "bin",
				                                                   DeviceName = "9311",
				                                                   DeviceTypeExtension = "9311",
			                                                   });

			// IdentDevice rejects any firmware whose version number falls outside this inclusive
			// range; with 0 to 99999999, every version that parses as a non-negative integer of at
			// most eight digits is accepted.
			FirmeWareSupportMin = 0;
			// IdentDevice keeps at most six characters of the version, so the largest number it
			// can produce is 999999, well inside this maximum.
			FirmeWareSupportMax = 99999999;

			// Describes which interfaces the device supports and which settings the user may
			// change; only USB and UDP are configured here.
			CommunicationOptions = new CBCDDeviceComOptionsBase();
			//Usb
			CommunicationOptions.Usb = new CBCDDeviceComOptionsSerialBase
			                           {
				                           BccDefault = false,
				                           BccEditable = true,
				                           BccSupport = true,
				                           AddressSupport = true,
				                           AddressDefault = 0,
				                           AddressMin = 0,
				                           AddressMax = 0,
				                           BaudRateDefault = 921600
			                           };
			// 921600 is the only baud rate offered, so it matches BaudRateDefault and the user has
			// nothing else to pick.
			CommunicationOptions.Usb.BaudRates.AddRange(new[] {921600});
			// Only one serial data format is listed, so the serial framing is fixed.
			CommunicationOptions.Usb.SerialDataFormats.AddRange(new[] {EBCCSerialDataFormats.EVEN_8_8_1});
			//Ethernet
			CommunicationOptions.Udp = new CBCDDeviceComOptionsEthernetBase
			                           {
				                           IpAddressEditable = true,
				                           BccDefault = true,
				                           BccEditable = false,
				                           BccSupport = true,
				                           CryptSupport = true,
				                           CryptDefault = false,
				                           CryptEditable = true,
				                           DefaultPort = 7292,
				                           PortMin = 0,
				                           PortMax = 65535,
			                           };
		}

		/// <summary>
		/// Switches the culture of the plug-in's resource strings, so message boxes and dialogs
		/// opened afterwards use the newly selected language.
		/// </summary>
		protected override void ResMan_LanguageChanged(object sender, BCRResManLanguageChangedEventsArg e)
		{
			// Only the resource culture changes; forms that are already open keep the texts they
			// loaded.
			Resources.Culture = e.Culture;
		}

		#endregion

		#region Device Operation

		public override bool StartAndWaitForNewMeasurement(IBCDDevice device, int timeout, bool showMessage)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Confirms that the device at the configured address is the expected unit and is free of
		/// errors, storing the status values it reads onto the device object as it goes. It runs
		/// SERN?, USST? and, for blackbox devices only, DEST?, and returns true when the serial
		/// matches and, for blackbox devices, when the DEST state byte is zero.
		/// </summary>
		public override bool CheckDeviceErrorStateOk(IBCDDevice device, bool showMessage)
		{
			// GetCommunicationProtocol picks a serial or UDP protocol according to the device's
			// interface type.
			using (var protocol = GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
			{
				// Any exception in the sequence, including a parse failure on a malformed payload,
				// is turned into a false result by the catch below.
				try
				{
					// Opens the port; a failure here means the device could not be reached at all.
					var errorOccured = protocol.StartCommunication();
					if (errorOccured != EBCCCommunicationErrors.None)
					{
						// Messages are shown only when the caller asks for them; IdentDevice
						// passes false so that detection stays silent.
						if (showMessage) MessageBox.Show(Resources.ErrorTimoCheckDeviceMessageText, Resources.ErrorTimoCheckDeviceMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
						return false;
					}

					// Asks the device for its serial number, which arrives in Payload.
					var sendOk = protocol.SendCommand("SERN?");
					if (!sendOk || protocol.ErrorCode != EBCCCommunicationErrors.None)
					{
						if (showMessage) MessageBox.Show(Resources.ErrorTimoCheckDeviceMessageText, Resources.ErrorTimoCheckDeviceMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
						// A failed send or a protocol error both count as an unreachable device.
						return false;
					}

					//Gerät anhand Seriennummer finden
					if (device.Serial.Trim() != protocol.Payload.Trim())
					{
						// Both sides are trimmed before the comparison, so padding around the
						// serial does not cause a mismatch.
						if (showMessage)
						{
							string messageText = string.Format(Resources.ErrorDetectedDeviceMessage, device.Serial, protocol.Payload.Trim());
							var resultButton = MessageBox.Show(messageText, Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
						// A different serial means another unit answers at this address; the
						// stored device is not updated from it.
						return false;
					}

					//Status abfragen
					sendOk = protocol.SendCommand("USST?");
					if (!sendOk || protocol.ErrorCode != EBCCCommunicationErrors.None)
					{
						if (showMessage)
						{
							MessageBox.Show(Resources.ErrorWhileCommunicateMessage, Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
							return false;
						}
					}
					else
					{
						// Online is set only after a successful USST? exchange.
						device.Online = true;
					}

					// USST? returns comma-separated fields; the first is a decimal status and the
					// second is kept as text, e.g. "3,1234" gives UsstStatus 3 and UsstFreeMemory
					// "1234". A payload with fewer than two fields throws and the method returns
					// false.
					var payloadTemp = protocol.Payload.Split(',');
					// USST is only Powerup and Power draw test -> USSTW is live measurement
					((CBD9311Device) device).UsstStatus = (byte) Int32.Parse(payloadTemp[0]);
					((CBD9311Device) device).UsstFreeMemory = payloadTemp[1];

					// Non-blackbox devices stop here, so DEST values are read and checked only on
					// blackbox units.
					if (!((CBD9311Device) device).IsBlackbox) return true;

					//Status abfragen
					sendOk = protocol.SendCommand("DEST?");
					if (!sendOk || protocol.ErrorCode != EBCCCommunicationErrors.None)
					{
						if (showMessage)
						{
							MessageBox.Show(Resources.ErrorWhileCommunicateMessage, Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
							return false;
						}
					}

					// DEST? fields are hexadecimal, e.g. "41,0A" gives DESTDeviceState 0x41 (65)
					// and DESTDeviceInfo 0x0A (10).
					payloadTemp = protocol.Payload.Split(',');
					((CBD9311Device) device).DESTDeviceState = (byte) Int32.Parse(payloadTemp[0], NumberStyles.HexNumber);
					((CBD9311Device) device).DESTDeviceInfo = (byte) Int32.Parse(payloadTemp[1], NumberStyles.HexNumber);

					// With a non-zero state the decoded bit list from GetDeviceErrorText is shown,
					// again only when messages are requested.
					if (((CBD9311Device) device).DESTDeviceState > 0 & showMessage)
					{
						MessageBox.Show(GetDeviceErrorText(((CBD9311Device) device).DESTDeviceState, ((CBD9311Device) device).DESTDeviceInfo), Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}

					// Any set bit in the state byte makes the check fail, including bits that
					// GetDeviceErrorText has no text for.
					return ((CBD9311Device) device).DESTDeviceState == 0;
				}
				catch (Exception)
				{
					return false;
				}
				finally
				{
					// The port is closed in every path, including early returns and exceptions.
					protocol.ClosePort();
					protocol.Dispose();
				}
			}
		}

		/// <summary>
		/// Builds a message from the DEST state byte: one "- text" line per known set bit (0, 1, 2,
		/// 6 and 7), framed by a leading and a trailing resource text. For example, state 0x41 sets
		/// bits 0 and 6 and yields two lines. Bits 3 to 5 and the deviceInfo argument add no text.
		/// </summary>
		public string GetDeviceErrorText(byte deviceState, byte deviceInfo)
		{
			// Starts empty so that the framing text below wraps only the bit lines that apply.
			string decodedErrorMessage = "";
			//Bit 0: HW ADC error
			if ((deviceState & 0x01) != 0) decodedErrorMessage += string.Format("- {0}\n", Resources.DESTErrorMessageDeviceStateBit0);
			//Bit 1: Check APU-ADC failed (APU state = 20000411h)
			if (((deviceState >> 1) & 0x01) != 0) decodedErrorMessage += string.Format("- {0}\n", Resources.DESTErrorMessageDeviceStateBit1);
			//Bit 2: Check APU arithmetic failed (APU state = 20000411h)
			if (((deviceState >> 2) & 0x01) != 0) decodedErrorMessage += string.Format("- {0}\n", Resources.DESTErrorMessageDeviceStateBit2);
			//Bit 6:  init error
			if (((deviceState >> 6) & 0x01) != 0) decodedErrorMessage += string.Format("- {0}\n", Resources.DESTErrorMessageDeviceStateBit6);
			//Bit 7:  HW ADC critical error
			if (((deviceState >> 7) & 0x01) != 0) decodedErrorMessage += string.Format("- {0}\n", Resources.DESTErrorMessageDeviceStateBit7);
			// The header is put in front after all bit lines are collected, so it always comes
			// first.
			decodedErrorMessage = $"{Resources.DESTErrorMessageText1}\n\n" + decodedErrorMessage;
			decodedErrorMessage += $"\n{Resources.DESTErrorMessageText2}";
			return decodedErrorMessage;
		}

		/// <summary>
		/// Decides whether parameters may be written: blackbox devices always may, while other
		/// devices are asked with ZUDI? and, when access is restricted, the user must enter the
		/// master password read from the device. Messages are shown on every failure.
		/// </summary>
		public override bool ZugriffDigiControlErlaubt(IBCDDevice device)
		{
			// DigiControl can be freely read for Advanced devices.
			if (((CBD9311Device) device).IsBlackbox) return true;

			// Opens its own connection, separate from the one WriteParameterToDevice opens
			// afterwards.
			using (var protocol = GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
			{
				var errorOccured = protocol.StartCommunication();
				if (errorOccured != EBCCCommunicationErrors.None)
				{
					MessageBox.Show(Resources.ErrorTimoCheckDeviceMessageText, Resources.ErrorTimoCheckDeviceMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
				//DigiControl-Zugriff abfragen
				var sendOk = protocol.SendCommand("ZUDI?");
				if (!sendOk || protocol.ErrorCode != EBCCCommunicationErrors.None)
				{
					MessageBox.Show(Resources.ErrorTimoCheckDeviceMessageText, Resources.ErrorTimoCheckDeviceMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}

				var payload = protocol.Payload;
				// Contains checks for any "0" character in the payload, so for example both "0"
				// and "10" take the password branch.
				if (payload.Contains("0"))
				{
					// The master password is fetched from the device with MPAS? and handed to the
					// dialog, which compares the user's entry with it.
					sendOk = protocol.SendCommand("MPAS?");
					if (!sendOk || protocol.ErrorCode != EBCCCommunicationErrors.None)
					{
						MessageBox.Show(Resources.ErrorWhileCommunicateMessage, Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
						return false;
					}

					string masterPassword = protocol.Payload;

					// The two trailing 4s are passed on to CheckPassword as they stand.
					var pwCheckForm = new CheckPassword(masterPassword, Resources.MessageDigiControlAccessProtectionLevel, Resources.MasterPasswordVerification, Resources.PleaseEnterDigiforceMasterPassword, 4, 4);
					pwCheckForm.ShowDialog();
					// Closing or cancelling the dialog denies access.
					if (pwCheckForm.DialogResult != DialogResult.OK) return false;
					return true;
				}
				else
				{
					return true;
				}
			}
		}

		public override bool StopResistanceMeasurement(IBCDDevice device, IBCCCommunicationProtocol protocol)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public override EBCDMeasurementTypes CheckDauermessungAktiv(IBCDDevice device, ref long lastCounter)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public override bool DeleteResistomatDatalogger(IBCDDevice device)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		#endregion Device Operation

		#region Device Verwaltende Methoden..

		/// <summary>
		/// Always reports support; IdentDevice stores this result in MeasurementModeIsSupported.
		/// </summary>
		public override bool CheckDeviceIsSupported(CBCDDeviceBase device, bool showMessage)
		{
			return true;
		}

		public override bool CheckDeviceIsResistomat(CBCDDeviceBase device)
		{
			return false;
		}

		public override bool CheckDeviceIsBatterytest(CBCDDeviceBase device)
		{
			return false;
		}

		/// <summary>
		/// Creates, but does not open, the protocol object for the given settings; callers must
		/// still call StartCommunication. USB and RS232 both use the serial protocol class, UDP
		/// uses the UDP class, and any other interface type throws NotImplementedException. Null
		/// settings return null.
		/// </summary>
		public override IBCCCommunicationProtocol GetCommunicationProtocol(CBCCSettingsBase comSettings, CBCDDeviceBase device)
		{
			if (comSettings == null) return null;
			switch (comSettings.ComTyp)
			{
				case EBCCCommunicationInterfaceTypes.USB:
				case EBCCCommunicationInterfaceTypes.RS232:
					// USB settings must be an RS232 settings object, because both interface types
					// share the serial path.
					var rs232Settings = comSettings as CBCCSettingsRs232;
					// Settings whose interface type does not match their object type are treated
					// as a configuration error and throw.
					if (rs232Settings == null) throw new NullReferenceException("CBCCSettingsRs232");
					var rs232 = AppContext.GetService<IBCCPortRs232>();
					// The device may be null here, as IdentDevice passes it before any device is
					// known.
					var protoRs = new DC9311ProtocolRs(rs232, rs232Settings, device);
					// Initialize receives the application context; it is called before the
					// protocol is returned, so callers get a ready-to-start object.
					protoRs.Initialize(AppContext);
					return protoRs;

				case EBCCCommunicationInterfaceTypes.UDP:
					var udpSettings = comSettings as CBCCSettingsUdp;
					if (udpSettings == null) throw new NullReferenceException("CBCCSettingsUdp");
					var udp = AppContext.GetService<IBCCPortUdp>();
					var protoUdp = new D9311ProtocolUDP(udp, udpSettings, device);
					protoUdp.Initialize(AppContext);
					return protoUdp;
				default:
					throw new NotImplementedException(comSettings.ComTyp.ToString());
			}
		}

		public override bool GetCurrentMeasurementProgram(IBCDDevice device, ref int program)
		{
			throw new NotImplementedException();
		}

		public override bool GetResistanceLimitsOhm(IBCDDevice device, int program, ref int iLimits, ref float fLimitMin2, ref float fLimitMin1, ref float fLimitMax1, ref float fLimitMax2)
		{
			throw new NotImplementedException();
		}

		public override bool CheckIsCoolingCurveOn(IBCDDevice device, int program)
		{
			throw new NotImplementedException();
		}

		public override bool ResistomatPerformEndLoad(IBCDDevice device)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Switches the device to another program in two steps: PRNR! sets the number and UPDA!
		/// applies it. For example, program 5 sends "PRNR! 5" and then "UPDA!". Any failed step
		/// returns false, so a false result can mean the number was sent but not applied.
		/// </summary>
		public override bool SetToProgramNo(CBCCSettingsBase comSettings, CBCDDeviceBase device, int program)
		{
			using (var protocol = GetCommunicationProtocol(comSettings, device))
			{
				var errorOccured = protocol.StartCommunication();
				if (errorOccured != EBCCCommunicationErrors.None) return false;

				var sendOk = protocol.SendCommand($"PRNR! {program}");
				if (!sendOk || protocol.ErrorCode != EBCCCommunicationErrors.None) return false;
				sendOk = protocol.SendCommand("UPDA!");
				if (!sendOk || protocol.ErrorCode != EBCCCommunicationErrors.None) return false;
			}
			return true;
		}

		/// <summary>
		/// Sends one raw command. On entry parameter holds the command text; on return it holds the
		/// reply for queries (commands containing '?') and an empty string otherwise, including on
		/// failure, because it is cleared before anything is sent.
		/// </summary>
		public bool SendCommand(CBCCSettingsBase comSettings, CBCDDeviceBase device, ref string parameter)
		{
			string command = parameter;
			parameter = "";
			using (var protocol = GetCommunicationProtocol(comSettings, device))
			{
				var errorOccured = protocol.StartCommunication();
				if (errorOccured != EBCCCommunicationErrors.None) return false;

				var sendOk = protocol.SendCommand(command);
				if (!sendOk || protocol.ErrorCode != EBCCCommunicationErrors.None) return false;
				// Only queries produce a reply worth returning; for set commands Payload is
				// ignored.
				if (command.Contains('?'))
				{
					var payload = protocol.Payload;
					parameter = payload;
				}
			}
			return true;
		}

		/// <summary>
		/// Sends REDY! and keeps a running count of failed sends on the device: each failure
		/// increments RedyCommunicationError and one success resets it to 0. A failure to open the
		/// port returns false without touching the counter.
		/// </summary>
		public override bool SetRedy(CBCDDeviceBase device)
		{
			using (var protocol = GetCommunicationProtocol(device.CommunicationSettings, device))
			{
				try
				{
					var errorOccured = protocol.StartCommunication();
					if (errorOccured != EBCCCommunicationErrors.None) return false;

					if (!protocol.SendCommand("REDY!") || protocol.ErrorCode != EBCCCommunicationErrors.None)
					{
						device.RedyCommunicationError++;
						return false;
					}
					device.RedyCommunicationError = 0;
				}
				catch (Exception)
				{
					return false;
				}
				finally
				{
					// The port is closed in every path, including the early return after a failed
					// start.
					protocol.ClosePort();
					protocol.Dispose();
				}
			}
			return true;
		}

		/// <summary>
		/// After a USB error, first asks URDY? and treats the reply "1" as already ready, returning
		/// true without sending REDY!. Any other reply falls through to the plain SetRedy, which
		/// opens a new connection. Without a USB error this is just SetRedy(device).
		/// </summary>
		public override bool SetRedy(CBCDDeviceBase device, bool UsbErrorOccured)
		{
			if (UsbErrorOccured)
			{
				using (var protocol = GetCommunicationProtocol(device.CommunicationSettings, device))
				{
					var errorOccured = protocol.StartCommunication();
					// A failed start or query returns false here without falling back to REDY!.
					if (errorOccured != EBCCCommunicationErrors.None) return false;

					if (!protocol.SendCommand("URDY?") || protocol.ErrorCode != EBCCCommunicationErrors.None) return false;
					if (protocol.Payload == "1") return true;
				}
			}

			return SetRedy(device);
		}

		/// <summary>
		/// Sends a raw command and, for queries, passes the reply out through receive; receive
		/// stays empty on failure and for non-query commands. Exceptions are reported as false, and
		/// the port is always closed.
		/// </summary>
		public override bool WriteReadCommand(CBCDDeviceBase device, string send, out string receive)
		{
			receive = "";
			using (var protocol = GetCommunicationProtocol(device.CommunicationSettings, device))
			{
				try
				{
					var errorOccured = protocol.StartCommunication();
					if (errorOccured != EBCCCommunicationErrors.None) return false;

					if (!protocol.SendCommand(send) || protocol.ErrorCode != EBCCCommunicationErrors.None)
					{
						return false;
					}

					// The null check guards the '?' test; the send itself has already happened at
					// this point.
					if (send != null && send.Contains("?"))
					{
						receive = protocol.Payload;
						return true;
					}

					return true;
				}
				catch (Exception)
				{
					return false;
				}
				finally
				{
					protocol.ClosePort();
					protocol.Dispose();
				}
			}
		}

		/// <summary>
		/// Reports whether the device status flags a USB error. FSTA? returns a hexadecimal status
		/// word, and the code tests the bit selected by mask 0x20000000 (bit 29). A protocol error
		/// on the query also counts as a USB error, while a failed port start or an unparsable
		/// reply counts as none.
		/// </summary>
		public override bool IsUsbError(CBCDDeviceBase device)
		{
			using (var protocol = GetCommunicationProtocol(device.CommunicationSettings, device))
			{
				var errorOccured = protocol.StartCommunication();
				if (errorOccured != EBCCCommunicationErrors.None) return false;

				var usbError = false;
				// Only ErrorCode decides the error path below; the send result itself is not
				// tested.
				var sendOk = protocol.SendCommand("FSTA?");
				if (protocol.ErrorCode != EBCCCommunicationErrors.None)
				{
					// Irgendwas stimmt nicht? Timeout? ...
					return true;
				}
				else
				{
					var status = 0;
					// Parsed as hexadecimal, e.g. "20000000" sets exactly the tested bit and
					// returns true, while "1F" leaves it clear.
					var parseOk = int.TryParse(protocol.Payload, System.Globalization.NumberStyles.HexNumber, null, out status);
					if (parseOk)
					{
						usbError = (status & 0x20000000) == 0x20000000;
						if (usbError) return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Probes the interface for a device of this type and returns a populated device object, or
		/// null when the device does not answer, is another type, or reports an unsupported or
		/// unparsable firmware version.
		/// </summary>
		public override IBCDDevice IdentDevice(CBCCSettingsBase comSettings)
		{
			// The device object is created before anything is probed; it is returned only after
			// all checks pass.
			var device = AppContext.GetService<CBD9311Device>();

			// No device exists yet, so the protocol gets null as its device.
			using (var protocol = GetCommunicationProtocol(comSettings, null))
			{
				var errorOccured = protocol.StartCommunication();
				if (errorOccured != EBCCCommunicationErrors.None) return null;

				// BUID? returns comma-separated identity fields: type text first, firmware version
				// third.
				var sendOk = protocol.SendCommand("BUID?");
				if (!sendOk || protocol.ErrorCode != EBCCCommunicationErrors.None) return null;

				var payload = protocol.Payload;
				var identities = payload.Split(',');

				// At least three fields are needed, because the version is read from index 2.
				if (identities.Length < 3) return null;

				// GeräteTypen feststellen... und mit meinem Gerät abgleichen...
				if (identities[0].ToUpper() != "Digiforce Typ 9311".ToUpper()) return null;
				// Firmware vorhanden?
				var version = identities[2];
				// The version is reduced to digits by removing "V" and keeping at most six
				// characters, e.g. "V1234567" becomes "123456" and then 123456.
				version = version.Replace("V", "");
				if (version.Length > 6) version = version.Remove(6);
				int versionAsInt;
				// A version that does not parse, or falls outside the range set in
				// InitializeInternal, rejects the device.
				if (!int.TryParse(version, out versionAsInt) || versionAsInt > FirmeWareSupportMax || versionAsInt < FirmeWareSupportMin)
				{
					return null;
				}

				// jetzt weitere Sachen...
				var readWriterBase = AppContext.GetService<DC9311ReadWriterBase>();
				// The read-writer fills the device's properties over the still-open connection.
				readWriterBase.UpdateDeviceData(device, protocol);
				// The settings are copied from the protocol, so the device keeps the settings that
				// actually reached it.
				device.CommunicationSettings = protocol.CommunicationSettings;
				device.MeasurementModeIsSupported = CheckDeviceIsSupported(device, false);
				// A negative SpsIdent means no id has been assigned yet; a new entry is registered
				// from the interface type, serial and type name, so an existing id is kept.
				if (device.SpsIdent < 0)
				{
					device.SpsIdent = AppContext.ApplicationSettings.SystemDeviceIds.SaveEntry((int) device.CommunicationSettings.ComTyp, device.Serial, device.DeviceTypeName);
				}
			}

			// Runs after the identification connection is disposed, opening a new one; it is
			// silent and its result is ignored, so it only fills the status fields such as
			// UsstStatus and Online.
			if (device != null) CheckDeviceErrorStateOk(device, false);

			return device;
		}

		/// <summary>
		/// Flashes a fieldbus firmware file chosen by the user. Devices whose fieldbus
		/// identification is null, empty or "0" get a warning first, and the user can still
		/// continue.
		/// </summary>
		public override bool FlashNetFXFile(IBCDDevice device)
		{
			string bluscom = ((CBD9311Device) device).IdentificationFieldbus;
			if (bluscom == null || bluscom == "" || bluscom == "0")
			{
				var ret = MessageBox.Show(Resources.NoFieldbusCardMessage, Resources.NoFieldbusCard, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				// Only an explicit No stops the flash; Yes continues with a device that reports no
				// fieldbus card.
				if (ret == DialogResult.No) return false;
			}

			var fileAndExtensions = FileExtensionDictionary[EBCUFileTyps.NetX];

			//Import-Dialogdaten konfigurieren
			var fileSelDialog = new OpenFileDialog
			                    {
				                    Title = Resources.FileTypeDigiforceNetXFlashFileOpenTitle,
				                    Filter = fileAndExtensions.FileDialogFilter,
				                    DefaultExt = fileAndExtensions.FileDefaultExt,
				                    InitialDirectory = AppContext.ApplicationSettings.DirectoryFlashNetX
			                    };
			// The dialog result is not checked; an empty file name is taken as cancelled.
			fileSelDialog.ShowDialog();
			if (fileSelDialog.FileName == String.Empty) return false;

			var netxFlashFile = AppContext.GetService<DC9311FlashNetXFile>();
			// The chosen folder is stored before flashing, so the next dialog starts there even if
			// the flash fails.
			AppContext.ApplicationSettings.DirectoryFlashNetX = Path.GetDirectoryName(fileSelDialog.FileName);
			// Passes this plug-in along, so the flash service can use its protocol and command
			// methods.
			return netxFlashFile.FlashFile(device, this, fileSelDialog.FileName);
		}

		/// <summary>
		/// Opens the firmware flash dialog. Without a device a fresh device object is used, and the
		/// result is always true whatever happens in the dialog.
		/// </summary>
		public override bool FlashDeviceFirmware(IBCDDevice device)
		{
			if (device == null) device = AppContext.GetService<CBD9311Device>();
			var flashForm = new FlashFirmwareForm(device);
			flashForm.ShowDialog();
			return true;
		}

		/// <summary>
		/// The function is unavailable for this device; the user is told so and false is returned.
		/// </summary>
		public override bool ExecuteJustage(IBCDDevice device)
		{
			MessageBox.Show(Resources.MessageProgramFunctionalityNotAvailable, Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
			return false;
		}
		#endregion

		#region Parameter Verwaltende Methoden..

		/// <summary>
		/// Opens a connection and hands it to the read-writer's WriteDataToDevice; returns false
		/// without calling it when the port cannot be started.
		/// </summary>
		internal bool UpdateDeviceData(CBD9311Device device)
		{
			bool dataRead = false;
			using (var protocol = GetCommunicationProtocol(device.CommunicationSettings, device))
			{
				if (protocol.StartCommunication() == EBCCCommunicationErrors.None)
				{
					dataRead = AppContext.GetService<DC9311ReadWriterBase>().WriteDataToDevice(device, protocol);
				}
			}
			return dataRead;
		}

		/// <summary>
		/// Every firmware version gets the same device class; the version argument is ignored.
		/// </summary>
		public override IBCDDevice GetDeviceObject(string firmewareVersion)
		{
			return AppContext.GetService<CBD9311Device>();
		}

		/// <summary>
		/// Returns a new parameter set loaded from the default template in the application's System
		/// folder, marked with this plug-in's identifier. The cast throws if that file holds
		/// another parameter type.
		/// </summary>
		public override IBCPDeviceParameters GetDeviceParameterObject()
		{
			var persistenceProvider = AppContext.GetService<IBCPPersistenceProvider>();
			var deviceParameters = (D9311Parameter) persistenceProvider.Load<IBCPDeviceParameters>(AppContext.CurrentStartAppPath + "\\System\\ParamDefault9311.para9311");
			deviceParameters.Info_Ident = ParameterIdentification;
			return deviceParameters;
		}

		/// <summary>
		/// Interactive save: warns about incomplete parameter sets, suggests a backup file name,
		/// and hands the chosen path to the path overload.
		/// </summary>
		public override bool SaveDeviceParameterObjectToFile(IBCPDeviceParameters parameter)
		{
			DialogResult result;

			//Parameterbearbeitung nicht abgeschlossen...warnen?
			if (parameter != null && parameter.Info_Source_Current == EBCPParameterSource.LoadedFromDeviceNotComplete)
			{
				// Sets read only partly from the device can still be saved after the user
				// confirms.
				result = MessageBox.Show(Resources.DeviceParameterNotCompleteSaveMessage, Resources.DeviceParameterNotCompleteSaveTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (result == DialogResult.No) return false;
			}
			//File saveas...
			var filterAndExtensions = FileExtensionDictionary[EBCUFileTyps.Parameter];
			// Makes sure the parameter folder exists before the dialog opens in it.
			CBCUFilePaths.CheckCreateDirectory(AppContext.ApplicationSettings.DirectoryParam);

			//Save-Dialogdaten konfigurieren
			SaveFileDialog fileSelDialog = new SaveFileDialog
			                               {
				                               Title = Resources.FileTypeDigiforceParameterSaveTitle,
				                               Filter = filterAndExtensions.FileDialogFilter,
				                               DefaultExt = filterAndExtensions.FileDefaultExt,
				                               InitialDirectory = AppContext.ApplicationSettings.DirectoryParam
			                               };

			string dateTimeString = CBCUFormat.GetFormattedDateTime(DateTime.Now);
			var addonSerialAndDeviceName = string.Empty;
			// A non-empty serial is appended in brackets, e.g. serial "123" gives "[123]"; this
			// cast assumes the parameter is non-null and of this device type.
			if (((D9311Parameter) parameter).Buid_Serial.Length > 0) addonSerialAndDeviceName = $"[{((D9311Parameter) parameter).Buid_Serial}]";

			// Suggested name is date-time, "_Backup", optional serial and extension, e.g.
			// "<date-time>_Backup[123].<ext>".
			fileSelDialog.FileName = $"{dateTimeString}_{"Backup"}{addonSerialAndDeviceName}.{filterAndExtensions.FileDefaultExt}";
			result = fileSelDialog.ShowDialog();
			if (result == DialogResult.Cancel) return false;
			return SaveDeviceParameterObjectToFile(parameter, fileSelDialog.FileName);
		}

		/// <summary>
		/// Saves without a dialog; the null and type checks run before the persistence provider is
		/// asked to write the file.
		/// </summary>
		public override bool SaveDeviceParameterObjectToFile(IBCPDeviceParameters parameter, string fileNameWithPath)
		{
			if (parameter == null) throw new ArgumentNullException("Parameter");
			if (!(parameter is D9311Parameter)) throw new NotSupportedException(parameter.GetType().Name);

			var persistenceProvider = AppContext.GetService<IBCPPersistenceProvider>();
			return persistenceProvider.Save(fileNameWithPath, parameter);
		}

		/// <summary>
		/// Lets the user pick a parameter file; cancelling returns null rather than an empty set.
		/// </summary>
		public override IBCPDeviceParameters LoadDeviceParameterObjectFromFile()
		{
			var filterAndExtensions = FileExtensionDictionary[EBCUFileTyps.Parameter];
			CBCUFilePaths.CheckCreateDirectory(AppContext.ApplicationSettings.DirectoryParam);

			var fileSelDialog = new OpenFileDialog
			                    {
				                    Title = Resources.FileTypeDigiforceParameterLoadTitle,
				                    Filter = filterAndExtensions.FileDialogFilter,
				                    DefaultExt = filterAndExtensions.FileDefaultExt,
				                    InitialDirectory = AppContext.ApplicationSettings.DirectoryParam
			                    };

			var result = fileSelDialog.ShowDialog();
			if (result == DialogResult.Cancel) return null;
			return LoadDeviceParameterObjectFromFile(fileSelDialog.FileName);
		}

		/// <summary>
		/// Loads any parameter type the persistence provider can read; unlike the save path, no
		/// type check is made here.
		/// </summary>
		public override IBCPDeviceParameters LoadDeviceParameterObjectFromFile(string fileNameWithPath)
		{
			var persistenceProvider = AppContext.GetService<IBCPPersistenceProvider>();
			var parameters = persistenceProvider.Load<IBCPDeviceParameters>(fileNameWithPath);
			return parameters;
		}

		/// <summary>
		/// Creates an empty parameter object sized from the program count stored in the INI file,
		/// before the persistence layer fills it in.
		/// </summary>
		public override IBCPDeviceParameters InitializeDeviceParameterObjectFromPersistence(string fileNameWithPath)
		{
			if (string.IsNullOrEmpty(fileNameWithPath)) throw new ArgumentNullException("fileNameWithPath");

			var provider = AppContext.GetService<IBCPPersistenceProvider>();

			var persistenceProvider = new CBCPPersistenceProviderIniApi();

			// The MAXCOUNT key in the PROGRAMS section gives the number of program slots, with
			// "16" as the default when the key is absent.
			string maxProgsString = persistenceProvider.ReadValue<string>("PROGRAMS", "MAXCOUNT", "16", fileNameWithPath);
			int maxProgs = 16;
			Int32.TryParse(maxProgsString, out maxProgs);

			// The program count decides how many program slots the new object gets.
			var parameters9311 = D9311Parameter.CreateNewParameterObject(AppContext, maxProgs);

			return parameters9311;
		}

		public override void FinalizeDeviceParameterObjectFromPersistence(IBCPDeviceParameters parameter)
		{
			// nothing to do
		}

		/// <summary>
		/// Copies two settings from the parameter set onto the device: the option value as text and
		/// the KAGL flag, which becomes true only when the parameter's KAGL is exactly 1. Returns
		/// false when either argument is null.
		/// </summary>
		public override bool FinalizeDeviceObjectFromParameterObject(IBCDDevice device, IBCPDeviceParameters parameter)
		{
			if (device == null || parameter == null) return false;
			//Anpassung Option aus Parameterobjekt
			((CBD9311Device) device).Option = ((D9311Parameter) parameter).Buid_Option.ToString();
			// Kanalbasierte oder globale Einstellungen?
			((CBD9311Device) device).KAGL = ((D9311Parameter) parameter).KAGL == 1;
			return true;
		}

		/// <summary>
		/// Reads a full parameter set from the device into a fresh default-based object. How many
		/// programs are read depends on the application setting, the backup setting being used for
		/// backups, and an incomplete read is marked LoadedFromDeviceNotComplete rather than
		/// failing.
		/// </summary>
		public override IBCPDeviceParameters ReadParameterFromDevice(IBCDDevice device, bool backup)
		{
			D9311Parameter parameter = null;

			var device9311 = device as CBD9311Device;
			if (device9311 == null) throw new NullReferenceException("device");

			using (var protocol = GetCommunicationProtocol(device9311.CommunicationSettings, device9311))
			{
				// Starts from the default template so that values the device does not send keep
				// their defaults.
				parameter = (D9311Parameter) GetDeviceParameterObject();

				// Clears every program slot, so after reading only the programs actually read from
				// the device are present.
				for (int progNo = 0; progNo < parameter.MaxPrograms; progNo++)
				{
					if (parameter.Programs[progNo] != null) parameter.Programs[progNo] = null;
				}

				var parameterReadWriter = AppContext.GetService<DC9311ReadWriteParameter>();

				bool allOk;
				// Backups and normal reads have separate settings, so a backup can read all
				// programs while a normal read fetches only changed ones.
				switch (backup ? AppContext.ApplicationSettings.DeviceParamBackupProgsHandling : AppContext.ApplicationSettings.DeviceParamProgsHandling)
				{
					case EBCDDeviceParameterProgramsHandling.ReadAll:
						allOk = parameterReadWriter.ReadParameterAndAllProgramsFromDevice(protocol, device9311, parameter);
						break;
					case EBCDDeviceParameterProgramsHandling.ReadHasChange:
						allOk = parameterReadWriter.ReadParameterAndProgramsWithChangesFromDevice(protocol, device9311, parameter);
						break;
					case EBCDDeviceParameterProgramsHandling.ReadMainOnly:
						allOk = parameterReadWriter.ReadParameterMainOnlyFromDevice(protocol, device9311, parameter);
						break;
					default:
						throw new ArgumentOutOfRangeException();
				}

				// Stamps the application version and the read time on the set, so they are
				// recorded with it.
				parameter.Info_Version_SW = this.ServiceContext.Version;
				parameter.Info_Date = DateTime.Now;
				parameter.Info_Source = allOk ? EBCPParameterSource.LoadedFromDevice : EBCPParameterSource.LoadedFromDeviceNotComplete;
				// Info_Source_Current starts equal to Info_Source; later edits can change the
				// current source while the original stays.
				parameter.Info_Source_Current = parameter.Info_Source;
				parameter.Info_Ident = "para9311";
			}
			return parameter;
		}

		/// <summary>
		/// Reads one program into a temporary parameter set and returns only that program.
		/// </summary>
		public IBCPDeviceParameterPrograms ReadProgramFromDevice(IBCDDevice device, int progNo)
		{
			var device9311 = device as CBD9311Device;
			if (device9311 == null) throw new NullReferenceException("device");

			var parameter = new D9311Parameter();
			// The array is sized so that index progNo exists, e.g. progNo 3 gives four slots, 0 to
			// 3; the lower slots stay null.
			parameter.Programs = new D9311ParameterProgram[progNo + 1];
			using (var protocol = GetCommunicationProtocol(device.CommunicationSettings, device9311))
			{
				using (var parameterReadWriter = AppContext.GetService<DC9311ReadWriteParameter>())
				{
					bool allOk = parameterReadWriter.ReadParameterProgramOnlyFromDevice(protocol, device9311, parameter, progNo);
				}
			}
			return parameter.Programs[progNo];
		}

		/// <summary>
		/// Writes a parameter set to the device. Calls that do not come from the SPS side first
		/// check DigiControl access and, after the device data is refreshed, the compatibility of
		/// sensor option and channel mode. The read-writer then does the actual write.
		/// </summary>
		public override bool WriteParameterToDevice(IBCDDevice device, IBCPDeviceParameters parameter, bool isFromSps)
		{
			if (device == null || device.CommunicationSettings == null) throw new NullReferenceException("device");
			if (!(parameter is D9311Parameter)) throw new NotSupportedException(parameter.GetType().Name);

			// New prevent security breaches
			if (!isFromSps)
			{
				// This check opens and closes its own connection before the write connection below
				// is opened.
				if (!ZugriffDigiControlErlaubt(device)) return false;
			}

			using (var protocol = GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
			{
				EBCCCommunicationErrors errorOccured = protocol.StartCommunication();
				if (errorOccured != EBCCCommunicationErrors.None)
					if (!isFromSps)
					{
						MessageBox.Show(
							$"{Resources.ErrorWhileWritingDeviceParameter}\n{Resources.Description}: {protocol.GetInterfaceErrorText(errorOccured.ToString())}",
							Resources.ErrorWhileWritingDeviceParameter,
							MessageBoxButtons.OK,
							MessageBoxIcon.Error,
							MessageBoxDefaultButton.Button1);

						return false;
					}

				var parameterReadWriter = AppContext.GetService<DC9311ReadWriteParameter>();
				// The device data is refreshed first, because the compatibility check below reads
				// the device's current option and KAGL values.
				parameterReadWriter.UpdateDeviceData(device, protocol);

				// New prevent security breaches for SynchronizeSensorAndParameter...
				if (!isFromSps)
				{
					if (!VerifyDeviceParameterSettingsAreCompatible(device, parameter)) return false;
				}
				// The isFromSps flag is passed on, so the read-writer can treat SPS-triggered
				// writes differently.
				var result = parameterReadWriter.WriteParameterToDevice(protocol, device as CBD9311Device, parameter as D9311Parameter, isFromSps);
				return result;
			}
		}

		/// <summary>
		/// Asks the user before writing a parameter set that does not match the device. A piezo
		/// device accepts Buid_Option 1 or 3 without asking, any other device accepts 0 or 2, and a
		/// different KAGL channel mode needs OK. For example, a piezo device with option 0 shows
		/// the sensor warning, and declining returns false.
		/// </summary>
		public override bool VerifyDeviceParameterSettingsAreCompatible(IBCDDevice device, IBCPDeviceParameters parameter)
		{
            if (((CBD9311Device)device).IsPiezoOption && (((D9311Parameter)parameter).Buid_Option != 1 && !(((D9311Parameter)parameter).Buid_Option == 3)))
            {
                var diaRsltMessage = string.Format(Resources.WarningMessageDifferentSensorVersions, Resources.Piezo, Resources.Piezo);
                var diaRslt = MessageBox.Show(diaRsltMessage, Resources.TitleDifferentSensorChannels, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (diaRslt != DialogResult.Yes) return false;
            }

            // Same rule as for piezo devices, but for strain-gauge devices with options 0 and 2.
            if (!((CBD9311Device)device).IsPiezoOption && (((D9311Parameter)parameter).Buid_Option != 0 && !(((D9311Parameter)parameter).Buid_Option == 2)))
            {
                var diaRsltMessage = string.Format(Resources.WarningMessageDifferentSensorVersions, Resources.StrainGauge, Resources.StrainGauge);
                var diaRslt = MessageBox.Show(diaRsltMessage, Resources.TitleDifferentSensorChannels, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (diaRslt != DialogResult.Yes) return false;
            }

            var device9311 = device as CBD9311Device;
			var parameter9311 = parameter as D9311Parameter;

			// Writing a set with global channel settings to a device using per-channel settings,
			// or the reverse, changes the device's mode, so each direction asks for confirmation.
			if (parameter9311.KAGL == 1 && device9311.KAGL == false)
			{
				var diaRslt = MessageBox.Show(Resources.MessageSwitchToGlobalChannelSettings, Resources.UI_UctrlParamChannelSettingGlobal, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
				if (diaRslt != DialogResult.OK) return false;
			}
			else if (parameter9311.KAGL == 0 && device9311.KAGL == true)
			{
				var diaRslt = MessageBox.Show(Resources.MessageSwitchToNonGlobalChannelSettings, Resources.UI_UctrlParamChannelSettingGlobal, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
				if (diaRslt != DialogResult.OK) return false;
			}
			return true;
		}

		/// <summary>
		/// Writes TEDS data for one channel through the read-writer.
		/// </summary>
		public bool WriteTedsParameterToDevice(IBCDDevice device, int kanal, Para_9311_TEDS_Parameter parameter)
		{
			if (device == null || device.CommunicationSettings == null) throw new NullReferenceException("device");
			// The longer timeout is set on the device's own settings object, so it stays in effect
			// for later connections made with those settings.
			device.CommunicationSettings.Timeout = 4000;
			using (var protocol = GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
			{
				EBCCCommunicationErrors errorOccured = protocol.StartCommunication();
				if (errorOccured != EBCCCommunicationErrors.None) return false;

				var parameterReadWriter = AppContext.GetService<DC9311ReadWriteParameter>();
				return parameterReadWriter.WriteTedsParameterToDevice(protocol, device as CBD9311Device, kanal, parameter);
			}
		}

		/// <summary>
		/// Reads TEDS data for one channel; the result is written into the passed object, and the
		/// ref is not replaced.
		/// </summary>
		public bool ReadTedsParameterFromDevice(IBCDDevice device, int kanal, ref Para_9311_TEDS_Parameter parameter)
		{
			if (device == null || device.CommunicationSettings == null) throw new NullReferenceException("device");
			using (var protocol = GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
			{
				EBCCCommunicationErrors errorOccured = protocol.StartCommunication();
				if (errorOccured != EBCCCommunicationErrors.None) return false;

				var parameterReadWriter = AppContext.GetService<DC9311ReadWriteParameter>();
				return parameterReadWriter.ReadTedsParameterFromDevice(protocol, device as CBD9311Device, kanal, parameter);
			}
		}

		/// <summary>
		/// Prints via the device's own print class; only parameter sets of this device type are
		/// accepted.
		/// </summary>
		public override bool PrintParameter(Control caller, IBCPDeviceParameters parameter, bool designer, bool preselect, string pathfilename)
		{
			if (!(parameter is D9311Parameter)) throw new NotSupportedException(parameter.GetType().Name);

			var printer = new DC9311PrintParameter();
			return printer.PrintParameter(caller, parameter, designer, preselect, pathfilename);
		}

		/// <summary>
		/// The type selection form fills or replaces both ref arguments; anything other than OK
		/// returns false.
		/// </summary>
		public override bool CreateNewDeviceParameter(ref IBCPDeviceParameters deviceParameters, ref IBCDDevice device)
		{
			var frm = new DeviceTypeSelectForm(ref deviceParameters, ref device);
			frm.ShowDialog();
			if (frm.DialogResult != DialogResult.OK) return false;
			return true;
		}

		/// <summary>
		/// Opens the parameter editor. New sets go through device type selection first, incomplete
		/// sets need confirmation, and sets read from a device with firmware below the threshold
		/// only produce a warning before editing continues. Returns false only when the user backs
		/// out.
		/// </summary>
		public override bool ShowEditParameterForm(IBCPDeviceParameters parameter, IBCDDevice device)
		{
			if (parameter.Info_Source_Current == EBCPParameterSource.New)
			{
				// Cancelling the type selection stops here, before the editor opens.
				var form = new DeviceTypeSelectForm(ref parameter, ref device);
				form.ShowDialog();
				if (form.DialogResult != DialogResult.OK) return false;
			}
			else
			{
				if (parameter != null && (parameter.Info_Source_Current == EBCPParameterSource.LoadedFromDeviceNotComplete || parameter.Info_Source_Current == EBCPParameterSource.LoadedFromFileNotComplete))
				{
					DialogResult result = MessageBox.Show(Resources.DeviceParameterNotCompleteShowMessage, Resources.DeviceParameterNotCompleteSaveTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if (result == DialogResult.No) return false;
				}

				// The firmware warning applies only to sets read from a device, since only then
				// does the device's version describe their origin.
				if (parameter != null && (parameter.Info_Source_Current == EBCPParameterSource.LoadedFromDevice
				     || parameter.Info_Source_Current == EBCPParameterSource.LoadedFromDeviceNotComplete))
				{
					// Check for outdated firmware version
					if (device.VersionAsInt < (int) CBCUFormat.GetNumeric("201600"))
					{
						MessageBox.Show(string.Format(Resources.MessageErrorFirmwareOutOfDate, device.VersionAsInt, CBCUFormat.GetNumeric("201600")),
						                Resources.MessageErrorFirmwareOutOfDateTitle,
						                MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}

			var paraForm = new ParameterForm(parameter, device);
			paraForm.ShowDialog();
			return true;
		}

		#endregion Parameter Verwaltende Methoden..

		#region Device Program Operation: Control Dialogs...

		/// <summary>
		/// Refreshes the device data when the device is reachable and marks it online or offline
		/// from the result, then opens the property dialog either way, so an unreachable device is
		/// shown with its stored data.
		/// </summary>
		public override bool ShowDevicePropertyForm(IBCDDevice device)
		{
			using (var protocol = GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
			{
				var errorOccured = protocol.StartCommunication();
				if (errorOccured == EBCCCommunicationErrors.None)
				{
					var readWriterBase = AppContext.GetService<DC9311ReadWriterBase>();
					var success = readWriterBase.UpdateDeviceData(device, protocol);
					device.Online = success;
				}
			}
			var frmProtocolSearch = new PropertyForm(device, this);
			frmProtocolSearch.ShowDialog();
			return true;
		}

		public override bool ShowDeviceSpsIoForm(IBCDDevice device)
		{
			var frmSpsIo = new SpsIoForm(device, this);
			frmSpsIo.ShowDialog();
			return true;
		}

		public override bool ShowDeviceVerstaerkertestForm(IBCDDevice device)
		{
			var frmVerstaerkerTest = new VerstaerkertestForm(device, this);
			frmVerstaerkerTest.ShowDialog();
			return true;
		}

		/// <summary>
		/// Resets the device to its default settings with GINI! after confirmation, reporting
		/// success or failure in a message; declining returns false without connecting.
		/// </summary>
		public override bool DefaultInitialisierung(IBCDDevice device)
		{
			bool result = false;
			DialogResult dialogResult = MessageBox.Show(Resources.MessageDoYouWantPerformDefaultInitializing, Resources.TitleDefaultInitialisation, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
			if (dialogResult != DialogResult.Yes) return false;

			// No device is passed to the protocol here; only the communication settings are used.
			using (var protocol = GetCommunicationProtocol(device.CommunicationSettings, null))
			{
				EBCCCommunicationErrors errorOccured = protocol.StartCommunication();
				// All three conditions must hold: the port started, the send succeeded and no
				// protocol error is set.
				if (errorOccured == EBCCCommunicationErrors.None && protocol.SendCommand("GINI!") && protocol.ErrorCode == EBCCCommunicationErrors.None) result = true;
			}

			if (result) MessageBox.Show(Resources.MessageDefaultInitializingPerformed, Resources.TitleDefaultInitialisation, MessageBoxButtons.OK, MessageBoxIcon.Information);
			else MessageBox.Show(Resources.MessageDefaultInitializingErrorOccurred, Resources.TitleDefaultInitialisation, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return result;
		}

		/// <summary>
		/// Reloads the basic calibration with GABG! after confirmation, with the longer timeout and
		/// a success or failure message like the default initialisation. Declining returns true.
		/// </summary>
		public override bool GrundabgleichLaden(IBCDDevice device)
		{
			bool result = false;
			DialogResult dialogResult = MessageBox.Show(Resources.MessageDoYouWantLoadBasicCalibration, Resources.TitleLoadBasicCalibration, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
			if (dialogResult != DialogResult.Yes) return true;

			// The timeout change is made on the device's settings object and persists after this
			// call.
			device.CommunicationSettings.Timeout = 4000;

			using (var protocol = GetCommunicationProtocol(device.CommunicationSettings, null))
			{
				EBCCCommunicationErrors errorOccured = protocol.StartCommunication();
				if (errorOccured == EBCCCommunicationErrors.None && protocol.SendCommand("GABG!") && protocol.ErrorCode == EBCCCommunicationErrors.None) result = true;
			}

			if (result) MessageBox.Show(Resources.MessageBasicCalibrationSuccessfullyReloaded, Resources.TitleLoadBasicCalibration, MessageBoxButtons.OK, MessageBoxIcon.Information);
			else MessageBox.Show(Resources.MessageBasicCalibrationErrorWhileReloading, Resources.TitleLoadBasicCalibration, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return result;
		}

		public override bool ShowDeviceErrorLogForm(IBCDDevice device)
		{
			var frmErrorLog = new ErrorLogForm(device, this);
			frmErrorLog.ShowDialog();
			return true;
		}

		public override bool ShowClockSyncForm(IBCDDevice device)
		{
			var frmClock = new ClockSyncForm(device, this);
			frmClock.ShowDialog();
			return true;
		}

		public override bool ShowStatisticResetForm(IBCDDevice device)
		{
			// The same edit form serves four operations; the mode argument picks statistic reset,
			// default initialising, program copy or sensor data copy.
			var frmStatisticReset = new EditProgramdataForm(device, this, ProgramEditFormMode.StatisticReset);
			frmStatisticReset.ShowDialog();
			return true;
		}

		public override bool ShowDefaultInitializingForm(IBCDDevice device)
		{
			var frmDefaultInitializingForm = new EditProgramdataForm(device, this, ProgramEditFormMode.DefaultInitializing);
			frmDefaultInitializingForm.ShowDialog();
			return true;
		}

		public override bool ShowProgramCopyForm(IBCDDevice device)
		{
			var frmProgramCopy = new EditProgramdataForm(device, this, ProgramEditFormMode.ProgramCopy);
			frmProgramCopy.ShowDialog();
			return true;
		}

		public override bool ShowCopySensordataForm(IBCDDevice device)
		{
			var frmCopySensordata = new EditProgramdataForm(device, this, ProgramEditFormMode.CopySensordata);
			frmCopySensordata.ShowDialog();
			return true;
		}

		/// <summary>
		/// Shift counters are unavailable for this device; the user is told so and false is
		/// returned.
		/// </summary>
		public override bool ShowShiftCounterResetForm(IBCDDevice device)
		{
			MessageBox.Show(Resources.MessageProgramFunctionalityNotAvailable, Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
			return false;
		}
		/// <summary>
		/// Tool counters are unavailable for this device; the user is told so and false is
		/// returned.
		/// </summary>
		public override bool ShowToolCounterForm(IBCDDevice device)
		{
			MessageBox.Show(Resources.MessageProgramFunctionalityNotAvailable, Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
			return false;
		}

		#endregion Device Program Operation: Control Dialogs...

		#region Measurement Operation

		public override IBCPMeasParameters CreateNewResistanceMeasParameters(ref IBCDDevice device)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Returns one measurement task by default. With ySeparately it returns a Y1 master task
		/// linked both ways to a Y2 slave task, each writing to its own measurement documentation
		/// from the device; the caller drives only the master.
		/// </summary>
		public override IBCMMeasurementDeviceTask GetMeasurementDeviceTask(IBCDDevice device, bool ySeparately = false)
		{
		    if (!ySeparately)
		    {
		        var single = AppContext.GetService<DC9311MeasurementTask>();
		        single.MeasDocu = device.MeasDoku;
		        return single;
            }
            else
            {
		        var masterTaskY1 = AppContext.GetService<DC9311MeasurementTaskY1Master>();
				masterTaskY1.MeasDocu = device.MeasDoku;
				var slaveTaskY2 = AppContext.GetService<DC9311MeasurementTaskY2Slave>();
				slaveTaskY2.MeasDocu = device.MeasDokuY2;
				// The link is set both ways, so master and slave can reach each other during a
				// measurement.
				slaveTaskY2.Master = masterTaskY1;
				masterTaskY1.Slave = slaveTaskY2;
                return masterTaskY1;
		    }
		}

		public override IBCMMeasurementDeviceTriggerTask GetMeasurementDeviceTriggerTask(IBCDDevice device)
		{
			return AppContext.GetService<DC9311MeasurementTriggerTask>();
		}

		public override IBCGGraphController GetGraphController(IBCDDevice device)
		{
			return AppContext.GetService<DC9311GraphController>();
		}

		/// <summary>
		/// Returns a new exploration control on every call.
		/// </summary>
		public override IBCMMeasurementExploreDataControl GetMeasDataExplorationControl(IBCDDevice device)
		{
			var exploreMeas = new uctrl9311MeasureExploreMeasdata();
			return exploreMeas;
		}

		/// <summary>
		/// The provider is disposed after loading, so the returned parameters must not depend on it
		/// afterwards.
		/// </summary>
		public override IBCPMeasParameters LoadMeasFile(string fileNameWithPath)
		{
			using (var provider = AppContext.GetService<IBCPPersistenceProvider>())
			{
				return provider.Load<DC9311MeasParameter>(fileNameWithPath);
			}
		}

		/// <summary>
		/// Loads all measurement files the provider finds for the directory; returns null rather
		/// than an empty list when there are none.
		/// </summary>
		public override List<IBCPMeasParameters> LoadMeasFiles(string initDir)
		{
			using (var provider = AppContext.GetService<IBCPPersistenceProvider>())
			{
				var paraMeasFiles = provider.Load<List<DC9311MeasParameter>>(initDir);
				if (paraMeasFiles != null && paraMeasFiles.Count > 0)
				{
					// Each item is cast to the interface type, so callers get a list of the
					// general type.
					return paraMeasFiles.Select(p => (IBCPMeasParameters) p).ToList();
				}
				return null;
			}
		}
		#endregion Measurement Operation

		#region Messdatenanalyse, Export, Report...

		/// <summary>
		/// Excel export is delegated to a service that is disposed when the call ends.
		/// </summary>
		public override bool ExportMeasdata(IBCPMeasParameters sourceProtocol, string targetFileName, bool selectExcelFilename, int exportFileFormat, bool openFileWithExcel, string editor, string description)
		{
			using (var excelExporter = AppContext.GetService<DC9311MeasExcelExport>())
			{
				return excelExporter.ExportMeasdata(sourceProtocol, targetFileName, selectExcelFilename, exportFileFormat, openFileWithExcel, editor, description);
			}
		}

		/// <summary>
		/// The statistic export uses the same disposed-per-call service as the plain export.
		/// </summary>
		public override bool ExportStatisticMeasdata(IBCPMeasParameters sourceProtocol, string targetFileName, bool selectExcelFilename, int exportFileFormat)
		{
			using (var excelExporter = AppContext.GetService<DC9311MeasExcelExport>())
			{
				return excelExporter.ExportStatisticMeasdata(sourceProtocol, targetFileName, selectExcelFilename, exportFileFormat);
			}
		}

		/// <summary>
		/// The report service builds the report data and is disposed after each call.
		/// </summary>
		public override CBCRReportObject GetReportObjectForPrint(IBCPMeasParameters protocolToReport)
		{
			using (var reporter = AppContext.GetService<DC9311MeasReport>())
			{
				return reporter.GetReportdata(protocolToReport);
			}
		}

		/// <summary>
		/// The database export service is disposed after each call, like the other export services.
		/// </summary>
		public override bool ExportDataToDatabase(IBCPMeasParameters sourceProtocol)
		{
			using (var sqlImporter = AppContext.GetService<DC9311MeasSqlExport>())
			{
				return sqlImporter.ExportDataToDatabase(sourceProtocol);
			}
		}

		/// <summary>
		/// Adds curve-list data to an existing report object through a disposed-per-call report
		/// service.
		/// </summary>
		public override CBCRReportObject GetReportObjectForPrintCurveList(CBCRReportObject reportObject, IBCPMeasParameters sourceProtocol)
		{
			using (var reporter = AppContext.GetService<DC9311MeasReport>())
			{
				return reporter.GetReportdataCurveList(reportObject, sourceProtocol);
			}
		}

		/// <summary>
		/// Resolves the laboratory controller from AppContext without further setup.
		/// </summary>
		public override IBCMMeasurementLaboratoryController GetLaboratoryController(IBCDDevice device)
		{
			var labController = AppContext.GetService<DC9311MeasurementLaboratoryController>();
			return labController;
		}

		// Nur wenn das PlugIn LaborMeas nutzt...
		public override IBCPProtocolFileContentData ReadProtocolFileContentData(string filename)
		{
			// Builds a fresh content object and fills it from the file before returning it.
			var protocolFileContentData = new DC9311ProtocolFileContentData();
			protocolFileContentData.ReadData(filename);
			return protocolFileContentData;
		}
		#endregion Messdatenanalyse, Export, Report...
	}
}
