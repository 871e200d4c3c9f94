/*
 * Reads and writes DC9311 device settings over a text command protocol. Query commands such as
 * SERN?, BUID? and HOST? return comma-separated payloads that are parsed into a CBD9311Device, and
 * setting commands ending in "!" write values back. CheckDeviceIsOnlineAndEqual checks the
 * device's serial. When a UDP device does not respond, it falls back to SearchDevice, which can
 * move the device to a newly found remote endpoint after the user agrees. Progress and errors go
 * to an optional ProgressForm and to the ProgressEvent and ErrorEvent events. The error overload
 * that takes a code reads the Protocol field, not the protocol argument, so Protocol has to be set
 * before an error is reported.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Contracts.DeviceSearch;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Event;
using MeldaTra.Communication.Extensions;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Parameters;
using MeldaTra.Parameters.Contracts;
using MeldaTra.UI.Forms;
using MeldaTra.Utilities.Events;
using MeldaTra.Utilities.Extemsions;
using GALSAZA.Device.DC9311.Communication.Protocol;
using GALSAZA.Device.DC9311.Device;
using GALSAZA.Device.DC9311.Properties;

namespace GALSAZA.Device.DC9311.Communication
{
    /// <summary>
    /// Holds the state shared by DC9311 readers and writers: the cancel source handed to the
    /// progress form, the form itself, the Protocol used for error details, and the progress and
    /// error counters.
    /// </summary>
    public class DC9311ReadWriterBase : CBCFServiceBase
    {
        #region Fields

        /// <summary>
        /// Read only in ProgressIncrementNext, so that progress stops being reported once
        /// cancellation is requested.
        /// </summary>
        protected CancellationToken CancelToken;
        protected CancellationTokenSource CancelTokenSource;
        protected ProgressForm ProgressForm;
        /// <summary>
        /// Used only by SetProgressError(EBCCCommunicationErrors) to get the current command,
        /// payload and error text; the other methods use the protocol passed in to them.
        /// </summary>
        protected IBCCCommunicationProtocol Protocol;
        /// <summary>
        /// Reset by ProgressInit and counted up by ProgressIncrementNext.
        /// </summary>
        private int _curProgressCnt = 0;
        /// <summary>
        /// Passed as the total in each ProgressEvent; nothing in this class sets it.
        /// </summary>
        protected int MaxProgress = 0;
        /// <summary>
        /// Reset by ProgressInit and counted up by every SetProgressError overload, so it counts
        /// the errors since the last ProgressInit.
        /// </summary>
        protected int ErrorCounter = 0;

        #endregion

        #region Properties

        /// <summary>
        /// Set only by the SetProgressError overload that takes an error code; the text overloads
        /// leave it unchanged.
        /// </summary>
        public MeldaTra.Communication.Enums.EBCCCommunicationErrors LastComError { get; protected set; }
        public string LastComErrorCmd { get; protected set; }

        #endregion

        #region Methods
        /// <summary>
        /// Creates a new source on each call and copies its token. ProgressInit passes
        /// CancelTokenSource to the form, so this must run before ProgressInit for the form to get
        /// the current source.
        /// </summary>
        protected void InitCancelTocken()
        {
            CancelTokenSource = new CancellationTokenSource();
            CancelToken = CancelTokenSource.Token;
        }

        /// <summary>
        /// Returns true only when the device answers SERN? with the expected serial. On failure it
        /// reports the protocol error code if one is set, otherwise the mismatch text.
        /// </summary>
        public bool CheckDeviceIsOnlineAndEqual(IBCCCommunicationProtocol protocol,
                                                        IBCDDevice device)
        {
            #region Variables
            string checkProblem;
            bool dataSetIsReadOut = CheckDeviceIsEquals(device, protocol, out checkProblem);
            #endregion
            if (!dataSetIsReadOut)
            {
                // evt. Bus-Protokoll fehlerhaft EBCCCommunicationErrors.DeviceNotResponding
                if (protocol.ErrorCode == EBCCCommunicationErrors.DeviceNotResponding &&
                    protocol.CommunicationSettings as IBCCSettingsUDP != null)
                {
                    // Wenn ein Ethernet Protokoll verwendet wird, kann mit den lokalen Einstellungen abgeglichen werden, ob das
                    // Grät gefunden wird. Falls ja, können die Remote-EndPoint-Einstellungen auf dem Protokoll angepasst werden
                    dataSetIsReadOut = SearchDevice(device, protocol);
                    // A successful search only means the endpoint was changed, so the serial is
                    // checked again against the new endpoint; that check also loads the BUID data.
                    if (dataSetIsReadOut)
                        //Erneut prüfen
                        dataSetIsReadOut = CheckDeviceIsEquals(device, protocol, out checkProblem);
                }
            }

            if (!dataSetIsReadOut)
            {
                // A protocol error code takes precedence over the text returned by
                // CheckDeviceIsEquals.
                if (protocol.ErrorCode != 0)
                    this.SetProgressError(protocol.ErrorCode);
                else
                    this.SetProgressError(checkProblem);
            }
            return dataSetIsReadOut;
        }
        /// <returns>false, wenn kein SERN? gesetzt werden kann oder der Text nicht überein stimmt</returns>
        public bool CheckDeviceIsEquals(IBCDDevice device, IBCCCommunicationProtocol protocol, out string checkProblemText)
        {
            // Assigned up front so the out parameter has a value on every return path; it stays
            // null when the serial matches.
            checkProblemText = null;
            bool commandSuccess = protocol.SendCommand("SERN?");
            if (!commandSuccess || protocol.ErrorCode != EBCCCommunicationErrors.None)
            {
                // Online is cleared only when the protocol has an error code; if SendCommand fails
                // without a code, Online is left as it was.
                if (protocol.ErrorCode != EBCCCommunicationErrors.None)
                {
                    device.Online = false;
                    checkProblemText = protocol.ErrorCode.DeclaredName();
                    return false;
                }
                else
                    return false;
            }
            // Both serials are trimmed before comparing, so surrounding padding does not count as
            // a mismatch.
            string receivedSerial = protocol.Payload.Trim();

            bool commandIsEqual = device.Serial.Trim() == receivedSerial;

            // Buid-Command senden wenn Gerät erreichbar ist
            commandSuccess = protocol.SendCommand("BUID?");
            // BUID? is sent even when the serial differs, but its answer is applied only when the
            // serial matches, so data from another device never overwrites this one. A failed
            // BUID? does not change the result.
            if (commandIsEqual && commandSuccess &&
                    protocol.ErrorCode == EBCCCommunicationErrors.None)
            {
                UpdateDeviceBuidData(device as CBD9311Device, protocol.Payload);
            }
            // The device answered SERN?, so it counts as online even when its serial belongs to
            // another device.
            device.Online = true;
            //Übereinstimmung der Serial
            if (!commandIsEqual)
            {
                // The message is filled with the expected serial first and the received serial
                // second.
                checkProblemText = string.Format(Resources.ErrorDetectedDeviceMessage,device.Serial,receivedSerial);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends HOST?, BUID?, DHCP? and COMM?, plus fieldbus queries on newer firmware, and
        /// returns false at the first command that fails. Values already written to the device
        /// object stay in place, and the HOST data is then not applied at all.
        /// </summary>
        internal bool UpdateDeviceData(IBCDDevice device, IBCCCommunicationProtocol protocol)
        {
            string hostPayload, buidPayload;
            // HOST-Command senden
            bool commandSuccess = protocol.SendCommand("HOST?");
            if (!commandSuccess || protocol.ErrorCode != EBCCCommunicationErrors.None)
                return false;
            // Saved because every later SendCommand replaces protocol.Payload; it is parsed only
            // at the end.
            hostPayload = protocol.Payload;

            // BUID-Command senden --> Kommt nur im einfach gekapselten Protokoll an!!!
            commandSuccess = protocol.SendCommand("BUID?");
            if (!commandSuccess || protocol.ErrorCode != EBCCCommunicationErrors.None)
                return false;
            buidPayload = protocol.Payload;

            // DHCP-Command senden
            commandSuccess = protocol.SendCommand("DHCP?");
            if (!commandSuccess || protocol.ErrorCode != EBCCCommunicationErrors.None)
                return false;
            (device as CBD9311Device).Dhcp = (protocol.Payload == "0") ? false : true;

            // COMM-Command senden
            commandSuccess = protocol.SendCommand("COMM?");
            if (!commandSuccess || protocol.ErrorCode != EBCCCommunicationErrors.None)
                return false;
            (device as CBD9311Device).AllowUncoded = (protocol.Payload == "0") ? 0 : 1;
            // Encryption is on exactly when uncoded traffic is not allowed. For example, a COMM
            // answer of "0" gives AllowUncoded 0 and Crypt true.
            protocol.CommunicationSettings.Crypt = (protocol.Payload == "0");
            // Parsed here, before the version check below, because it sets VersionAsInt and the
            // Serial that the UDP telegram uses next.
            UpdateDeviceBuidData(device as CBD9311Device, buidPayload);

            // Over UDP the telegram codes with the serial of the device from here on.
            if (protocol.CommunicationSettings.Crypt && protocol is D9311ProtocolUDP)
            {
                ((D9311ProtocolUDP)protocol).Telegram.DeviceSerial = device.Serial;
                ((D9311ProtocolUDP)protocol).CommunicationSettings.Crypt = true;
                ((D9311ProtocolUDP)protocol).Telegram.UseCrypt = true;
            }    
            // VersionAsInt is the six-digit number taken from the BUID version. For example,
            // "V201601…" gives 201601, which is at least 201404, so the fieldbus queries run.
            if (((CBD9311Device)device).VersionAsInt >= 201404)
            {
                commandSuccess = protocol.SendCommand("FELD?");
                if (!commandSuccess || protocol.ErrorCode != EBCCCommunicationErrors.None)
                    return false;

                string feldPaylaod = protocol.Payload;
                // Per the reply comments, "4" selects the EtherNet/IP query and "3" the PROFINET
                // query. Any other value goes straight on to FSER?.
                switch (feldPaylaod)
                {
                    case "4":
                        commandSuccess = protocol.SendCommand("ETHI?");
                        if (!commandSuccess || protocol.ErrorCode != EBCCCommunicationErrors.None)
                            return false;
                        // Ethernet/IP Antwort: 12,Konfigurationsmethode: 1=intern, 2=statisch,IP-Adresse,Subnet Mask,Gateway-IP
                        string[] tmp = protocol.Payload.Split(new char[] { ',' });
                        // Shorter answers leave the previous EtherNet/IP values untouched.
                        if (tmp.Length >= 5)
                        {
                            ((CBD9311Device)device).EtherNetIpVersion = tmp[0];
                            ((CBD9311Device)device).EtherNetIpConfiguration = tmp[1];
                            ((CBD9311Device)device).EtherNetIpAddress = tmp[2];
                            ((CBD9311Device)device).EtherNetIpSubnetMask = tmp[3];
                            ((CBD9311Device)device).EtherNetIpGatewayIp = tmp[4];
                        }
                        break;
                    case "3":
                        commandSuccess = protocol.SendCommand("PNIF?");
                        if (!commandSuccess || protocol.ErrorCode != EBCCCommunicationErrors.None)
                            return false;
                        // PROFINET-Antwort: 12, Device Name, IP-Adresse, Subnet Mask, Gateway-IP
                        string[] tmpPn = protocol.Payload.Split(new char[] { ',' });
                        // Shorter answers leave the previous PROFINET values untouched.
                        if (tmpPn.Length >= 5)
                        {
                            ((CBD9311Device)device).ProfinetVersion = tmpPn[0];
                            ((CBD9311Device)device).ProfinetDeviceName = tmpPn[1];
                            ((CBD9311Device)device).ProfinetIpAddress = tmpPn[2];
                            ((CBD9311Device)device).ProfinetSubnetMask = tmpPn[3];
                            ((CBD9311Device)device).ProfinetGatewayIp = tmpPn[4];
                        }
                        break;
                }
                // Expects at least two fields; the check passes when the first field contains "1".
                // For example, "1,ABC" gives FieldbusHardwareSerialOk true and serial "ABC".
                commandSuccess = protocol.SendCommand("FSER?");
                if (!commandSuccess || protocol.ErrorCode != EBCCCommunicationErrors.None)
                    return false;
                // Fehlbus-Hardware-Seriennummern-Prüfergebnis und Fehlbus-Hardware-Seriennummer
                ((CBD9311Device)device).FieldbusHardwareSerialOk =( protocol.Payload.Split(new char[] { ',' })[0].Contains("1")) ? true : false;
                ((CBD9311Device)device).FieldbusHardwareSerial = protocol.Payload.Split(new char[] { ',' })[1];

                // Expects at least four fields: the check result followed by three MAC addresses.
                commandSuccess = protocol.SendCommand("FMAC?");
                if (!commandSuccess || protocol.ErrorCode != EBCCCommunicationErrors.None)
                    return false;
                // Fehlbus-MAC-Adressen-Prüfergebnis, Fehlbus-MAC-Adresse1, 2 und 3
                ((CBD9311Device)device).FieldbusMacAddressesOk = (protocol.Payload.Split(new char[] { ',' })[0].Contains("1")) ? true : false;
                ((CBD9311Device)device).FieldbusMacAddress1 = protocol.Payload.Split(new char[] { ',' })[1];
                ((CBD9311Device)device).FieldbusMacAddress2 = protocol.Payload.Split(new char[] { ',' })[2];
                ((CBD9311Device)device).FieldbusMacAddress3 = protocol.Payload.Split(new char[] { ',' })[3];
            }

            // Applied last, once every command has succeeded; its bool result is ignored.
            UpdateDeviceHostData(device as CBD9311Device, hostPayload);
            return true;
        }

        /// <summary>
        /// Builds the list of setting commands first and then sends all of them. A failed command
        /// does not stop the later ones, and the method returns false if any one failed.
        /// </summary>
        internal bool WriteDataToDevice(CBD9311Device device, IBCCCommunicationProtocol protocol)
        {
            bool returnIsOk = true;
            // Commands go out in list order: STAN, HOST, then for the RS protocol only COMM, IPEX
            // and DHCP, and finally ETHI.
            List<string> tasks = new List<string>();
            // Station-Name
            tasks.Add(string.Format("STAN! {0}", device.StationName));
            // Host Settings
            tasks.Add(string.Format("HOST! {0},{1},{2},{3},{4},{5}",
                device.HostIpLimit1 ? "1" : "0",
                device.HostLimitIpAddress1.ToDeviceString(),
                device.HostIpLimit2 ? "1" : "0",
                device.HostLimitIpAddress2.ToDeviceString(),
                device.HostIpLimit3 ? "1" : "0",
                device.HostLimitIpAddress3.ToDeviceString()));

            // für RS-Protokoll muss Allow Uncrypt geschrieben und nach leichtem Speichern DHCP-Einstellung vom Gerät ohne Prüfung geschrieben werden
            // UDP ist immer leicht gekapselt
            if (protocol is DC9311ProtocolRs)
            {
                // Allow Uncrypt-Einstellung
                tasks.Add(string.Format("COMM! {0}", device.AllowUncoded));

            // Sende Werte, wenn man nicht dhcp verwendet um nicht dafür zu sorgen, dass man das Gerät verliert
            if (device.Dhcp == false)
                tasks.Add(string.Format("IPEX! {0},{1},{2},{3},{4}",
                    (device as IBCDDevice).Serial,
                    device.IpAddress.ToDeviceString(),
                    device.Subnet.ToDeviceString(),
                    device.Gateway.ToDeviceString(),
                    device.UdpPort));

            // DHCP Einstellung
            tasks.Add(string.Format("DHCP! {0}", (device.Dhcp ? "1" : "0")));
            }

            // Ethernet/IP Einstellung >= 201404 UND FIELDBUS  4
            if(device.VersionAsInt >= 201404 && device.IdentificationFieldbus == "4" && device.EtherNetIpConfiguration == "2")
            {
                // Added only for firmware 201404 or later, fieldbus "4" and EtherNet/IP
                // configuration "2".
                tasks.Add(string.Format("ETHI! {0},{1},{2}", device.EtherNetIpAddressIpAsIpAdress.ToDeviceString(), device.EtherNetIpSubnetMaskIpAsIpAdress.ToDeviceString(), device.EtherNetIpGatewayIpIpAsIpAdress.ToDeviceString()));
            }

            // Einstellungen senden
            foreach (var task in tasks)
            {
                // There is no break, so every remaining command is still sent after a failure.
                if (!protocol.SendCommand(task) ||
                    protocol.ErrorCode != EBCCCommunicationErrors.None)
                {
                    returnIsOk = false;
                }
            }
            return returnIsOk;
        }

        /// <summary>
        /// Returns false, leaving the device untouched, when fewer than 21 fields arrive; otherwise
        /// it fills the device from fixed field positions. The parse calls throw on malformed
        /// numbers or addresses, so a bad field can leave the device partly updated.
        /// </summary>
        internal bool UpdateDeviceBuidData(CBD9311Device device, string buidPayLoad)
        {
            #region ParameterCheck
            if (device == null)
                throw new NullReferenceException("device");

            #endregion
            // BUID-Antwort: Type,Serial,Version,Boot,Fieldbus,FieldbusVersion,Option,Calber,[CalberOption,]MAC,IP,Subnet,Gateway,Add-Port,Station-ID,EthernetMaster,Event-Counter,0,0,0,0,0
            // 22 fields carry the calibration date of the option after the calibration date; in the
            // 21 field answer the fields from the MAC address on sit one index lower (as
            // D9311Parameter.Buid_Sonderbyte1 reads them).
            var tmp = buidPayLoad.Split(new char[] { ',' });
            if (tmp.Length < 21)
                return false;
            // Offset for the fields after the calibration date. With 22 fields o is 1 and the MAC
            // address is tmp[9]; with 21 fields o is 0 and it is tmp[8].
            int o = tmp.Length >= 22 ? 1 : 0;
            device.Serial = tmp[1].TrimEnd();
            device.VersionSoftware = tmp[2];
            // The version field must carry six digits starting at index 1 ("V201601...").
            device.VersionAsInt = Int32.Parse(device.VersionSoftware.Substring(1, 6));
            device.VersionBoot = tmp[3];
            device.IdentificationFieldbus = tmp[4];
            // The fieldbus version is shown only when the option field tmp[6] is not "0";
            // otherwise "---".
            device.VersionFieldbus = (tmp[6] != "0") ? tmp[5] : "---";
            device.Option = tmp[6];
            device.CalibrationDate = tmp[7];
            // Set only in the 22-field form and when the fieldbus field tmp[4] is not "0";
            // otherwise "---".
            device.CalibrationDateOption = (o == 1 && tmp[4] != "0") ? tmp[8] : "---";
            device.MacAddress = tmp[8 + o];
            device.IpAddress = tmp[9 + o].ToIPAddress();
            device.Subnet = tmp[10 + o].ToIPAddress();
            device.Gateway = tmp[11 + o].ToIPAddress();
            device.UdpPort = int.Parse(tmp[12 + o]);
            device.StationName = tmp[13 + o];
            // IPAddress.Parse throws FormatException when the field is not a valid address.
            device.EthernetMaster = System.Net.IPAddress.Parse(tmp[14 + o]);
            device.Kommunikationszaehler = int.Parse(tmp[15 + o]);
            // byte.Parse throws when a special byte is above 255 or not a number.
            device.SpecialByte1 = byte.Parse(tmp[16 + o]);
            device.SpecialByte2 = byte.Parse(tmp[17 + o]);
            device.SpecialByte3 = byte.Parse(tmp[18 + o]);
            device.SpecialByte4 = byte.Parse(tmp[19 + o]);
            device.SpecialByte5 = byte.Parse(tmp[20 + o]);

            return true;
        }
        /// <summary>
        /// Needs six fields, otherwise it returns false without changes. Only "1" enables a limit.
        /// For example, the sample answer enables limits 1 and 2 and disables limit 3.
        /// </summary>
        internal bool UpdateDeviceHostData(CBD9311Device device, string hostPayload)
        {
            #region ParameterCheck
            if (device == null)
                throw new NullReferenceException("device");

            #endregion
            // HOST-Antwort: 1,0.0.0.0,1,192.168.111.100,0,0.0.0.0
            var tmp = hostPayload.Split(new char[] { ',' });
            if (tmp.Length < 6)
                return false;
            device.HostIpLimit1 = (tmp[0] == "1");
            device.HostLimitIpAddress1 = tmp[1].ToIPAddress();
            device.HostIpLimit2 = (tmp[2] == "1");
            device.HostLimitIpAddress2 = tmp[3].ToIPAddress();
            device.HostIpLimit3 = (tmp[4] == "1");
            device.HostLimitIpAddress3 = tmp[5].ToIPAddress();
            return true;
        }

        /// <summary>
        /// Asks the IBCCDeviceFinder service to look for the device. Only when the found endpoint
        /// differs from the device's current one is the user asked whether to switch. Yes switches
        /// the settings and returns true, No returns false. In every other case the not-found error
        /// is reported and the StartFinder result is returned unchanged.
        /// </summary>
        internal bool SearchDevice(IBCDDevice device, IBCCCommunicationProtocol protocol)
        {
            SetProcessText(string.Format(Resources.ProgressChangedCommunicationSettingsAutoSearchStarted, device.Serial));
            var devicefinder = AppContext.GetService<IBCCDeviceFinder>();
            bool suceeded = devicefinder.StartFinder(device);
            if (suceeded && devicefinder.FoundDeviceComSettings != null &&
                !((IBCCSettingsUDP)devicefinder.FoundDeviceComSettings).RemoteEndPoint.Equals(((IBCCSettingsUDP)device.CommunicationSettings).RemoteEndPoint)
                // Adressunterschiede
                && devicefinder.FoundDeviceComSettings is IBCCSettingsUDP)
                {
                    SetProcessText(string.Format(Resources.ProgressAutoFoundDevice, ((IBCCSettingsUDP)devicefinder.FoundDeviceComSettings).RemoteEndPoint.Address));
                    string message = string.Format(Resources.QuestionAutomaticAdjustCommunicationSettingsMessage,
                                    device.Serial, ((IBCCSettingsUDP)devicefinder.FoundDeviceComSettings).RemoteEndPoint.Address, "\r\r");
                    string caption = Resources.QuestionAutomaticAdjustCommunicationSettingsTitle;
                    DialogResult dialogresult = DialogResult.No;
                    // The question is shown through the progress form when one is open, otherwise
                    // as a plain MessageBox.
                    if (ProgressForm != null)
                    {
                        dialogresult = ProgressForm.ShowMessageBox(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    }
                    else
                    {
                        dialogresult =
                        MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    }

                    if (dialogresult == DialogResult.Yes)
                    {
                        // Kommunikationseinstellung für Batch-Edit ändern
                        IBCCSettingsUDP FoundSettings = devicefinder.FoundDeviceComSettings as IBCCSettingsUDP;
                        IBCCSettingsUDP DeviceSettings = device.CommunicationSettings as IBCCSettingsUDP;
                        // The device's settings object is changed in place, so a change
                        // notification is raised for CommunicationSettings.
                        DeviceSettings.RemoteEndPoint = FoundSettings.RemoteEndPoint;
                        device.NotifyPropertyChanged("CommunicationSettings");

                        // Kommunikation auf Protokoll aktualisieren
                        protocol.ReInitWithNewSettings(devicefinder.FoundDeviceComSettings);
                        suceeded = true;
                    }
                    else
                    {
                        suceeded = false;
                    }
                }
                else
                    SetProgressError(Resources.ProgressDeviceNotFound);
            return suceeded;
        }

        #endregion

        #region MessageSender

        #region Controls nutzen

        /// <summary>
        /// Resets both counters and creates a new topmost form on each call. The form runs from 1
        /// to anzahlGesamt and gets the current CancelTokenSource.
        /// </summary>
        protected void ProgressInit(int anzahlGesamt, string caption, string workdescription)
        {
            _curProgressCnt = 0;
            ErrorCounter = 0;
            ProgressForm = new ProgressForm(CancelTokenSource)
            {
                Text = caption,
                WorkDescriptionText = workdescription,
                TopMost = true
            };
            ProgressForm.StartProgress(1, anzahlGesamt);

        }

        /// <summary>
        /// Builds the text "Error: '&lt;interface text&gt;' - Send: '&lt;command&gt;' - Received:
        /// '&lt;bytes&gt;'" from the Protocol field. The received part is the payload as ASCII
        /// bytes, or the single byte 0x15 when the payload is empty after a receive timeout.
        /// </summary>
        protected void SetProgressError(EBCCCommunicationErrors errorCode)
        {

            LastComError = errorCode;
            LastComErrorCmd = Protocol.CurrentCommand;
            ErrorCounter++;
            // Error-Message Hashtabelle holen
            string interfaceErrorText = Protocol.GetInterfaceErrorText(errorCode.ToString());


            ASCIIEncoding AE = new ASCIIEncoding();
            // Empfangene Telegramm entstellen, falls das empfangene Telegramm gesetzt ist
            List<byte> receivedDebugTelegram = new List<byte>();
            if (Protocol.Payload.Length > 0)
            {
                receivedDebugTelegram.AddRange(AE.GetBytes(Protocol.Payload));
            }
            else
            {
                if (Protocol.ErrorCode == EBCCCommunicationErrors.ReceiveTimeout)
                    receivedDebugTelegram.Add(0x15);
            }


            string infoTaskDetails = string.Format("{0}: '{1}' - {2}: '{3}' -  {4}: '{5}'",
                Resources.Error, interfaceErrorText, Resources.Send, Protocol.CurrentCommand, Resources.Received, receivedDebugTelegram.DebugString());

            if (ProgressForm != null)
                ProgressForm.SetErrorText(infoTaskDetails);


            // Listeners get the error code, the running error count and the detail text.
            if (ErrorEvent != null)
                ErrorEvent(this, new EBCCComErrorEventArgs(errorCode, ErrorCounter, infoTaskDetails));
        }
        /// <summary>
        /// The event carries NoError as its code and the title as its text, so listeners cannot
        /// tell it apart by code from the plain-text overload.
        /// </summary>
        protected void SetProgressError(string title, string description, string button)
        {
            ErrorCounter++;
            if (ProgressForm != null)
                ProgressForm.SetErrorTexts(title, description, button);
            if (ErrorEvent != null)
                ErrorEvent(this, new EBCCComErrorEventArgs(EBCCCommunicationErrors.NoError, ErrorCounter, title));
        }
        /// <summary>
        /// The text goes unchanged to the form and to the event, with NoError as the code.
        /// </summary>
        protected void SetProgressError(string errorText)
        {
            ErrorCounter++;

            if (ProgressForm != null)
                ProgressForm.SetErrorText(errorText);

            if (ErrorEvent != null)
                ErrorEvent(this, new EBCCComErrorEventArgs(EBCCCommunicationErrors.NoError, ErrorCounter, errorText));
        }

        /// <summary>
        /// Does nothing when no progress form exists.
        /// </summary>
        protected void EndProgress()
        {
            if (ProgressForm != null)
                ProgressForm.EndProgress();
        }

        /// <summary>
        /// Counts every call but reports only every fifth one, and nothing after cancellation is
        /// requested. For example, calls 1 to 4 stay silent and call 5 moves the form to 5 and
        /// raises ProgressEvent(MaxProgress, 5); up to four final steps are never reported.
        /// </summary>
        protected void ProgressIncrementNext()
        {
            _curProgressCnt++;
            if (_curProgressCnt % 5 == 0)
                if (!CancelToken.IsCancellationRequested)
                {
                    if (ProgressForm != null)
                        ProgressForm.IncrementTo(_curProgressCnt);
                    if (ProgressEvent != null)
                        ProgressEvent(this, new ECUProgressEventArgs(MaxProgress, _curProgressCnt));
                }
        }
        /// <summary>
        /// Does nothing when no progress form exists, so calls from SearchDevice without a form are
        /// dropped.
        /// </summary>
        protected void SetProcessText(string text)
        {
            if (ProgressForm != null)
                ProgressForm.SetProcessText(text);
        }

        /// <summary>
        /// Raised from ProgressIncrementNext on every fifth step until cancellation.
        /// </summary>
        public event EventHandler<ECUProgressEventArgs> ProgressEvent;

        #endregion

        #region Ereignis auslösen
        /// <summary>
        /// Raised by each SetProgressError overload, after the progress form has shown the error.
        /// </summary>
        public event EventHandler<EBCCComErrorEventArgs> ErrorEvent;
        #endregion

        #endregion
    }
}
