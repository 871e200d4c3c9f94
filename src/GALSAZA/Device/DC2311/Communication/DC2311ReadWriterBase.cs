/*
 * Checks that a DC2311 unit answers and carries the expected serial, reads its identity,
 * host-limit and fieldbus data through text query commands, writes its network settings and
 * reports progress and errors. CheckDeviceIsOnlineAndEqual calls CheckDeviceIsEquals; on a UDP
 * timeout it runs SearchDevice, re-checks, and routes any failure to a SetProgressError overload.
 * The query methods take the protocol as a parameter, while
 * SetProgressError(EBCCCommunicationErrors) reads the Protocol field, so that field must be set
 * before that overload runs. InitCancelTocken has to run before ProgressInit, because the progress
 * window is built from CancelTokenSource. Every window call is skipped when ProgressForm is null.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Contracts.DeviceSearch;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Event;
using MeldaTra.Communication.Extensions;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.UI.Forms;
using MeldaTra.Utilities.Events;
using MeldaTra.Utilities.Extemsions;
using MeldaTra.Utilities.Format;
using GALSAZA.Device.DC2311.Communication.Protocol;
using GALSAZA.Device.DC2311.Device;
using GALSAZA.Device.DC2311.Properties;
using System.Windows.Forms;
using System.Threading;

namespace GALSAZA.Device.DC2311.Communication
{
    /// <summary>
    /// Basisklasse für die Arbeit mit den Geräten
    /// </summary>
    public class DC2311ReadWriterBase : CBCFServiceBase
    {
        /// <summary>
        /// Fortschritt wird verändert
        /// </summary>
        public event EventHandler<ECUProgressEventArgs> ProgressEvent;

        /// <summary>
        /// Gibt ein Kommunikationsfehler zurück mit Errorcode
        /// ProgressText wird verändert
        /// </summary>
        public event EventHandler<EBCCComErrorEventArgs> ErrorEvent;

        /// <summary>
        /// Token der für das Abbrechen wichtig ist
        /// </summary>
        protected CancellationToken CancelToken;

        /// <summary>
        /// Source whose token is copied into CancelToken; ProgressInit hands it to the progress
        /// window.
        /// </summary>
        protected CancellationTokenSource CancelTokenSource;

        /// <summary>
        /// Zugriffspunkt für die Fortschrittsleiste
        /// </summary>
        protected ProgressForm ProgressForm;

        /// <summary>
        /// Communicationszugriff
        /// </summary>
        protected IBCCCommunicationProtocol Protocol;

        /// <summary>
        /// Number of Error In Batch
        /// </summary>
        protected int ErrorCounter;

        /// <summary>
        /// Counts ProgressIncrementNext calls since the last ProgressInit, which resets it to zero.
        /// </summary>
        private int _curProgressCnt;

        /// <summary>
        /// Sent as the total in ProgressEvent; ProgressInit does not set it, so it has to be
        /// assigned separately.
        /// </summary>
        protected int MaxProgress;

        /// <summary>
        /// Bekommt den Kommunikationsfehler, falls es ein Kommunikationsfehler verursacht hat
        /// </summary>
        public EBCCCommunicationErrors LastComError { get; protected set; }

        /// <summary>
        /// Bekommt wann der Fehler aufgetreten ist
        /// </summary>
        public string LastComErrorCmd { get; protected set; }

        /// <summary>
        /// Inits the cancel tocken.
        /// </summary>
        protected void InitCancelTocken()
        {
            // A new source replaces any earlier one, so cancelling the old source no longer
            // affects CancelToken.
            CancelTokenSource = new CancellationTokenSource();
            CancelToken = CancelTokenSource.Token;
        }


        /// <summary>
        /// Versucht, ein Gerät auf Online zu prüfen und ggf. im Auto-Search zu finden, falls es angehängt ist. 
        /// </summary>
        public bool CheckDeviceIsOnlineAndEqual(IBCCCommunicationProtocol protocol, IBCDDevice device)
        {
            // checkProblemText stays null when a command fails with no error code, so the error
            // path below may then pass null as the error text.
            string checkProblemText;
            var value = CheckDeviceIsEquals(device, protocol, out checkProblemText);
            // Only a timeout on a UDP connection starts the auto-search; a serial mismatch or any
            // other error goes straight to error reporting.
            if ((!value) && (protocol.ErrorCode == EBCCCommunicationErrors.Timeout) && (protocol.CommunicationSettings is IBCCSettingsUDP))
            {
                value = SearchDevice(device, protocol);
                if (value)
                {
                    // The search may have re-initialised the protocol with a new endpoint, so the
                    // serial is queried again over that endpoint.
                    value = CheckDeviceIsEquals(device, protocol, out checkProblemText);
                }
            }
            if (value == false)
            {
                // A protocol error code takes priority over the mismatch text.
                if (protocol.ErrorCode != EBCCCommunicationErrors.None)
                {
                    SetProgressError(protocol.ErrorCode);
                }
                else
                {
                    SetProgressError(checkProblemText);
                }
            }
            return value;
        }

        /// <summary>
        /// Überprüft ob ein Gerät verbunden und online ist -> fragt Seriennummer ab
        /// </summary>
        public bool CheckDeviceIsEquals(IBCDDevice device, IBCCCommunicationProtocol protocol, out string checkProblemText)
        {
            checkProblemText = null;
            // If SendCommand returns false while ErrorCode is None, the result is false with no
            // problem text, and Online is left unchanged.
            if ((protocol.SendCommand("SERN?") == false) || (protocol.ErrorCode != EBCCCommunicationErrors.None))
            {
                if (protocol.ErrorCode != EBCCCommunicationErrors.None)
                {
                    device.Online = false;
                    checkProblemText = protocol.ErrorCode.DeclaredName();
                    return false;
                }
                return false;
            }
            // Both sides are trimmed, so a reply of " 12345 " still matches a stored serial of
            // "12345".
            var deviceSerial = protocol.Payload.Trim();
            var serialCheck = device.Serial.Trim() == deviceSerial;
            // The identity data is refreshed only when the serial matches, so the device object
            // keeps its own data when a different unit answered.
            if (serialCheck && protocol.SendCommand("BUID?") && protocol.ErrorCode == EBCCCommunicationErrors.None)
            {
                // The cast yields null for any device that is not a CBD2311Device, and
                // UpdateDeviceBuidData then throws NullReferenceException.
                UpdateDeviceBuidData(device as CBD2311Device, protocol.Payload);
            }
            // Online is set for any answering unit, including one whose serial differs.
            device.Online = true;

            if (!serialCheck)
            {
                // The message receives the expected serial first and the serial that answered
                // second.
                checkProblemText = string.Format(Resources.ErrorDetectedDeviceMessage, device.Serial, deviceSerial);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Aktualisiert die Kommunikation des Gerätes
        /// </summary>
        public bool UpdateDeviceData(IBCDDevice device, IBCCCommunicationProtocol protocol)
        {
            // Each query must succeed with ErrorCode None. The first failure returns false, and
            // values already assigned to the device stay in place.
            if ((protocol.SendCommand("HOST?") == false) || (protocol.ErrorCode != EBCCCommunicationErrors.None))
            {
                return false;
            }
            string host = protocol.Payload;
            string buid;
            if ((protocol.SendCommand("BUID?") == false) || (protocol.ErrorCode != EBCCCommunicationErrors.None))
            {
                return false;
            }
            buid = protocol.Payload;

            if ((protocol.SendCommand("DHCP?") == false) || (protocol.ErrorCode != EBCCCommunicationErrors.None))
            {
                return false;
            }
            ((CBD2311Device)device).Dhcp = protocol.Payload == "0" ? false : true;

            // A COMM? reply of "0" gives AllowUncoded 0 and turns encryption on; any other reply
            // gives 1 and turns it off.
            if ((protocol.SendCommand("COMM?") == false) || (protocol.ErrorCode != EBCCCommunicationErrors.None))
            {
                return false;
            }
            ((CBD2311Device)device).AllowUncoded = (protocol.Payload == "0" ? 0 : 1);
            protocol.CommunicationSettings.Crypt = protocol.Payload == "0"; 
            // BUID parsing runs here so that VersionAsInt, tested below, reflects this unit. Its
            // false result is not checked, so a rejected reply leaves the earlier version value in
            // place.
            UpdateDeviceBuidData(device as CBD2311Device, buid);
            // The exact type must match; the telegram gets the serial alongside the crypt flags
            // when encryption is active.
            if (protocol.CommunicationSettings.Crypt && protocol.GetType() == typeof(D2311ProtocolUDP))
            {
                ((D2311ProtocolUDP)protocol).Telegram.DeviceSerial = device.Serial;
                ((D2311ProtocolUDP)protocol).CommunicationSettings.Crypt = true;
                ((D2311ProtocolUDP)protocol).Telegram.UseCrypt = true;
            }
            // Fieldbus queries are sent only when the numeric firmware version is at least 201404;
            // older units skip straight to the host data.
            if (((CBD2311Device)device).VersionAsInt >= 201404)
            {
                if ((protocol.SendCommand("FELD?") == false) || (protocol.ErrorCode != EBCCCommunicationErrors.None))
                {
                    return false;
                }
                var feldBusType = protocol.Payload;
                // Fieldbus type "4" reads the EtherNet/IP data and "3" reads the Profinet data.
                // Any other type goes directly to FSER?.
                if (feldBusType == "4")
                {
                    if ((protocol.SendCommand("ETHI?") == false) || (protocol.ErrorCode != EBCCCommunicationErrors.None))
                    {
                        return false;
                    }
                        var payloads = protocol.Payload.Split(',');
                        // A reply with fewer than five fields leaves the EtherNet/IP properties
                        // unchanged, and the method still continues.
                        if (payloads.Length >= 5)
                        {
                            ((CBD2311Device)device).EtherNetIpVersion = payloads[0];
                            ((CBD2311Device)device).EtherNetIpConfiguration = payloads[1];
                            ((CBD2311Device)device).EtherNetIpAddress = payloads[2];
                            ((CBD2311Device)device).EtherNetIpSubnetMask = payloads[3];
                            ((CBD2311Device)device).EtherNetIpGatewayIp = payloads[4];
                        }
                       
                }
                else if(feldBusType == "3")
                {
                    if ((protocol.SendCommand("PNIF?") == false) || (protocol.ErrorCode != EBCCCommunicationErrors.None))
                    {
                        return false;
                    }
                   
                        var payloads = protocol.Payload.Split(',');
                        // As with ETHI?, fewer than five fields leaves the Profinet properties
                        // untouched.
                        if (payloads.Length >= 5)
                        {
                            ((CBD2311Device)device).ProfinetVersion = payloads[0];
                            ((CBD2311Device)device).ProfinetDeviceName = payloads[1];
                            ((CBD2311Device)device).ProfinetIpAddress = payloads[2];
                            ((CBD2311Device)device).ProfinetSubnetMask = payloads[3];
                            ((CBD2311Device)device).ProfinetGatewayIp = payloads[4];
                        }
                }
                // The reply is read as "flag,serial", and a first field containing "1" marks it
                // OK. A reply without a comma makes the index access throw
                // IndexOutOfRangeException.
                if ((protocol.SendCommand("FSER?") == false) || (protocol.ErrorCode != EBCCCommunicationErrors.None))
                {
                    return false;
                }
                ((CBD2311Device)device).FieldbusHardwareSerialOk = protocol.Payload.Split(',')[0].Contains("1") ? true : false;
                ((CBD2311Device)device).FieldbusHardwareSerial = protocol.Payload.Split(',')[1];

                // The reply needs at least four comma-separated fields: a flag and then three MAC
                // addresses.
                if ((protocol.SendCommand("FMAC?") == false) || (protocol.ErrorCode != EBCCCommunicationErrors.None))
                {
                    return false;
                }
                ((CBD2311Device)device).FieldbusMacAddressesOk = protocol.Payload.Split(',')[0].Contains("1") ? true : false;
                ((CBD2311Device)device).FieldbusMacAddress1 = protocol.Payload.Split(',')[1];
                ((CBD2311Device)device).FieldbusMacAddress2 = protocol.Payload.Split(',')[2];
                ((CBD2311Device)device).FieldbusMacAddress3 = protocol.Payload.Split(',')[3];

               
            }

            // Host limits are applied only after every query has succeeded; the parse result is
            // ignored.
            UpdateDeviceHostData(device as CBD2311Device, host);
            
            return true;
        }

        /// <summary>
        /// Aktualisiert ein Gerät
        /// </summary>
        internal bool WriteDataToDevice(CBD2311Device device, IBCCCommunicationProtocol protocol)
        {
            // Every command is sent even after one fails; bSuccess only records that at least one
            // failed.
            var bSuccess = true;

            // Station name and host limits are always sent. HOST! carries three pairs, each an
            // enable flag as 1 or 0 followed by its address.
            var ethernetConfigCommands = new List<string>
            {
                string.Format("STAN! {0}", device.StationName),
                string.Format("HOST! {0},{1},{2},{3},{4},{5}", device.HostIpLimit1 ? "1" : "0", device.HostLimitIpAddress1.ToDeviceString(), 
                device.HostIpLimit2 ? "1" : "0", device.HostLimitIpAddress2.ToDeviceString(), device.HostIpLimit3 ? "1" : "0", device.HostLimitIpAddress3.ToDeviceString()), 
            };

            // COMM!, IPEX! and DHCP! are only added for a DC2311ProtocolRs connection. IPEX! is
            // queued before DHCP! and is left out entirely when DHCP is on.
            if (protocol is DC2311ProtocolRs)
            {
                ethernetConfigCommands.Add(string.Format("COMM! {0}", device.AllowUncoded));
                
                if (device.Dhcp == false)
                {
                    ethernetConfigCommands.Add(string.Format("IPEX! {0},{1},{2},{3},{4}", device.Serial, device.IpAddress.ToDeviceString(), 
                    device.Subnet.ToDeviceString(), device.Gateway.ToDeviceString(), device.UdpPort));
                }
                ethernetConfigCommands.Add(string.Format("DHCP! {0}", device.Dhcp ? "1" : "0"));
            }
            // ETHI! is added only for fieldbus type "4" with configuration "2" on firmware version
            // 201404 or later.
            if (device.VersionAsInt >= 201404)
            {
                if (device.IdentificationFieldbus == "4")
                {
                    if (device.EtherNetIpConfiguration == "2")
                    {
                        ethernetConfigCommands.Add(string.Format("ETHI! {0},{1},{2}", device.EtherNetIpAddressIpAsIpAdress.ToDeviceString(), device.EtherNetIpSubnetMaskIpAsIpAdress.ToDeviceString(), device.EtherNetIpGatewayIpIpAsIpAdress.ToDeviceString()));
                    }
                }
            }
            
            foreach (var outgoingNetworkCommand in ethernetConfigCommands)
            {
                if ((protocol.SendCommand(outgoingNetworkCommand) == false) || (protocol.ErrorCode != EBCCCommunicationErrors.None))
                {
                    bSuccess = false;
                }
            }

            return bSuccess;
        }

        /// <summary>
        /// Aktualisiert die Devicebuid aus den Binaerdaten
        /// </summary>
        internal bool UpdateDeviceBuidData(CBD2311Device device, string buidPayLoad)
        {
            // A null device throws explicitly instead of failing at the first property assignment.
            if (device == null)
            {
                throw new NullReferenceException("device");
            }
            // The reply must have at least 21 comma-separated fields, and the first must contain
            // "2311"; otherwise false is returned with no change.
            var buidValues = buidPayLoad.Split(',');
            if (buidValues.Length >= 21)
            {
                if (buidValues[0].Contains("2311") == false)
                {
                    return false;
                }
                // With exactly 22 fields, everything from the MAC address onward shifts by one and
                // field 8 is skipped. For 22 fields the MAC is at index 9 and SpecialByte5 at 21;
                // for 21 or more than 22 fields they sit at 8 and 20.
                int startPos = (buidValues.Length == 22) ? 1 : 0;
                // Fields are assigned in order, so a failing int.Parse, byte.Parse or
                // IPAddress.Parse throws after earlier properties have already been overwritten.
                device.Serial = buidValues[1].TrimEnd();
                device.VersionSoftware = buidValues[2];
                device.VersionAsInt = (int)CBCUFormat.GetNumeric(device.VersionSoftware);
                device.VersionBoot = buidValues[3];
                device.IdentificationFieldbus = buidValues[4];
                // A fieldbus version of "0" is stored as "---".
                device.VersionFieldbus = (buidValues[5] == "0") ? "---" : (buidValues[5]);
                device.Option = buidValues[6];
                device.CalibrationDate = (buidValues[7]);
                // The option calibration date is always reset to "---", whatever the reply holds.
                device.CalibrationDateOption = "---";
                device.MacAddress = (buidValues[8 + startPos]);
                device.IpAddress = (buidValues[9 + startPos]).ToIPAddress();
                device.Subnet = (buidValues[10 + startPos]).ToIPAddress();
                device.Gateway = (buidValues[11 + startPos]).ToIPAddress();
                device.UdpPort = int.Parse(buidValues[12 + startPos]);
                device.StationName = (buidValues[13 + startPos]);
                device.EthernetMaster = IPAddress.Parse(buidValues[14 + startPos]);
                device.Kommunikationszaehler = int.Parse(buidValues[15 + startPos]);
                device.SpecialByte1 = byte.Parse(buidValues[16 + startPos]);
                device.SpecialByte2 = byte.Parse(buidValues[17 + startPos]);
                device.SpecialByte3 = byte.Parse(buidValues[18 + startPos]);
                device.SpecialByte4 = byte.Parse(buidValues[19 + startPos]);
                device.SpecialByte5 = byte.Parse(buidValues[20 + startPos]);
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads six fields as three flag/address pairs; only "1" enables a limit. Fewer than six
        /// fields returns false and changes nothing.
        /// </summary>
        internal bool UpdateDeviceHostData(CBD2311Device device, string hostPayload)
        {
            if (device == null)
            {
                throw new NullReferenceException("device");
            }
            var hostValues = hostPayload.Split(',');
            if (hostValues.Length >= 6)
            {
                device.HostIpLimit1 = hostValues[0] == "1";
                device.HostLimitIpAddress1 = (hostValues[1]).ToIPAddress();
                device.HostIpLimit2 = hostValues[2] == "1";
                device.HostLimitIpAddress2 = (hostValues[3]).ToIPAddress();
                device.HostIpLimit3 = hostValues[4] == "1";
                device.HostLimitIpAddress3 = (hostValues[5]).ToIPAddress();
            }
            else
            {
                return false;
            }
            return true;
        }

        internal bool SearchDevice(IBCDDevice device, IBCCCommunicationProtocol protocol)
        {
            // SearchDevice asks the device finder service to locate the unit, then offers to adopt
            // the endpoint it found.
            SetProcessText(string.Format(Resources.ProgressChangedCommunicationSettingsAutoSearchStarted, device.Serial));
            var autofinder = AppContext.GetService<IBCCDeviceFinder>();
            var deviceFound = autofinder.StartFinder(device);
            
            // The user is asked only when the finder succeeded and reports an endpoint that
            // differs from the one stored on the device. Otherwise the error text is set and the
            // finder's own result is returned.
            if (deviceFound && autofinder.FoundDeviceComSettings != null && ((IBCCSettingsUDP)autofinder.FoundDeviceComSettings).RemoteEndPoint.Equals(((IBCCSettingsUDP) device.CommunicationSettings).RemoteEndPoint) == false && autofinder.FoundDeviceComSettings is IBCCSettingsUDP)
            {
                SetProcessText(string.Format(Resources.ProgressAutoFoundDevice, ((IBCCSettingsUDP)autofinder.FoundDeviceComSettings).RemoteEndPoint.Address));
                var question = string.Format(Resources.QuestionAutomaticAdjustCommunicationSettingsMessage, device.Serial, 
                    ((IBCCSettingsUDP)autofinder.FoundDeviceComSettings).RemoteEndPoint.Address, "\r\r");

                var title = Resources.QuestionAutomaticAdjustCommunicationSettingsTitle;
                var resultDialog = DialogResult.No;
                // The question goes through the progress window's message box when a window
                // exists, and through a plain MessageBox otherwise.
                if (ProgressForm != null)
                {
                    resultDialog = ProgressForm.ShowMessageBox(question, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                }
                else
                {
                    resultDialog = MessageBox.Show(question, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }
                if (resultDialog == DialogResult.Yes)
                {
                    // On Yes, the found endpoint replaces the stored one, listeners are notified
                    // and the protocol is re-initialised, so the caller's re-check uses the new
                    // address. Answering No returns false.
                    var deviceIpEnpoint = autofinder.FoundDeviceComSettings as IBCCSettingsUDP;
                    ((IBCCSettingsUDP) device.CommunicationSettings).RemoteEndPoint = deviceIpEnpoint.RemoteEndPoint;
                  device.NotifyPropertyChanged("CommunicationSettings");
                    protocol.ReInitWithNewSettings(autofinder.FoundDeviceComSettings);
                    return true;
                }
                return false;
            }
            else
            {
                SetProgressError(Resources.ProgressDeviceNotFound);
            }
            return deviceFound;
        }

        protected void ProgressInit(int anzahlGesamt, string caption, string workdescription)
        {
            // ErrorCounter is reset only here, so it counts errors across one progress batch. The
            // window range runs from 1 to anzahlGesamt.
            _curProgressCnt = 0;
            ErrorCounter = 0;
            ProgressForm = new ProgressForm(CancelTokenSource);
            ProgressForm.Text = caption;
            ProgressForm.WorkDescriptionText = workdescription;
            ProgressForm.TopMost = true;
            ProgressForm.StartProgress(1, anzahlGesamt);
        }

        protected void SetProgressError(EBCCCommunicationErrors errorCode)
        {
            // LastComError and LastComErrorCmd are set only by this overload; the string overloads
            // leave them unchanged.
            LastComError = errorCode;
            LastComErrorCmd = Protocol.CurrentCommand;
            ErrorCounter++;
            var errorText = Protocol.GetInterfaceErrorText(errorCode.ToString());
            var encoder = new ASCIIEncoding();
            var bytes = new List<byte>();
            // Shown received bytes are the ASCII bytes of the payload, or the single byte 0x15
            // when the payload is empty and the code is NotValid, or nothing at all.
            if (Protocol.Payload.Length > 0)
            {
                bytes.AddRange(encoder.GetBytes(Protocol.Payload));
            }
            else if (Protocol.ErrorCode == EBCCCommunicationErrors.NotValid)
            {
                bytes.Add(0x15);
            }

            // The text lists the error text, the command sent and the bytes received, and it goes
            // to both the window and ErrorEvent.
            var payloadReceived = string.Format("{0}: '{1}' - {2}: '{3}' -  {4}: '{5}'", Resources.Error, errorText,
                Resources.Send, Protocol.CurrentCommand,
                Resources.Received, bytes.DebugString());
            if (ProgressForm != null)
            {
                ProgressForm.SetErrorText(payloadReceived);
            }
            if (ErrorEvent != null)
            {
                ErrorEvent(this, new EBCCComErrorEventArgs(errorCode, ErrorCounter, payloadReceived));
            }
        }

        protected void SetProgressError(string title, string description, string button)
        {
            // Reports the error code Unknown, and the event carries only the title.
            ErrorCounter++;
            if (ProgressForm != null)
            {
                ProgressForm.SetErrorTexts(title, description, button);
            }
            if (ErrorEvent != null)
            {
                ErrorEvent(this, new EBCCComErrorEventArgs(EBCCCommunicationErrors.Unknown, ErrorCounter, title));
            }
        }

        /// <summary>
        /// Setzt den Fehlertext
        /// </summary>
        protected void SetProgressError(string errorText)
        {
            // Used for check and search messages; the error code is reported as Unknown.
            ErrorCounter++;
            if (ProgressForm != null)
            {
                ProgressForm.SetErrorText(errorText);
            }
            if (ErrorEvent != null)
            {
                ErrorEvent(this, new EBCCComErrorEventArgs(EBCCCommunicationErrors.Unknown, ErrorCounter, errorText));
            }
        }

        protected void EndProgress()
        {
            // Without a progress window this does nothing.
            if (ProgressForm != null)
            {
                ProgressForm.EndProgress();
            }
        }

        protected void ProgressIncrementNext()
        {
            // The window and event are updated only on every fifth call: calls 1 to 4 report
            // nothing, and call 5 reports 5. After cancellation the counter still rises, but
            // nothing is reported.
            _curProgressCnt++;
            if (_curProgressCnt%5 == 0)
            {
                if (CancelToken.IsCancellationRequested == false)
                {
                    if (ProgressForm != null)
                    {
                        ProgressForm.IncrementTo(_curProgressCnt);
                    }
                    if (ProgressEvent != null)
                    {
                        ProgressEvent(this, new ECUProgressEventArgs(MaxProgress, _curProgressCnt));
                    }
                }
            }
        }

        protected void SetProcessText(string text)
        {
            // Text is dropped when no progress window exists.
            if (ProgressForm != null)
            {
                ProgressForm.SetProcessText(text);
            }
        }
    }
}
