/*
 * Implements the device plug-in for the 9310 device type. It registers the file types and the
 * serial and UDP interface options, builds a protocol object on each call, and uses it to identify
 * devices, query or set device state, and read or write parameter sets. Most communication methods
 * follow the same order: GetCommunicationProtocol, then StartCommunication, then SendCommand
 * checked against ErrorCode, then Payload for queries, and finally closing the protocol. Parameter
 * objects move between files, the device and the edit and print forms. Current files go through
 * the persistence provider; older .txt and .bpo files are read into dictionaries and merged.
 * Measurement tasks, graph, report, Excel and database helpers come from AppContext. Several
 * operations only show an information box and return false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using GALSAZA.Communication.Search;
using GALSAZA.Communication.Search.SearchPortTasks;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Settings;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.DeviceManager.Contracts.Enums;
using MeldaTra.DeviceManager.Implementations.ComOptions;
using MeldaTra.Factory.Contracts;
using MeldaTra.Graph;
using MeldaTra.Measurement.Contracts;
using MeldaTra.Parameters.Contracts;
using MeldaTra.Parameters.Enums;
using MeldaTra.Persistence.Contracts;
using MeldaTra.Persistence.Implementations;
using MeldaTra.Reporting.Objects;
using MeldaTra.Resources.Contracts;
using MeldaTra.UI;
using MeldaTra.Utilities.ExceptionHandler;
using MeldaTra.Utilities.Extemsions;
using MeldaTra.Utilities.File;
using MeldaTra.Utilities.Format;
using GALSAZA.Device.DC9310.Communication;
using GALSAZA.Device.DC9310.Communication.Protocol;
using GALSAZA.Device.DC9310.Device;
using GALSAZA.Device.DC9310.Graphen;
using GALSAZA.Device.DC9310.Meas;
using GALSAZA.Device.DC9310.Meas.Excel;
using GALSAZA.Device.DC9310.Meas.Parameter;
using GALSAZA.Device.DC9310.Meas.Reporting;
using GALSAZA.Device.DC9310.Meas.Sql;
using GALSAZA.Device.DC9310.Parameter;
using GALSAZA.Device.DC9310.Parameter.Program;
using GALSAZA.Device.DC9310.Properties;
using GALSAZA.Device.DC9310.Report;
using GALSAZA.Device.DC9310.UI.Forms;
using GALSAZA.Device.DC9310.UI.Forms.Controls.Measure;
using GALSAZA.Persistence.File;
using GALSAZA.Persistence.File.Dictonarys;

namespace GALSAZA.Device.DC9310
{

    /// <summary>
    /// Das Y1-Plug-In für das DigiControl-Gerät
    /// </summary>
    public class CBD9310Pluging : CBCDDevicePlugInBase
    {

        /// <summary>
        /// Sets the device type, the parameter file identifier, the file filters (parameter,
        /// measurement, measurement log, error log, NetX and firmware files) and the
        /// communication options (RS232/RS485 with address, Ethernet UDP on port 7292).
        /// </summary>
        protected override void InitializeInternal()
        {
            // The base setup runs first, so every value assigned below overrides what the base
            // class set.
            base.InitializeInternal();

            // TypName doubles as DeviceName and DeviceTypeExtension in every file filter below, so
            // all file types share the same device suffix.
            TypName = D9310Const.DEVICETYP;
            ParameterIdentification = D9310Const.PARAMETERIDENT;

            // A new dictionary replaces any inherited one, so only the six entries added here
            // exist on this instance. Each entry differs only in its resource name and its
            // ExtensionAddon ("para", "meas", "mlog", "erlg", "nex", "bin").
            FileExtensionDictionary = new CBCUFileExtensionDictonary();
            FileExtensionDictionary.Add(EBCUFileTyps.Parameter, new CBCUFileFilterAndExtensions { ProgName = Resources.Digiforce, FileTypeName = Resources.FileTypeNameParameter, ExtensionAddon = "para", DeviceName = D9310Const.DEVICETYP, DeviceTypeExtension = D9310Const.DEVICETYP });
            FileExtensionDictionary.Add(EBCUFileTyps.Meas, new CBCUFileFilterAndExtensions { ProgName = Resources.Digiforce, FileTypeName = Resources.FileTypeNameMeas, ExtensionAddon = "meas", DeviceName = D9310Const.DEVICETYP, DeviceTypeExtension = D9310Const.DEVICETYP });
            FileExtensionDictionary.Add(EBCUFileTyps.MeasLog, new CBCUFileFilterAndExtensions { ProgName = Resources.Digiforce, FileTypeName = Resources.FileTypeNameMeaslog, ExtensionAddon = "mlog", DeviceName = D9310Const.DEVICETYP, DeviceTypeExtension = D9310Const.DEVICETYP });
            FileExtensionDictionary.Add(EBCUFileTyps.ErroLog, new CBCUFileFilterAndExtensions { ProgName = Resources.Digiforce, FileTypeName = Resources.FileTypeNameErrorlog, ExtensionAddon = "erlg", DeviceName = D9310Const.DEVICETYP, DeviceTypeExtension = D9310Const.DEVICETYP });
            FileExtensionDictionary.Add(EBCUFileTyps.FlashNetX, new CBCUFileFilterAndExtensions { ProgName = Resources.Digiforce, FileTypeName = Resources.FileTypeNameNetX, ExtensionAddon = "nex", DeviceName = D9310Const.DEVICETYP, DeviceTypeExtension = D9310Const.DEVICETYP });
            FileExtensionDictionary.Add(EBCUFileTyps.FlashFirmware, new CBCUFileFilterAndExtensions { ProgName = Resources.Digiforce, FileTypeName = Resources.FileTypeNameDeviceFirmware, ExtensionAddon = "bin", DeviceName = D9310Const.DEVICETYP, DeviceTypeExtension = D9310Const.DEVICETYP });

            // The firmware support window is set to the full numeric range given by these two
            // bounds.
            FirmeWareSupportMin = 0;
            FirmeWareSupportMax = 99999999;

            // The serial options govern both RS232 and RS485 connections. The Udp options govern
            // Ethernet, and GetCommunicationProtocol later picks the matching protocol class for
            // each.
            CommunicationOptions = new CBCDDeviceComOptionsBase();
            // RS232/RS485: the telegram carries the address as two digits (00 to 99).
            CommunicationOptions.Rs232 = new CBCDDeviceComOptionsSerialBase { BccDefault = true, BccEditable = true, BccSupport = true, AddressSupport = true, AddressDefault = 0, AddressMin = 0, AddressMax = 99, BaudRateDefault = 115200, SerialDataFormatDefault = EBCCSerialDataFormats.n_8_1 };
            // Five baud rates are offered, and the default of 115200 is one of them. Only one
            // serial data format, n_8_1, is allowed.
            CommunicationOptions.Rs232.BaudRates.AddRange(new[] { 9600, 19200, 38400, 57600, 115200 });
            CommunicationOptions.Rs232.SerialDataFormats.AddRange(new[] { EBCCSerialDataFormats.n_8_1 });
            // Ethernet: BCC always on, encryption optional, port 7292 (CBD9310Device.UdpPort).
            CommunicationOptions.Udp = new CBCDDeviceComOptionsEthernetBase { IpAddressEditable = true, BccDefault = true, BccEditable = false, BccSupport = true, CryptSupport = true, CryptDefault = false, CryptEditable = true, DefaultPort = 7292, PortMin = 0, PortMax = 65535 };
        }

        /// <summary>
        /// capsulation in overwriten
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void ResMan_LanguageChanged(object sender, BCRResManLanguageChangedEventsArg e)
        {
            // This switches the culture of this assembly's resource class, so later Resources
            // lookups (message boxes, dialog titles, filters) return text in the new language.
            Properties.Resources.Culture = e.Culture;
        }

        /// <summary>
        /// Prüft ob der Gerätetyp unterstützt wird
        /// </summary>
        /// <param name="device"></param>
        /// <param name="showMessage"></param>
        /// <returns>ist es gültig?</returns>
        public override bool CheckDeviceIsSupported(CBCDDeviceBase device, bool showMessage)
        {
            // The result starts as No, so when showMessage is false the clinch branch below
            // returns false without asking.
            var result = DialogResult.No;

            // The clinch option is checked before firmware support. A clinch device never reaches
            // the firmware check, and it is accepted only if the user answers Yes. Button2 (No) is
            // the default button.
            if (((CBD9310Device)device).OptionClinch)
            {
                if (showMessage) result = MessageBox.Show(Resources.NotSupportedDigiforceMessageClin, Resources.NotSupportedDigiforce, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                // Returns true only after an explicit Yes; closing the box or choosing No gives
                // false.
                return result == DialogResult.Yes;
            }

            // A device without the clinch option but with unsupported firmware is always rejected,
            // and the OK box only informs the user.
            if (!((CBD9310Device)device).IsSupported)
            {
                if (showMessage) result = MessageBox.Show(Resources.NotSupportedDigiforceMessageFirmware, Resources.NotSupportedDigiforce, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Check, ob das Digi-Force-Gerät ein Resistomat-Gerät hat (128)
        /// </summary>
        /// <param name="device"></param>
        /// <returns>Ist Resitomatgerät</returns>
        public override bool CheckDeviceIsResistomat(CBCDDeviceBase device)
        {
            return false;
        }


        /// <summary>
        /// Prüft ob das Gerät Batteriliferungsprüfsoftware Hat
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public override bool CheckDeviceIsBatterytest(CBCDDeviceBase device)
        {
            return false;
        }

        /// <summary>
        /// Startet eine neue Messung und wartet bis die Messung abgeschlossen ist.
        /// </summary>
        /// <param name="device"></param>
        /// <param name="timeout"></param>
        /// <returns></returns>
        public override bool StartAndWaitForNewMeasurement(IBCDDevice device, int timeout, bool showMessage)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Prüft ob der Device Error Status Ok ist
        /// </summary>
        /// <param name="device">Gerät</param>
        /// <param name="showMessage">Messagebox anzeigen 0-nein 1-ja</param>
        /// <returns>Status bool</returns>
        public override bool CheckDeviceErrorStateOk(IBCDDevice device, bool showMessage)
        {
            // The protocol is built from the device's own settings. On success the method proves
            // that the device is reachable and that its serial matches.
            using (var protocol = GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
            {
                try
                {
                    // A failed start shows the same timeout message as a failed INFO? query, so
                    // the user cannot tell the two apart from the message.
                    var cse = protocol.StartCommunication();
                    if (cse != EBCCCommunicationErrors.None)
                    {
                        if (showMessage)
                        {
                            MessageBox.Show(Resources.ErrorTimoCheckDeviceMessageText, Resources.ErrorTimoCheckDeviceMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        return false;
                    }

                    // Both a false return and a non-None ErrorCode count as failure, because
                    // SendCommand can report success while the protocol still holds an error code.
                    if (!protocol.SendCommand("INFO?") || protocol.ErrorCode != EBCCCommunicationErrors.None)
                    {
                        if (showMessage)
                        {
                            MessageBox.Show(Resources.ErrorTimoCheckDeviceMessageText, Resources.ErrorTimoCheckDeviceMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        return false;
                    }

                    // The INFO? answer must have exactly three comma-separated fields; any other
                    // count returns false silently, even with showMessage set.
                    var infos = protocol.Payload.Split(',');
                    if (infos.Length != 3) return false;

                    // The serial is the second field with "SN" removed and trimmed. For example,
                    // "x,SN 4711,y" gives "4711", which must equal device.Serial after trimming.
                    var serialAnswer = infos[1].Replace("SN", "").Trim();
                    if (device.Serial.Trim() != serialAnswer)
                    {
                        if (showMessage)
                        {
                            var message = string.Format(Resources.ErrorDetectedDeviceMessage, device.Serial, serialAnswer);
                            var rs = MessageBox.Show(message, Resources.CommunicationError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        return false;
                    }
                }
                catch (Exception)
                {
                    // Any exception during the exchange, including parsing, is reported only as
                    // false, with no message box.
                    return false;
                }
                finally
                {
                    // The port is closed in finally, so it is released on every return path,
                    // including the early returns inside try.
                    protocol.ClosePort();
                    protocol.Dispose();
                }
            }

            return true;
        }

        /// <summary>
        /// Erlaubt den Zugriff auf das Digi Control Gerät
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public override bool ZugriffDigiControlErlaubt(IBCDDevice device)
        {
            return true;
        }

        /// <summary>
        /// Stoppt die Ohmmetermessung
        /// </summary>
        /// <param name="device">Das Device</param>
        /// <param name="protocol">Protocol</param>
        /// <returns>Stop erfolgreich?</returns>
        public override bool StopResistanceMeasurement(IBCDDevice device, IBCCCommunicationProtocol protocol)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Prüft ob die Dauermessung aktiv ist.
        /// </summary>
        /// <param name="device">Das Device</param>
        /// <param name="lastCounter"></param>
        /// <returns>Ist aktiv?</returns>
        public override EBCDMeasurementTypes CheckDauermessungAktiv(IBCDDevice device, ref long lastCounter)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Löscht den Resistomatdatalogger
        /// </summary>
        /// <param name="device">device</param>
        /// <returns>Status</returns>
        public override bool DeleteResistomatDatalogger(IBCDDevice device)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Provide the ProtocolObject by ComSettings
        /// </summary>
        /// <param name="comSettings">Settins (must be IP address for ETHERNETUDP)</param>
        /// <param name="device"></param>
        /// <returns>Protocol</returns>
        public override IBCCCommunicationProtocol GetCommunicationProtocol(CBCCSettingsBase comSettings, CBCDDeviceBase device)
        {
            // Null settings give a null protocol. Callers in this class use the result directly,
            // so they depend on the device having settings.
            if (comSettings == null) return null;
            switch (comSettings.ComTyp)
            {
                // UDP settings must be of type CBCCSettingsUdp, otherwise a NullReferenceException
                // naming the expected type is thrown.
                case EBCCCommunicationInterfaceTypes.ETHERNETUDP:
                    var settingsUdp = comSettings as CBCCSettingsUdp;
                    if (settingsUdp == null) throw new NullReferenceException("CBCCSettingsUdp");
                    // This writes to the caller's settings object itself, so the ENQ segment
                    // acknowledgement stays off for anything else that later uses the same
                    // settings.
                    settingsUdp.NeedENQSegmentAck = false;
                    var comPortUdp = AppContext.GetService<IBCCPortUdp>();
                    // The UDP protocol receives the device, while the serial protocol below does
                    // not. Initialize must run before the caller starts communication.
                    var c = new D9310ProtocolUDP(comPortUdp, settingsUdp, device);
                    c.Initialize(AppContext);
                    return c;

                default:
                    // Enum values below zero or above ETHERNETUDP are rejected. Every other
                    // interface type that is not UDP is treated as serial.
                    if (comSettings.ComTyp < 0 || comSettings.ComTyp > EBCCCommunicationInterfaceTypes.ETHERNETUDP)
                        throw new NotImplementedException(comSettings.ComTyp.ToString());

                    // serial interfaces
                    var settingsRs232 = comSettings as CBCCSettingsRs232;
                    // Serial types need CBCCSettingsRs232 settings; any other settings class
                    // throws here.
                    if (settingsRs232 == null) throw new NullReferenceException("CBCCSettingsRs232");
                    var comPortRs232 = AppContext.GetService<IBCCPortRs232>();
                    // The returned protocol belongs to the caller, which disposes it, usually
                    // through a using block.
                    var l = new DC9310ProtocolRs(comPortRs232, settingsRs232);
                    l.Initialize(AppContext);
                    return l;
            }
        }

        /// <summary>
        /// Provide the measprogram number
        /// </summary>
        /// <param name="device"></param>
        /// <param name="program"></param>
        /// <returns>Status</returns>
        public override bool GetCurrentMeasurementProgram(IBCDDevice device, ref int program)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Provide the resistance limits (fMaxRelative, fMinRelative, fMin, fMax) in Ohm without Value/2
        /// </summary>
        /// <param name="device"></param>
        /// <param name="program">Program Number</param>
        /// <param name="iLimits">Limits settings</param>
        /// <param name="fLimitMin2">fMaxRelative in mOhm</param>
        /// <param name="fLimitMin1">fMinRelative in mOhm</param>
        /// <param name="fLimitMax1">fMin in mOhm</param>
        /// <param name="fLimitMax2">fMax in mOhm</param>
        /// <returns></returns>
        public override bool GetResistanceLimitsOhm(IBCDDevice device, int program, ref int iLimits, ref float fLimitMin2, ref float fLimitMin1, ref float fLimitMax1, ref float fLimitMax2)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Prüft ob die Kühlkurve aktiv ist
        /// </summary>
        /// <param name="device"></param>
        /// <param name="program"></param>
        /// <returns>Status</returns>
        public override bool CheckIsCoolingCurveOn(IBCDDevice device, int program)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Führt die End-Round-Trip Messung durch
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public override bool ResistomatPerformEndLoad(IBCDDevice device)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Setzt das Gerät auf das angegebene ProgramNo
        /// </summary>
        /// <param name="comSettings">COMMand settings</param>
        /// <param name="device">Device object</param>
        /// <param name="program">Program number 1-128</param>
        /// <returns>Success</returns>
        public override bool SetToProgramNo(CBCCSettingsBase comSettings, CBCDDeviceBase device, int program)
        {
            using (var protocol = GetCommunicationProtocol(comSettings, device))
            {
                // No try block is used here, so exceptions from starting or sending reach the
                // caller. The using block still disposes the protocol.
                var cse = protocol.StartCommunication();
                if (cse != EBCCCommunicationErrors.None) return false;

                // select program
                if (!protocol.SendCommand($"PRNR! {program}") || protocol.ErrorCode != EBCCCommunicationErrors.None) return false;
            }
            return true;
        }

        /// <summary>
        /// Send commands, returns if valid (without <see cref="CBCUFormat.CBCError"/>)
        /// </summary>
        /// <param name="comSettings"></param>
        /// <param name="device"></param>
        /// <param name="parameter">in: send, out: answer</param>
        /// <returns></returns>
        public bool SendCommand(CBCCSettingsBase comSettings, CBCDDeviceBase device, ref string parameter)
        {
            // The command is kept in send because the ref parameter is reused for the answer.
            var send = parameter;
            // The answer is cleared before any communication, so every false return leaves the
            // caller with an empty string.
            parameter = "";

            using (var protocol = GetCommunicationProtocol(comSettings, device))
            {
                var cse = protocol.StartCommunication();
                if (cse != EBCCCommunicationErrors.None) return false;

                if (!protocol.SendCommand(send) || protocol.ErrorCode != EBCCCommunicationErrors.None) return false;
                // Only queries, meaning commands containing '?', copy the payload back. For
                // example, "PRNR?" returns the device answer, while "REDY!" leaves parameter as
                // "".
                if (send.Contains('?'))
                {
                    var x = protocol.Payload;
                    parameter = x;
                }
            }
            return true;
        }

        /// <summary>
        /// Sendet REDY! und prüft, ob ein Socketerror vorliegt
        /// </summary>
        /// <param name="device"></param>
        /// <returns>ReturnParameter</returns>
        public override bool SetRedy(CBCDDeviceBase device)
        {
            // REDY! serves as a connection probe. RedyCommunicationError on the device counts
            // consecutive failed sends.
            using (var protocol = GetCommunicationProtocol(device.CommunicationSettings, device))
            {
                try
                {
                    var cse = protocol.StartCommunication();
                    if (cse != EBCCCommunicationErrors.None) return false;

                    // A failed send or a non-None ErrorCode increments the counter. A failed start
                    // or an exception returns false without changing it.
                    if (!protocol.SendCommand("REDY!") || protocol.ErrorCode != EBCCCommunicationErrors.None)
                    {
                        device.RedyCommunicationError++;
                        return false;
                    }

                    // One successful REDY! resets the failure count to zero.
                    device.RedyCommunicationError = 0;
                }
                catch (Exception)
                {
                    // don't log - only for try connection
                    return false;
                }
                finally
                {
                    protocol.ClosePort();
                    protocol.Dispose();
                }
            }

            return true;
        }

        /// <summary>
        /// Sendet REDY! und prüft, ob ein Socketerror vorliegt
        /// </summary>
        /// <param name="device"></param>
        /// <param name="UsbErrorOccured"></param>
        /// <returns>ReturnParameter</returns>
        public override bool SetRedy(CBCDDeviceBase device, bool UsbErrorOccured)
        {
            // The USB flag has no effect for this device type, and both overloads behave
            // identically.
            return SetRedy(device);
        }

        /// <summary>
        /// Sendet einen Befehl an ein Gerät, wenn ein Fragezeichenvorhanden ist, wird die Antwort in receive zurückgegeben.
        /// </summary>
        /// <param name="device">Gerät</param>
        /// <param name="send">Kommando</param>
        /// <param name="receive">Rückgabe der Antwort bei Fragezeichen</param>
        /// <returns>Erfolgreich</returns>
        public override bool WriteReadCommand(CBCDDeviceBase device, string send, out string receive)
        {
            // receive is assigned first because it is an out parameter, and it stays "" for
            // commands without '?' and for every failure.
            receive = "";

            using (var protocol = GetCommunicationProtocol(device.CommunicationSettings, device))
            {
                try
                {
                    var cse = protocol.StartCommunication();
                    if (cse != EBCCCommunicationErrors.None) return false;

                    if (!protocol.SendCommand(send) || protocol.ErrorCode != EBCCCommunicationErrors.None)
                    {
                        return false;
                    }

                    // The null check comes before Contains; commands that are not queries succeed
                    // with an empty answer.
                    if (send != null && send.Contains("?"))
                    {
                        receive = protocol.Payload;
                        return true;
                    }

                    return true;
                }
                catch (Exception)
                {
                    // don't log - only for try connection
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
        /// Prüft das Gerät nach einem USB errorcount
        /// </summary>
        /// <param name="device">device</param>
        /// <returns>Ergebnismeldung</returns>
        public override bool IsUsbError(CBCDDeviceBase device)
        {
            return false;
        }

        /// <summary>
        /// Command receiving
        /// </summary>
        /// <param name="protocol"></param>
        /// <param name="device"></param>
        /// <param name="order"></param>
        /// <param name="answer"></param>
        /// <returns></returns>
        public bool SendReceiveBroadcastCommand(IBCCCommunicationProtocol protocol, CBD9310Device device, string order, ref string answer)
        {
            // Hier über den sucher über UDP BROADCAST alle Digiforces im Netzwerk finden.
            ((CBCCSettingsUdp)protocol.CommunicationSettings).RemoteEndPoint.Address = IPAddress.Broadcast;
            // The protocol's remote address was set to broadcast on the line above, so the
            // searcher sends the order to every device on the local network instead of one host.
            var task = new SearchDeviceAndProtocol(this, protocol);
            var searcher = new SearcherEthernetUDPBroadcast(task, order);
            // This call blocks until the search finishes. Afterwards GetAnswers holds the received
            // telegrams and GetSends holds the telegrams sent, both indexed as lists.
            searcher.StartSearchAndWait();

            var x = searcher.GetAnswers;
            var xs = searcher.GetSends;

            // With no answer at all, the device and answer stay unchanged and false is returned.
            if (x.Count < 1) return false;

            // sucht nach Sendtelegram identischer Port
            device.CommunicationSettings = searcher.GetSettingsUdp[0];
            // The device adopts the settings of the first responder before matching, so it keeps
            // those settings even if no answer matches below.
            var ipAnswer = "";
            // An answer matches a send when their first nine characters are equal and the answer
            // has no <NAK>. The inner break keeps the first such answer for one send, and a match
            // for a later send replaces it.
            for (int i = 0; i < xs.Count; i++)
            {
                for (int i2 = 0; i2 < x.Count; i2++)
                {
                    var s = xs[i];
                    if (s.Substring(0, 9) == x[i2].Substring(0, 9) && !x[i2].Contains("<NAK>"))
                    {
                        ipAnswer = x[i2];
                        break;
                    }
                }
            }

            // Answers shorter than 14 characters, including the empty string when nothing matched,
            // are rejected before any parsing.
            if (ipAnswer.Length < 14) return false;
            // Identnummer weitergegben
            var index = 0;
            // Each pass finds the next comma and steps one past it, so index ends just after the
            // fourth comma. For "ab,c,d,e,rest<ETX>", the commas sit at 2, 4, 6 and 8, and index
            // ends at 9.
            for (int i = 0; i < 4; i++, index++)
            {
                index = ipAnswer.IndexOf(",", index);
            }
            // The payload ends at the last <ETX>. If that marker is missing, the negative length
            // makes Substring throw, and IdentDevice turns the exception into null.
            var end = ipAnswer.LastIndexOf("<ETX>");

            // This continues the example: Substring(9, 13 - 9) gives "rest", and the caller then
            // splits that text on commas.
            var _broadcast = ipAnswer.Substring(index, end - index);
            answer = _broadcast;
            return true;
        }

        /// <summary>
        /// Identifiziert ein Gerät über einen CommunicationSettings
        /// </summary>
        /// <param name="comSettings">Einstellungen für die Kommunikation</param>
        /// <returns>Verbundenes Gerät</returns>
        public override IBCDDevice IdentDevice(CBCCSettingsBase comSettings)
        {
            // broadcast selects between the BUID? path for a device in another subnet and the
            // INFO?/IDEN? path for direct contact.
            bool broadcast = false;
            EBCCCommunicationErrors cse;
            // The device object comes from the service container, and the protocol is created
            // without a device because the device is still unknown.
            var device = AppContext.GetService<CBD9310Device>();
            var protocol = GetCommunicationProtocol(comSettings, null);
            try
            {
                cse = protocol.StartCommunication();
                if (cse != EBCCCommunicationErrors.None) return null;

                // Only UDP connections can use broadcast identification; serial connections always
                // go straight to INFO?.
                if (protocol.CommunicationSettings.ComTyp == EBCCCommunicationInterfaceTypes.ETHERNETUDP)
                {
                    // testet nicht identische Subnetze Host und Connected - dann boradcast - sonst Unicast
                    broadcast = ((CBCCSettingsUdp)comSettings).RemoteEndPoint.Address.CheckIpAdressesNotTheSameSubnet(((CBCCSettingsUdp)comSettings).LocalEndPoint.Address);
                    // The broadcast path is used when the remote address and the local address are
                    // not in the same subnet.
                    if (broadcast)
                    {
                        var _broadcast = "";
                        // BUID? goes out as a broadcast. On success, device.CommunicationSettings
                        // already holds the first responder's UDP settings.
                        if (!SendReceiveBroadcastCommand(protocol, device, "BUID?", ref _broadcast)) return null;
                        var binfos = _broadcast.Split(',');
                        // At least 18 fields are required, although only fields 1 to 13 are read
                        // below.
                        if (binfos.Length < 18) return null;

                        // The field positions are fixed: 1 serial, 2 station name, 5 MAC, 6 to 8
                        // IP, subnet and gateway in hex, 9 software version, 10 UDP port, 11 and
                        // 12 options, and 13 communication counter.
                        device.Serial = binfos[1];
                        device.StationName = binfos[2];
                        device.MacAddress = binfos[5];
                        // Hex text is converted to an address and then to IPAddress. Malformed hex
                        // or a non-numeric port or counter throws, and the catch returns null.
                        device.IpAddress = ((binfos[6]).HexToIp()).ToIPAddress();
                        device.Subnet = ((binfos[7]).HexToIp()).ToIPAddress();
                        device.Gateway = ((binfos[8]).HexToIp()).ToIPAddress();
                        device.VersionSoftware = binfos[9];
                        device.UdpPort = int.Parse(binfos[10]);
                        device.OptionSensoric = binfos[11];
                        device.OptionCommunication = binfos[12];
                        device.Kommunikationszaehler = int.Parse(binfos[13]);
                        // AllowUncoded is set to 1 only on this broadcast path; the direct path
                        // leaves it unchanged.
                        device.AllowUncoded = 1;
                        ((CBCCSettingsUdp)device.CommunicationSettings).RemoteEndPoint.Address = device.IpAddress;

                        // The remote address on the line above is now the device's reported IP, so
                        // later unicast calls reach it. The three host limit addresses all receive
                        // the same literal.
                        device.HostLimitIpAddress1 = IPAddress.Parse("000.000.000.85");
                        device.HostLimitIpAddress2 = IPAddress.Parse("000.000.000.85");
                        device.HostLimitIpAddress3 = IPAddress.Parse("000.000.000.85");
                        return device;
                    }
                }

                // INFO? must succeed and return exactly three fields. Those fields supply the
                // version, serial and calibration data if IDEN? is not answered.
                var b1 = protocol.SendCommand("INFO?");
                if (!b1 || protocol.ErrorCode != EBCCCommunicationErrors.None) return null;
                var infos = protocol.Payload.Split(',');
                if (infos.Length != 3) return null;

                // IDEN? decides which identification path is used. A failure here sends the code
                // to the reduced path built from INFO? and STAN?, rather than rejecting the
                // device.
                b1 = protocol.SendCommand("IDEN?");
                if (!b1 || protocol.ErrorCode != EBCCCommunicationErrors.None)
                {
                    // A fresh device is requested, and only version, serial, calibration date,
                    // station name and settings are filled in on this path. SpsIdent registration
                    // is not done here.
                    device = AppContext.GetService<CBD9310Device>();
                    device.VersionSoftware = infos[0].Trim();
                    device.VersionAsInt = (int)device.VersionSoftware.GetNumeric();
                    // The serial is taken the same way CheckDeviceErrorStateOk compares it, so
                    // later checks against this device match.
                    device.Serial = infos[1].Replace("SN", "").Trim();
                    device.CalibrationDate = infos[2].Trim();

                    // A failed STAN? rejects the whole identification, even though INFO? already
                    // succeeded.
                    b1 = protocol.SendCommand("STAN?");
                    if (!b1 || protocol.ErrorCode != EBCCCommunicationErrors.None) return null;

                    device.StationName = protocol.Payload.Trim();
                    device.CommunicationSettings = protocol.CommunicationSettings;

                    return device;
                }

                // The IDEN? answer must have exactly 23 fields and start with "9310"; otherwise
                // the connected device is not accepted as this type.
                infos = protocol.Payload.Split(',');
                if (infos.Length != 23) return null;
                if (infos[0].ToUpper() != "9310".ToUpper()) return null;

                var ss = infos[1];
                ss = ss.Replace("V", "");
                if (ss.Length > 6) ss = ss.Remove(6);
                var f = int.TryParse(ss, out int i2);

                // A new device is fetched, and the read-writer fills it from the open protocol.
                // The device created before the try is used only on the broadcast path.
                device = AppContext.GetService<CBD9310Device>();
                var readWriter = AppContext.GetService<DC9310ReadWriterBase>();
                readWriter.UpdateDeviceData(device, protocol);

                device.CommunicationSettings = protocol.CommunicationSettings;

                // With showMessage false, a clinch device or one with unsupported firmware is
                // marked as not supporting measurement mode, and no dialog appears.
                device.MeasurementModeIsSupported = CheckDeviceIsSupported(device, false);

                // A negative SpsIdent means the device has no system ID yet. SaveEntry stores the
                // interface type, serial and type name, and the returned ID is kept on the device.
                if (device.SpsIdent < 0)
                {
                    device.SpsIdent = AppContext.ApplicationSettings.SystemDeviceIds.SaveEntry(
                        (int)device.CommunicationSettings.ComTyp,
                        device.Serial,
                        device.DeviceTypeName);
                }

                return device;
            }
            catch (Exception)
            {
                // Every exception during identification, such as parse errors or short answers,
                // results in null, so callers only need to check for null.
                return null;
            }
            finally
            {
                // The port is closed on every path, including the early null returns.
                protocol.ClosePort();
            }
        }

        /// <summary>
        /// ED09 Flash (NetFx)
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public override bool FlashNetFXFile(IBCDDevice device)
        {
            MessageBox.Show(Resources.MessageProgramFunctionalityNotAvailable, Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        /// <summary>
        /// ED09 Flash
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public override bool FlashDeviceFirmware(IBCDDevice device)
        {
            MessageBox.Show(Resources.MessageProgramFunctionalityNotAvailable, Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        /// <summary>
        /// Führt die Justage aus, wenn RoundTrip aktiv ist wird es erst deaktiviert.
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public override bool ExecuteJustage(IBCDDevice device)
        {
            MessageBox.Show(Resources.MessageProgramFunctionalityNotAvailable, Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        internal bool UpdateDeviceData(CBD9310Device device)
        {
            var p = false;
            // The device object's data is written to the device, not read from it. If
            // communication cannot start, the method returns false without contacting the
            // read-writer.
            using (var protocol = this.GetCommunicationProtocol(device.CommunicationSettings, device))
            {
                if (protocol.StartCommunication() == EBCCCommunicationErrors.None)
                {
                    var dc9310ReadWriterY1 = this.AppContext.GetService<DC9310ReadWriterBase>();
                    p = dc9310ReadWriterY1.WriteDataToDevice(device, protocol);
                }
            }

            return p;
        }

        /// <summary>
        /// Provide the Device obejct
        /// </summary>
        /// <param name="firmewareVersion">Firmewareversion</param>
        /// <returns>Device object</returns>
        public override IBCDDevice GetDeviceObject(string firmewareVersion)
        {
            // The firmware version argument does not influence which object is returned; every
            // version gets a CBD9310Device from the container.
            return this.AppContext.GetService<CBD9310Device>();
        }

        /// <summary>
        /// Liefert ein Parameterobjekt für das Gerät
        /// </summary>
        /// <returns></returns>
        public override IBCPDeviceParameters GetDeviceParameterObject()
        {
            var cp = this.AppContext.GetService<IBCPPersistenceProvider>();
            // The defaults come from a fixed file under the start path's System folder. The cast
            // throws if the provider returns a parameter class other than D9310Parameter.
            var deviceParameters = (D9310Parameter)cp.Load<IBCPDeviceParameters>(this.AppContext.CurrentStartAppPath + "\\System\\ParamDefault9310.para9310");
            deviceParameters.Info_Ident = ParameterIdentification;
            return deviceParameters;
        }

        /// <summary>
        /// Speichert das Objekt als INI
        /// </summary>
        /// <param name="parameter">Parameter</param>
        /// <returns>Erfolgreich</returns>
        public override bool SaveDeviceParameterObjectToFile(IBCPDeviceParameters parameter)
        {
            // A parameter read only partly from the device is saved only after the user confirms
            // with Yes.
            if (parameter != null && parameter.Info_Source_Current == EBCPParameterSource.ReadFromIniFilePartial)
            {
                // is not complete
                var rs = MessageBox.Show(Resources.DeviceParameterNotCompleteSaveMessage, Resources.DeviceParameterNotCompleteSaveTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (rs == DialogResult.No) return false;
            }

            // The dialog filter and default extension come from the IniFile entry of the extension
            // dictionary.
            var ext = this.FileExtensionDictionary[EBCUFileTyps.IniFile];
            CBCUFilePaths.CheckCreateDirectory(this.AppContext.ApplicationSettings.DirectoryParam);
            var sfDig = new SaveFileDialog
            {
                Title = Resources.FileTypeDigiforceParameterSaveTitle,
                Filter = ext.FileDialogFilter,
                DefaultExt = ext.FileDefaultExt,
                InitialDirectory = this.AppContext.ApplicationSettings.DirectoryParam
            };
            var date = MeldaTra.Utilities.Format.CBCUFormat.GetFormattedDateTime(DateTime.Now);
            var sn = string.Empty;
            // The serial is wrapped in brackets only when present. Serial "4711" gives
            // "<date>_Backup[4711].<ext>", and an empty serial gives "<date>_Backup.<ext>".
            if (((D9310Parameter)parameter).Digi_Serial.Length > 0) sn = $"[{((D9310Parameter)parameter).Digi_Serial}]";
            sfDig.FileName = $"{date}_{"Backup"}{sn}.{ext.FileDefaultExt}";
            var result = sfDig.ShowDialog();

            // Only Cancel aborts; any other dialog result goes on to save under the chosen name.
            if (result == DialogResult.Cancel) return false;
            return this.SaveDeviceParameterObjectToFile(parameter, sfDig.FileName);
        }

        /// <summary>
        /// Speichert das Objekt als INI
        /// </summary>
        /// <param name="parameter">Parameter</param>
        /// <param name="fileNameWithPath">Dateipfadname</param>
        /// <returns>Erfolgreich</returns>
        public override bool SaveDeviceParameterObjectToFile(IBCPDeviceParameters parameter, string fileNameWithPath)
        {
            if (parameter == null) throw new ArgumentNullException("Parameter");
            if (!(parameter is D9310Parameter)) throw new NotSupportedException(parameter.GetType().Name);
            var cp = this.AppContext.GetService<IBCPPersistenceProvider>();
            return cp.Save<IBCPDeviceParameters>(fileNameWithPath, parameter);
        }

        /// <summary>
        /// Lädt das Objekt aus einer INI
        /// Ohne Update
        /// </summary>
        /// <returns>Parameter</returns>
        public override IBCPDeviceParameters LoadDeviceParameterObjectFromFile()
        {
            var ext = this.FileExtensionDictionary[EBCUFileTyps.IniFile];
            CBCUFilePaths.CheckCreateDirectory(this.AppContext.ApplicationSettings.DirectoryParam);
            // The dialog offers both current .para9310 files and older .txt files; the overload
            // below picks the loader by extension.
            var ofDig = new OpenFileDialog
            {
                Title = Resources.FileTypeDigiforceParameterLoadTitle,
                Filter = string.Format("{0} {1}", Resources.DeviceParameter, "(*.para9310;*.txt)|*.para9310;*.txt"),
                DefaultExt = "para9310;txt",
                InitialDirectory = AppContext.ApplicationSettings.DirectoryParam
            };
            var result = ofDig.ShowDialog();

            // Cancel yields null, which callers treat as nothing loaded.
            if (result == DialogResult.Cancel) return null;
            return LoadDeviceParameterObjectFromFile(ofDig.FileName);
        }

        /// <summary>
        /// Lädt eine alte ini Datei und wandelt Sie in D9310Parameter
        /// </summary>
        /// <param name="fileNameWithPath">dateiname mit pfad </param>
        /// <returns>Parameter</returns>
        private IBCPDeviceParameters LoadOldDeviceParameterObjectFromFile(string fileNameWithPath)
        {
            // Old files are overlaid on the default parameter set, so any value the old file lacks
            // keeps its default.
            IBCPDeviceParameters parameter = GetDeviceParameterObject();

            var iniPersistence = new CBPFilePersistenceProvider();
            // The old file is read into a dictionary of raw entries, and the merger then maps
            // those entries onto the parameter object.
            var dic = iniPersistence.LoadFileToDictonary(fileNameWithPath);

            var parameterMerger = new DC9310OldParameterMerger();
            return parameterMerger.ParseOldParameter(parameter, dic);
        }

        /// <summary>
        /// Lädt eine ini Datei und wandelt Sie in D9310Parameter
        /// </summary>
        /// <param name="fileNameWithPath">dateiname mit pfad </param>
        /// <returns>Parameter</returns>
        public override IBCPDeviceParameters LoadDeviceParameterObjectFromFile(string fileNameWithPath)
        {
            IBCPDeviceParameters result;

            // The path is lowercased before the extension test, so ".TXT" also selects the
            // old-format loader.
            if (Path.GetExtension(fileNameWithPath.ToLower()) == ".txt")
            {
                result = LoadOldDeviceParameterObjectFromFile(fileNameWithPath);
                if (result == null)
                {
                    return null;
                }
                else
                {
                    ((D9310Parameter)result).Device = new CBD9310Device();
                    ((D9310Parameter)result).Device.IsBlackbox = ((D9310Parameter)result).Digi_IsBlackboxDevice;
                    ((D9310Parameter)result).Device.IsPiezoOption = ((D9310Parameter)result).Digi_IsPiezoDevice;
                    return result;
                }
            }
            else
            {
                // Current files go through the persistence provider. A null result is passed on
                // unchanged, and the device setup below is skipped.
                var cp = AppContext.GetService<IBCPPersistenceProvider>();
                result = cp.Load<IBCPDeviceParameters>(fileNameWithPath);
                if (result == null)
                    return null;
                ((D9310Parameter)result).Device = new CBD9310Device();
                ((D9310Parameter)result).Device.IsBlackbox = ((D9310Parameter)result).Digi_IsBlackboxDevice;
                ((D9310Parameter)result).Device.IsPiezoOption = ((D9310Parameter)result).Digi_IsPiezoDevice;

                // Every non-null program slot up to MaxPrograms is linked to the same device
                // object, so device flags seen from a program match the parameter set. The .txt
                // branch does not do this linking.
                for (int i = 0; i < ((D9310Parameter)result).MaxPrograms; i++)
                {
                    if (((D9310Parameter)result).Programs[i] != null)
                        ((D9310Parameter)result).Programs[i].Device = ((D9310Parameter)result).Device;
                }
                return result;
            }

        }

        /// <summary>
        /// Creates parameter instance
        /// </summary>
        /// <param name="fileNameWithPath"></param>
        /// <returns></returns>
        public override IBCPDeviceParameters InitializeDeviceParameterObjectFromPersistence(string fileNameWithPath)
        {
            // An empty path is rejected with the same exception type as a null path.
            if (string.IsNullOrEmpty(fileNameWithPath)) throw new ArgumentNullException(nameof(fileNameWithPath));

            var cp = AppContext.GetService<IBCPPersistenceProvider>();
            var iniApi = new MeldaTra.Persistence.Implementations.IniApi.CBCPPersistenceProviderIniApi();

            // A missing PROGRAMS/MAXCOUNT key yields the default text "8".
            var maxCounter = iniApi.ReadValue<string>("PROGRAMS", "MAXCOUNT", "8", fileNameWithPath);
            var maxCounterInt = 8;
            // If the text is not an integer, TryParse sets maxCounterInt to 0 and overwrites the
            // preset 8.
            int.TryParse(maxCounter, out maxCounterInt);

            // The number of program slots in the new parameter object follows the count read from
            // the file.
            return D9310Parameter.CreateNewParameterObject(AppContext, maxCounterInt);
        }

        /// <summary>
        /// Updates parameter instance
        /// </summary>
        /// <param name="parameter"></param>
        public override void FinalizeDeviceParameterObjectFromPersistence(IBCPDeviceParameters parameter)
        {
        }

        /// <summary>
        /// Final to update a device object from a parameter file.
        /// </summary>
        /// <param name="device"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public override bool FinalizeDeviceObjectFromParameterObject(IBCDDevice device, IBCPDeviceParameters parameter)
        {
            return true;
        }

        /// <summary>
        /// Liest über GerätetypSP11/SP-09A ein Parameterobject aus einem Gerät
        /// </summary>
        /// <param name="device">Das Device</param>
        /// <param name="backup">Backup durchführen</param>
        /// <returns>Parameterobject nach GerätetypSP11/SP-09A</returns>
        public override IBCPDeviceParameters ReadParameterFromDevice(IBCDDevice device, bool backup)
        {
            D9310Parameter param = null;

            // Only CBD9310Device instances are accepted; any other device type throws before a
            // protocol is created.
            var dev = device as CBD9310Device;
            if (dev == null) throw new NullReferenceException("device");

            using (var protocol = GetCommunicationProtocol(dev.CommunicationSettings, dev))
            {
                // The parameter object always starts with 8 program slots, whatever the device
                // holds.
                param = D9310Parameter.CreateNewParameterObject(AppContext, 8);
                var readParam = AppContext.GetService<DC9310ReadWriteParameter>();

                bool result;
                // Backups follow their own program-handling setting, separate from the normal read
                // setting, so the two can fetch different amounts of data.
                switch (backup ? this.AppContext.ApplicationSettings.DeviceParamBackupProgsHandling : this.AppContext.ApplicationSettings.DeviceParamProgsHandling)
                {
                    case EBCDDeviceParameterProgramsHandling.AllProgramsFromDevice:
                        // This mode reads the main parameters and every program from the device.
                        result = readParam.ReadParameterAndAllProgramsFromDevice(protocol, dev, param);
                        break;
                    // This mode keeps the system's programs and reads from the device only the
                    // programs reported as changed.
                    case EBCDDeviceParameterProgramsHandling.ProgramsFromSystemAndProgsWithChangesFromDevice:
                        result = readParam.ReadParameterAndProgramsWithChangesFromDevice(protocol, dev, param);
                        break;
                    // This mode reads only the main parameters; no programs are read.
                    case EBCDDeviceParameterProgramsHandling.MainParameterOnlyFromDevice:
                        result = readParam.ReadParameterMainOnlyFromDevice(protocol, dev, param);
                        break;
                    default:
                        // An unknown handling value throws, so no partly built parameter object is
                        // returned.
                        throw new ArgumentOutOfRangeException();
                }

                param.Info_Version_SW = this.ServiceContext.Version;
                param.Info_Date = DateTime.Now;
                // A failed read still returns the object, marked ReadFromIniFilePartial, which
                // makes save and edit ask the user for confirmation first.
                param.Info_Source = (result ? EBCPParameterSource.ReadFromDevice : EBCPParameterSource.ReadFromIniFilePartial);
                param.Info_Source_Current = param.Info_Source;
                param.Info_Ident = "para9310";
            }

            return param;
        }

        /// <summary>
        /// Reads a protocol from device
        /// </summary>
        public IBCPDeviceParameterPrograms ReadProgramFromDevice(IBCDDevice device, int progNo)
        {
            var dev = device as CBD9310Device;
            if (dev == null) throw new NullReferenceException("device");

            // A bare D9310Parameter is enough here because only the one program slot is filled.
            D9310Parameter param = new D9310Parameter();
            // The array gets progNo + 1 slots so that index progNo exists. For progNo 3 the length
            // is 4 and slots 0 to 2 stay null.
            param.Programs = new D9310ParameterProgram[progNo + 1];

            using (var protocol = GetCommunicationProtocol(device.CommunicationSettings, dev))
            {
                using (var readParam = AppContext.GetService<DC9310ReadWriteParameter>())
                {
                    var result = readParam.ReadParameterProgramOnlyFromDevice(protocol, dev, param, progNo);
                }
            }

            return param.Programs[progNo];
        }

        /// <summary>
        /// Schreibt ein Parameterobject in ein GerätetypSP11/SP-09A 
        /// </summary>
        /// <param name="device">Device</param>
        /// <param name="parameter">Parameterobject nach GerätetypSP11/SP-09A</param>
        /// <param name="isFromSps"></param>
        /// <returns></returns>
        public override bool WriteParameterToDevice(IBCDDevice device, IBCPDeviceParameters parameter, bool isFromSps)
        {
            // A device without communication settings is rejected like a null device, because the
            // protocol below needs those settings.
            if (device == null || device.CommunicationSettings == null) throw new NullReferenceException("device");
            // Only D9310Parameter objects can be written to this device type.
            if (!(parameter is D9310Parameter)) throw new NotSupportedException(parameter.GetType().Name);

            // Writes triggered by the PLC skip the access check and the dialog-based compatibility
            // check, so no message box blocks that path.
            if (!isFromSps)
            {
                if (!ZugriffDigiControlErlaubt(device)) return false;
                if (!VerifyDeviceParameterSettingsAreCompatible(device, parameter)) return false;
            }

            // The protocol and the writer service are created for each call, and the protocol is
            // disposed when the write returns.
            using (var protocol = GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
            {
                var writerParam = AppContext.GetService<DC9310ReadWriteParameter>();

                return writerParam.WriteParameterToDevice(protocol, device as CBD9310Device, parameter as D9310Parameter, isFromSps);
            }
        }

        /// <summary>
        /// Prüft ob Geräteeinstellungen und Parametereinstellungen übereinstimmen.
        /// </summary>
        /// <param name="device"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public override bool VerifyDeviceParameterSettingsAreCompatible(IBCDDevice device, IBCPDeviceParameters parameter)
        {
            // Only the piezo flag is compared: the device's option against the parameter set's
            // sensor type.
            var deviceResult1 = ((CBD9310Device)device).IsPiezoOption;
            var programResult1 = ((D9310Parameter)parameter).Digi_IsPiezoDevice;

            // The device has the piezo option but the parameters describe another sensor. The
            // upload goes ahead only if the user answers Yes.
            if (deviceResult1 && !programResult1)
            {
                var rs = MessageBox.Show(string.Format(Resources.UploadSensorConflictMessage1, Resources.Piezo, Resources.Piezo), Resources.UploadSensorConflictTitle1, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (rs != DialogResult.Yes) return false;
            }

            // The reverse mismatch, where the parameters expect piezo but the device lacks the
            // option, asks the same question using the strain-gauge wording.
            if (!deviceResult1 && programResult1)
            {
                var rs = MessageBox.Show(string.Format(Resources.UploadSensorConflictMessage1, Resources.StrainGauge, Resources.StrainGauge), Resources.UploadSensorConflictTitle1, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (rs != DialogResult.Yes) return false;
            }

            return true;
        }

        /// <summary>
        /// Druckt das Parameterobjekt 
        /// </summary>
        /// <param name="caller">für return </param>
        /// <param name="parameter">Parameterobject</param>
        /// <param name="designer">Designer aufrufen</param>
        /// <param name="preselect">Vorschau anzeigen</param> 
        /// <param name="pathfilename">Zielpfad für Sichern als</param> 
        /// <returns>wurde mit Fehler beedet</returns>
        public override bool PrintParameter(Control caller, IBCPDeviceParameters parameter, bool designer, bool preselect, string pathfilename)
        {
            // The type check comes before the printer is created; DC9310PrintParameter does the
            // actual printing or preview.
            if (!(parameter is D9310Parameter)) throw new NotSupportedException(parameter.GetType().Name);

            DC9310PrintParameter param = new DC9310PrintParameter();
            return param.PrintParameter(caller, parameter, designer, preselect, pathfilename);
        }

        /// <summary>
        /// Erzeugt ein neues Parameterobjekt für das Gerät
        /// </summary>
        /// <param name="deviceParameters">Parameterobjekt</param>
        /// <param name="device">Device</param>
        /// <returns>Parameterobjekt mit neuen Werten</returns>
        public override bool CreateNewDeviceParameter(ref IBCPDeviceParameters deviceParameters, ref IBCDDevice device)
        {
            // The selection form receives both arguments by reference, and the method reports
            // success only when the form closes with OK.
            var f = new DeviceTypeSelectForm(ref deviceParameters, ref device);
            f.ShowDialog();
            if (f.DialogResult != DialogResult.OK) return false;
            return true;
        }

        /// <summary>
        /// Update parameter with data from the connected device.
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="device"></param>
        /// <returns></returns>
        public override bool ShowEditParameterForm(IBCPDeviceParameters parameter, IBCDDevice device)
        {

            // A parameter set with an undefined source first goes through device-type selection,
            // and the editor opens only if that form ends with OK.
            if (parameter.Info_Source_Current == EBCPParameterSource.Undefined)
            {
                var f1 = new DeviceTypeSelectForm(ref parameter, ref device);
                f1.ShowDialog();
                if (f1.DialogResult != DialogResult.OK) return false;
            }
            else
            {
                // Partial parameter sets open only after the user confirms with Yes.
                if (parameter != null && (parameter.Info_Source_Current == EBCPParameterSource.ReadFromIniFilePartial
                   || parameter.Info_Source_Current == EBCPParameterSource.ReadFromDeviceAndIniFilePartial))
                {
                    // ist unvollständig
                    var rs = MessageBox.Show(Resources.DeviceParameterNotCompleteShowMessage, Resources.DeviceParameterNotCompleteSaveTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (rs == DialogResult.No) return false;
                }

                // For sets read from the device, fully or partly, the firmware version is compared
                // with the numeric value of "200601".
                if (parameter != null && (parameter.Info_Source_Current == EBCPParameterSource.ReadFromDevice
                             || parameter.Info_Source_Current == EBCPParameterSource.ReadFromIniFilePartial))
                {
                    // An older firmware only produces a warning; editing still continues.
                    if (device.VersionAsInt < (int)CBCUFormat.GetNumeric("200601"))
                    {
                        MessageBox.Show(string.Format(Resources.MessageErrorFirmwareOutOfDate, device.VersionAsInt, CBCUFormat.GetNumeric("200601")),
                            Resources.MessageErrorFirmwareOutOfDateTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }

            // Missing communication option data is filled from the parameter set. IDEN fields 5
            // and 6 are preferred; otherwise the first two comma-separated parts of DIGI are used.
            if (((CBD9310Device)device).OptionCommunication == null)
            {
                if (((D9310Parameter)parameter).IDEN != null)
                {
                    ((CBD9310Device)device).OptionSensoric = ((D9310Parameter)parameter).IDEN[5];
                    ((CBD9310Device)device).OptionCommunication = ((D9310Parameter)parameter).IDEN[6];
                }
                else if (((D9310Parameter)parameter).DIGI != null)
                {
                    ((CBD9310Device)device).OptionSensoric = ((D9310Parameter)parameter).DIGI.ToString().Split(',')[0];
                    ((CBD9310Device)device).OptionCommunication = ((D9310Parameter)parameter).DIGI.ToString().Split(',')[1];
                }
            }

            // The editor form is disposed after it closes, and the method returns true whatever
            // the user did in it.
            using (var f = new ParameterForm(parameter, device))
                f.ShowDialog();
            return true;
        }

        /// <summary>
        /// Zeigt die Geräteeigenschaften
        /// </summary>
        /// <param name="device">Device</param>
        /// <returns>Erfolgreich</returns>
        public override bool ShowDevicePropertyForm(IBCDDevice device)
        {
            // The device data is refreshed before the form opens. If communication fails to start,
            // Online keeps its previous value and the form shows the stored data.
            using (var protocol = GetCommunicationProtocol(device.CommunicationSettings, (CBCDDeviceBase)device))
            {
                var cse = protocol.StartCommunication();
                if (cse == EBCCCommunicationErrors.None)
                {
                    //DigiForce-Daten holen
                    var readWriter = AppContext.GetService<DC9310ReadWriterBase>();
                    // Online reflects whether the read-writer could update the device data over
                    // this protocol.
                    var b = readWriter.UpdateDeviceData(device, protocol);
                    device.Online = b;
                }
            }

            // The form receives the plug-in itself, so it can call back into this class for device
            // operations.
            var f = new PropertyForm(device, this);
            f.ShowDialog();

            return true;
        }

        /// <summary>
        /// Zeigt das Formular für die SPS I/O
        /// </summary>
        /// <param name="device">Device</param>
        /// <returns>Erfolgreich</returns>
        public override bool ShowDeviceSpsIoForm(IBCDDevice device)
        {
            var f = new SpsIoForm(device, this);
            f.ShowDialog();
            return true;
        }

        /// <summary>
        /// Zeigt die Verstaerkertestform
        /// </summary>
        /// <param name="device">Device</param>
        /// <returns>Erfolgreich</returns>
        public override bool ShowDeviceVerstaerkertestForm(IBCDDevice device)
        {
            MessageBox.Show(Resources.MessageProgramFunctionalityNotAvailable, Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        /// <summary>
        /// Default Initialisierung für DigiControl
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public override bool DefaultInitialisierung(IBCDDevice device)
        {
            MessageBox.Show(Resources.MessageProgramFunctionalityNotAvailable, Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        /// <summary>
        /// Grundabgleich Initialisierung für DigiControl
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public override bool GrundabgleichLaden(IBCDDevice device)
        {
            MessageBox.Show(Resources.MessageProgramFunctionalityNotAvailable, Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        /// <summary>
        /// Zeigt die Fehlerprotokollform
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public override bool ShowDeviceErrorLogForm(IBCDDevice device)
        {
            MessageBox.Show(Resources.MessageProgramFunctionalityNotAvailable, Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        /// <summary>
        /// Zeigt die Uhrensynchronisationsform
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public override bool ShowClockSyncForm(IBCDDevice device)
        {
            MessageBox.Show(Resources.MessageProgramFunctionalityNotAvailable, Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        /// <summary>
        /// Zeigt die TimeResetForm
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public override bool ShowStatisticResetForm(IBCDDevice device)
        {
            var f1 = new EditProgramdataForm(device, this, ProgramEditFormMode.StatisticReset);
            f1.ShowDialog();
            return true;
        }

        /// <summary>
        /// Zeigt die DefaultInitializingForm
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public override bool ShowDefaultInitializingForm(IBCDDevice device)
        {
            var f1 = new EditProgramdataForm(device, this, ProgramEditFormMode.DefaultInitializing);
            f1.ShowDialog();
            return true;
        }

        /// <summary>
        /// Zeigt die Sensordatenkopie-Form
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public override bool ShowProgramCopyForm(IBCDDevice device)
        {
            var f1 = new EditProgramdataForm(device, this, ProgramEditFormMode.ProgramCopy);
            f1.ShowDialog();
            return true;
        }

        /// <summary>
        /// Zeigt die Sensordatenkopie-Form
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public override bool ShowCopySensordataForm(IBCDDevice device)
        {
            MessageBox.Show(Resources.MessageProgramFunctionalityNotAvailable, Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        /// <summary>
        /// Zeigt die ShiftCounterResetForm
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public override bool ShowShiftCounterResetForm(IBCDDevice device)
        {
            MessageBox.Show(Resources.MessageProgramFunctionalityNotAvailable, Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        /// <summary>
        /// Zeigt die ToolCounterForm
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public override bool ShowToolCounterForm(IBCDDevice device)
        {
            MessageBox.Show(Resources.MessageProgramFunctionalityNotAvailable, Resources.TitleFunctionalityNotAvailable, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        /// <summary>
        /// Erzeugt ein neues Parameterobjekt für Messung
        /// </summary>
        /// <param name="device"></param>
        /// <returns>Parameterobjekt mit neuen Werten</returns>
        public override IBCPMeasParameters CreateNewResistanceMeasParameters(ref IBCDDevice device)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Liefert die Mess-Task
        /// </summary>
        /// <returns></returns>
        public override IBCMMeasurementDeviceTask GetMeasurementDeviceTask(IBCDDevice device, bool ySeparately)
        {
            // By default a single task handles the measurement and uses the device's main
            // measurement documentation.
            if (!ySeparately)
            {
                var task = AppContext.GetService<DC9310MeasurementTask>();
                task.MeasDocu = device.MeasDoku;
                return task;
            }
            else
            {
                // For separate Y channels, a master task and a slave task are linked to each
                // other. Each has its own documentation (MeasDoku and MeasDokuY2), and only the
                // master is returned to the caller.
                var task = AppContext.GetService<DC9310MeasurementTaskY1Master>();
                task.MeasDocu = device.MeasDoku;
                var task2 = AppContext.GetService<DC9310MeasurementTaskY2Slave>();
                task2.MeasDocu = device.MeasDokuY2;
                task2.Master = task;
                task.Slave = task2;
                return task;
            }
        }

        /// <summary>
        /// Liefert die Triggermess-Task
        /// </summary>
        /// <returns></returns>
        public override IBCMMeasurementDeviceTriggerTask GetMeasurementDeviceTriggerTask(IBCDDevice device)
        {
            return AppContext.GetService<DC9310MeasurementTriggerTask>();
        }

        /// <summary>
        /// Liefert Kurvenzeichner
        /// </summary>
        /// <returns></returns>
        public override IBCGGraphController GetGraphController(IBCDDevice device)
        {
            return AppContext.GetService<DC9310GraphController>();
        }

        /// <summary>
        /// Liefert die Messdatenexplorerform
        /// </summary>
        /// <returns></returns>
        public override IBCMMeasurementExploreDataControl GetMeasDataExplorationControl(IBCDDevice device)
        {
            return new uctrl9310MeasureExploreMeasdata();
        }

        /// <summary>
        /// Load a measurementprotocoll (Barcodesystem)
        /// </summary>
        /// <returns></returns>
        public override IBCPMeasParameters LoadMeasFile(string fileNameWithPath)
        {
            IBCPMeasParameters tmp;
            // The extension decides the format: lowercased ".bpo" selects the old parser, and
            // every other file goes through the persistence provider as DC9310MeasParameter.
            if (Path.GetExtension(fileNameWithPath.ToLower()) == ".bpo")
            {
                tmp = LoadOldMeasParameterObjectFromFile(fileNameWithPath);
                return tmp;
            }
            else
            {
                // The provider is disposed as soon as the file is loaded.
                using (var p = AppContext.GetService<IBCPPersistenceProvider>())
                {
                    return p.Load<DC9310MeasParameter>(fileNameWithPath);
                }
            }
        }

        /// <summary>
        /// old measdata parameter provide (BPO files)
        /// </summary>
        /// <param name="fileNameWithPath"></param>
        /// <returns></returns>
        public IBCPMeasParameters LoadOldMeasParameterObjectFromFile(string fileNameWithPath)
        {
            // The old-format file is merged into a fresh measurement parameter object instead of
            // defaults loaded from a file.
            var parameter = new DC9310MeasParameter();

            var iniPersistence = new CBPFilePersistenceProvider();
            var dic = iniPersistence.LoadFileToDictonary(fileNameWithPath);

            var parameterMerger = new DC9310OldMeasParameterMerger();
            var rs = parameterMerger.ParseOldMeasParameter(parameter, dic);
            // The source path is stored on the result; LoadMeasFiles relies on Filename when it
            // replaces entries.
            rs.Filename = fileNameWithPath;
            return rs;
        }

        /// <summary>
        /// Alle Messungen aus einem Verzeichnis
        /// </summary>
        /// <param name="initDir">Verzeichnis</param>
        /// <returns>Messungen</returns>
        public override List<IBCPMeasParameters> LoadMeasFiles(string initDir)
        {
            List<DC9310MeasParameter> flist;

            using (var p = AppContext.GetService<IBCPPersistenceProvider>())
            {
                // The provider loads every measurement file of the directory as a list. A null or
                // empty list makes the method return null rather than an empty list.
                flist = p.Load<List<DC9310MeasParameter>>(initDir);
                if (flist != null && flist.Count > 0)
                {
                    try
                    {
                        // read old parameter files
                        for (int i = 0; i < flist.Count; i++)
                        {
                            // An entry with no Info_Ident whose Filename contains ".bpo" is
                            // reparsed with the old parser and replaced in place.
                            if (string.IsNullOrEmpty(flist[i].Info_Ident))
                            {
                                // maybe old parameter
                                if (flist[i].Filename.Contains(".bpo"))
                                {
                                    flist[i] = (DC9310MeasParameter)LoadOldMeasParameterObjectFromFile(flist[i].Filename);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // An error while converting is shown to the user, and the list is still
                        // returned with the entries converted so far.
                        ExceptionHandlerReady.ShowExeption(ex);
                    }

                    // Each entry is cast to the interface type, giving a new list of the same
                    // length.
                    return flist.Select(m => (IBCPMeasParameters)m).ToList();
                }
            }

            return null;
        }

        /// <summary>
        /// Exportiert Messparameter und Messdaten ins Exceldatei
        /// </summary>
        /// <param name="sourceProtocol"></param>
        /// <param name="targetFileName">Zieldatei Pfad+dateiname.xls</param>
        /// <param name="selectExcelFilename"></param>
        /// <param name="exportFileFormat"></param>
        /// <param name="openFileWithExcel"></param>
        /// <param name="editor"></param>
        /// <param name="description"></param>
        /// <returns>Erfolg?</returns> 
        public override bool ExportMeasdata(IBCPMeasParameters sourceProtocol, string targetFileName, bool selectExcelFilename, int exportFileFormat, bool openFileWithExcel, string editor, string description)
        {
            // The export helper is created per call and disposed after the export, and its result
            // is passed through unchanged.
            using (var opt = AppContext.GetService<DC9310MeasExcelExport>())
            {
                return opt.ExportMeasdata(sourceProtocol, targetFileName, selectExcelFilename, exportFileFormat, openFileWithExcel, editor, description);
            }
        }

        /// <summary>
        /// Exportiert Messparameter und Messdaten ins Exceldatei
        /// </summary>
        /// <param name="sourceProtocol"></param>
        /// <param name="targetFileName">Zieldatei Pfad+dateiname.xls</param>
        /// <param name="selectExcelFilename"></param>
        /// <param name="exportFileFormat"></param>
        /// <returns>Erfolg?</returns> 
        public override bool ExportStatisticMeasdata(IBCPMeasParameters sourceProtocol, string targetFileName, bool selectExcelFilename, int exportFileFormat)
        {
            using (var opt = AppContext.GetService<DC9310MeasExcelExport>())
            {
                return opt.ExportStatisticMeasdata(sourceProtocol, targetFileName, selectExcelFilename, exportFileFormat);
            }
        }

        /// <summary>
        /// Erstellt das Reportingobject.
        /// </summary>
        /// <returns>Berichtsobjekt</returns>
        public override CBCRReportObject GetReportObjectForPrint(IBCPMeasParameters protocolToReport)
        {
            // A fresh report helper builds the report data for this measurement and is disposed
            // afterward.
            using (var reporting = AppContext.GetService<DC9310MeasReport>())
            {
                return reporting.GetReportdata(protocolToReport);
            }
        }

        /// <summary>
        /// Exportiert MessDaten an den Datenbankserver
        /// </summary>
        /// <param name="sourceProtocol"></param>
        /// <returns></returns>
        public override bool ExportDataToDatabase(IBCPMeasParameters sourceProtocol)
        {
            // The SQL export helper is created per call, and its success flag is returned as is.
            using (var sql = AppContext.GetService<DC9310MeasSqlExport>())
            {
                return sql.ExportDataToDatabase(sourceProtocol);
            }
        }

        /// <summary>
        /// Erstellt die Reportobjekt für den Druck
        /// </summary>
        /// <param name="reportObject"></param>
        /// <param name="sourceProtocol"></param>
        /// <returns></returns>
        public override CBCRReportObject GetReportObjectForPrintCurveList(CBCRReportObject reportObject, IBCPMeasParameters sourceProtocol)
        {
            using (var reporting = AppContext.GetService<DC9310MeasReport>())
            {
                return reporting.GetReportdataCurveList(reportObject, sourceProtocol);
            }
        }

        /// <summary>
        /// Liefert den Messablauf.
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public override IBCMMeasurementLaboratoryController GetLaboratoryController(IBCDDevice device)
        {
            var task = AppContext.GetService<DC9310MeasurementLaboratoryController>();
            return task;
        }

        /// <summary>
        /// Liesst die Protokolldatei und stellt die Informationen bereit.
        /// </summary>
        /// <param name="filename">MPWvsMPL-Datei</param>
        /// <returns>Dataobject</returns>
        public override IBCPProtocolFileContentData ReadProtocolFileContentData(string filename)
        {
            // A new content object reads the given file and is returned already filled.
            var x = new DC9310ProtocolFileContentData();
            x.ReadData(filename);
            return x;
        }
    }
}
