/*
 * Holds the shared steps for reading and writing a CBD9310Device over an
 * IBCCCommunicationProtocol: each step sends one text command, checks both the send result and
 * protocol.ErrorCode, then splits the comma-separated Payload. CheckDeviceIsOnlineAndEqual checks
 * identity with INFO?, and on a UDP SystemError falls back to SearchDevice, which may move the
 * device to a newly found endpoint and reinitialise the protocol. UpdateDeviceData and
 * UpdateDeviceIdenData copy reply fields onto the device, and WriteDataToDevice sends a fixed set
 * of write commands. Failures go through the SetProgressError overloads to an optional
 * ProgressForm and to ErrorEvent. ProgressInit hands the form whatever CancelTokenSource
 * InitCancelTocken last created, and ProgressIncrementNext reads CancelToken from that same call.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Contracts.DeviceSearch;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Event;
using MeldaTra.Communication.Extensions;
using MeldaTra.DeviceManager.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Parameters.Contracts;
using MeldaTra.UI.Forms;
using MeldaTra.Utilities.Events;
using MeldaTra.Utilities.Extemsions;
using GALSAZA.Device.DC9310.Communication.Protocol;
using GALSAZA.Device.DC9310.Device;
using GALSAZA.Device.DC9310.Properties;

namespace GALSAZA.Device.DC9310.Communication
{
    public class DC9310ReadWriterBase : CBCFServiceBase
    {
        #region Properties

        /// <summary>
        /// Copied from CancelTokenSource.Token in InitCancelTocken. Until that runs it is the
        /// default token, which never reports cancellation.
        /// </summary>
        protected CancellationToken CancelToken;
        protected CancellationTokenSource CancelTokenSource;

        /// <summary>
        /// Set only by the error-code overload of SetProgressError, together with the command that
        /// was being sent. The string overloads leave both values unchanged.
        /// </summary>
        public EBCCCommunicationErrors LastComError { get; protected set; }
        public string LastComErrorCmd { get; protected set; }
        protected ProgressForm ProgressForm;
        /// <summary>
        /// Read by SetProgressError(EBCCCommunicationErrors) for the command, payload and error
        /// text. This is separate from the protocol parameters that the public methods receive, so
        /// it must be assigned before that overload runs.
        /// </summary>
        protected IBCCCommunicationProtocol Protocol;

        #endregion

        /// <summary>
        /// Each call creates a new source. The previous one is replaced without being cancelled or
        /// disposed here.
        /// </summary>
        protected void InitCancelTocken()
        {
            CancelTokenSource = new CancellationTokenSource();
            CancelToken = CancelTokenSource.Token;
        }

        #region Device Control

        /// <summary>
        /// Returns true only when INFO? confirms the serial, possibly on a second try after an
        /// endpoint search. When it still fails, the protocol's error code is reported if one is
        /// set; otherwise the serial-mismatch text is reported.
        /// </summary>
        public bool CheckDeviceIsOnlineAndEqual(IBCCCommunicationProtocol protocol, IBCDDevice device)
        {
            string checkProblemText;
            bool retval = CheckDeviceIsEquals(device, protocol, out checkProblemText);

            // The search runs only for a system-level error over UDP settings. A plain serial
            // mismatch leaves ErrorCode None and is reported without a search.
            if (!retval && protocol.ErrorCode == EBCCCommunicationErrors.SystemError
                && protocol.CommunicationSettings is IBCCSettingsUDP)
            {
                retval = SearchDevice(device, protocol);
                if (retval)
                    retval = CheckDeviceIsEquals(device, protocol, out checkProblemText);
            }

            if (!retval)
            {
                if (protocol.ErrorCode != EBCCCommunicationErrors.None)
                    SetProgressError(protocol.ErrorCode);
                else
                    SetProgressError(checkProblemText);
            }

            return retval;
        }

        /// <summary>
        /// A failed send with an error code marks the device offline and returns the error name. A
        /// failed send without an error code returns false, leaves Online untouched and leaves
        /// checkProblemText null.
        /// </summary>
        public bool CheckDeviceIsEquals(IBCDDevice device, IBCCCommunicationProtocol protocol, out string checkProblemText)
        {
            checkProblemText = null;

            bool success = protocol.SendCommand("INFO?");

            if (!success || protocol.ErrorCode != EBCCCommunicationErrors.None)
            {
                if (protocol.ErrorCode != EBCCCommunicationErrors.None)
                {
                    device.Online = false;
                    checkProblemText = protocol.ErrorCode.DeclaredName();
                    return false;
                }
                else
                    return false;
            }

            // The INFO? reply must contain at least two fields, otherwise indexing splits[1]
            // throws. The serial follows an "SN" prefix there.
            string[] splits = protocol.Payload.Split(',');
            // Example: a field of " SN 1234 " becomes "1234" after Replace and Trim.
            string deviceSerial = splits[1].Replace("SN", "").Trim();
            // Both sides are trimmed, and the comparison is exact and case-sensitive.
            bool isOk = device.Serial.Trim() == deviceSerial;

            // aktualisiere IDEN
            success = protocol.SendCommand("IDEN?");
            // An IDEN? failure does not change the result; only the serial match decides it.
            if (isOk && success && protocol.ErrorCode == EBCCCommunicationErrors.None)
            {
                UpdateDeviceIdenData(device as CBD9310Device, protocol.Payload);
            }

            // Any INFO? answer counts as online, even when the serial does not match.
            device.Online = true;

            // ist das Gerät online und identisch?
            if (!isOk)
            {
                // The message is formatted with the expected serial first and the reported serial
                // second.
                checkProblemText = string.Format(Resources.ErrorDetectedDeviceMessage, device.Serial, deviceSerial);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false at the first failing command. Device fields already set by earlier
        /// commands stay set.
        /// </summary>
        public bool UpdateDeviceData(IBCDDevice device, IBCCCommunicationProtocol protocol)
        {
            // IDEN?
            bool success = protocol.SendCommand("IDEN?");
            if (!success || protocol.ErrorCode != EBCCCommunicationErrors.None)
                return false;

            string idenData = protocol.Payload;
            UpdateDeviceIdenData(device as CBD9310Device, idenData);

            // IDEN? runs first, so when its parse succeeds the telegram gets the serial just read.
            // The exact type check excludes subclasses.
            if (protocol.GetType() == typeof (D9310ProtocolUDP))
            {
                ((D9310ProtocolUDP) protocol).Telegram.DeviceSerial = device.Serial;
            }

            if (((CBD9310Device) device).IsEthernet)
            {
                // AllowUncoded
                success = protocol.SendCommand("COMM?");
                // A timeout on COMM? is treated as an answer that encryption is required, not as a
                // failure. A payload of "0" gives AllowUncoded 0 and Crypt true; any other payload
                // gives 1 and false.
                if (protocol.ErrorCode == EBCCCommunicationErrors.Timeout)
                {
                    ((CBD9310Device) device).AllowUncoded = 0;
                    protocol.CommunicationSettings.Crypt = true;
                }
                else
                {
                    if (!success || protocol.ErrorCode != EBCCCommunicationErrors.None)
                        return false;
                    ((CBD9310Device) device).AllowUncoded = protocol.Payload == "0" ? 0 : 1;
                    protocol.CommunicationSettings.Crypt = protocol.Payload == "0";
                }

                // When encryption is on, the UDP telegram is flagged as well, not only the
                // settings.
                if (protocol.CommunicationSettings.Crypt && protocol.GetType() == typeof (D9310ProtocolUDP))
                {
                    ((D9310ProtocolUDP) protocol).CommunicationSettings.Crypt = true;
                    ((D9310ProtocolUDP) protocol).Telegram.UseCrypt = true;
                }

                // HOST?
                success = protocol.SendCommand("HOST?");
                // A failing HOST? aborts the whole update, just like the other queries.
                if (!success || protocol.ErrorCode != EBCCCommunicationErrors.None)
                    return false;
                string hostPayLoad = protocol.Payload;

                // ETHERNET?
                success = protocol.SendCommand("IPEX?");
                if (!success || protocol.ErrorCode != EBCCCommunicationErrors.None)
                    return false;
                // The IPEX? reply needs at least four fields: field 0 is a hex IP and field 3 is
                // the UDP port. A port that does not parse becomes 0 through TryParse.
                var splits = protocol.Payload.Split(',');
                ((CBD9310Device)device).IpAddress = splits[0].HexToIp().ToIPAddress();
                var tmp = 0;
                int.TryParse(splits[3], out tmp);
                ((CBD9310Device)device).UdpPort = tmp;

                // Version
                success = protocol.SendCommand("IPVE?");
                if (!success || protocol.ErrorCode != EBCCCommunicationErrors.None)
                    return false;
                ((CBD9310Device)device).EthernetVersion = protocol.Payload;
            }

            // Sonderoptionen
            success = protocol.SendCommand("CLIN?");
            if (!success || protocol.ErrorCode != EBCCCommunicationErrors.None)
                return false;
            (device as CBD9310Device).OptionClinch = protocol.Payload == "0" ? false : true;

            return true;
        }

        /// <summary>
        /// On a failed KRVA? the method returns false and shows no message, whatever showMessage
        /// is.
        /// </summary>
        public bool CheckMeasurementAvailable(IBCDDevice device, IBCCCommunicationProtocol protocol, bool showMessage)
        {
            bool success = protocol.SendCommand("KRVA?");
            if (!success || protocol.ErrorCode != EBCCCommunicationErrors.None)
            {
                if (protocol.ErrorCode != EBCCCommunicationErrors.None)
                {
                    return false;
                }
                else
                    return false;
            }

            var resultSplit = protocol.Payload.Split(',');
            // At least eight fields are needed, and field 6 holds the count that is checked.
            // Example: "a,b,c,d,e,f,5,h" gives a count of 5, so the method returns true. An
            // unparsable field gives 0 and returns false.
            if (resultSplit.Length < 8)
                return false;
            var cnt = 0;
            var parseSucessfull = int.TryParse(resultSplit[6], out cnt);

            var retval = cnt >= 4;

            if (!retval && showMessage)
            {
                // The message goes into the progress form when one exists; otherwise it appears in
                // a standalone message box.
                if (ProgressForm != null)
                    SetProgressError(Resources.MessageNoMeasurementAvailable);
                else
                    MessageBox.Show(Resources.MessageNoMeasurementAvailable, Resources.TitleNoMeasurementAvailable,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return retval;
        }

        #endregion

        #region public events

        /// <summary>
        /// Raised only by ProgressIncrementNext, with MaxProgress as the total.
        /// </summary>
        public event EventHandler<ECUProgressEventArgs> ProgressEvent;
        /// <summary>
        /// Raised by every SetProgressError overload, carrying the running ErrorCounter.
        /// </summary>
        public event EventHandler<EBCCComErrorEventArgs> ErrorEvent;

        #endregion

        #region privat helper

        /// <summary>
        /// Reset by ProgressInit. Nothing in this class assigns MaxProgress beyond 0; it is only
        /// read, as the total in ProgressEvent.
        /// </summary>
        private int _curProgressCnt = 0;

        protected int MaxProgress = 0;
        protected int ErrorCounter = 0;

        #region Daten von Messgerät lesen und schreiben

        /// <summary>
        /// Sends STAN!, HOST! and COMM! in that order. Every telegram is sent even after an earlier
        /// one fails, and the result is false if any of them failed.
        /// </summary>
        internal bool WriteDataToDevice(CBD9310Device device, IBCCCommunicationProtocol protocol)
        {
            var retval = true;
            var telegramList = new List<string>();
            // --- Station speichern  ---
            telegramList.Add(string.Format("STAN! {0}", device.StationName));

            // --- Hosts speichern  -----
            telegramList.Add(string.Format("HOST! {0},{1},{2},{3},{4},{5}",
                device.HostIpLimit1 ? "1" : "0", device.HostLimitIpAddress1.IPAddressToHex(),
                device.HostIpLimit2 ? "1" : "0", device.HostLimitIpAddress2.IPAddressToHex(),
                device.HostIpLimit3 ? "1" : "0", device.HostLimitIpAddress3.IPAddressToHex()));


            // --- Allow Uncodes speichern  -----
            telegramList.Add(string.Format(@"COMM! {0}", device.AllowUncoded));

            // Set before any telegram is sent, whether or not the writes succeed. An AllowUncoded
            // of 0 means encrypted.
            device.CommunicationSettings.Crypt = device.AllowUncoded==0;
            
            foreach (var tel in telegramList)
            {
                if (!protocol.SendCommand(tel) || (protocol.ErrorCode != EBCCCommunicationErrors.None))
                {
                    retval = false;
                }
            }
            return retval;
        }

        /// <summary>
        /// Returns false without changing the device when there are fewer than 23 fields or field 0
        /// lacks "9310". Fields 14 and 15 are skipped, and cnt stays 0, so every index is used as
        /// written.
        /// </summary>
        internal bool UpdateDeviceIdenData(CBD9310Device device, string buidPayLoad)
        {
            if (device == null)
                throw new System.NullReferenceException("device");

            var split = buidPayLoad.Split(',');

            if (split.Length < 23)
                return false;

            if (!split[0].Contains("9310"))
                return false;

            var cnt = 0;
            device.VersionSoftware = split[1];
            // Characters 1 to 6 of the version are parsed. Example: "V012345x" gives "012345",
            // which is 12345. The int.Parse and byte.Parse calls throw on malformed fields, and
            // assignments made before the throw remain.
            device.VersionAsInt = int.Parse(device.VersionSoftware.Substring(1, 6));
            device.Serial = split[2].TrimEnd();
            device.CalibrationDate = split[3];
            device.StationName = split[4 + cnt];
            device.OptionSensoric = split[5];
            device.OptionCommunication = split[6];
            device.Kommunikationszaehler = int.Parse(split[7 + cnt]);
            device.SpecialByte1 = byte.Parse(split[8 + cnt]);
            device.SpecialByte2 = byte.Parse(split[9 + cnt]);
            device.SpecialByte3 = byte.Parse(split[10 + cnt]);
            device.SpecialByte4 = byte.Parse(split[11 + cnt]);
            device.Subnet = split[12 + cnt].HexToIp().ToIPAddress();
            device.Gateway = split[13 + cnt].HexToIp().ToIPAddress();
            device.MacAddress = split[16 + cnt];
            device.HostIpLimit1 = split[17 + cnt] == "1" ? true : false;
            device.HostLimitIpAddress1 = split[18 + cnt].HexToIp().ToIPAddress();
            device.HostIpLimit2 = split[19 + cnt] == "1" ? true : false;
            device.HostLimitIpAddress2 = split[20 + cnt].HexToIp().ToIPAddress();
            device.HostIpLimit3 = split[21 + cnt] == "1" ? true : false;
            device.HostLimitIpAddress3 = split[22 + cnt].HexToIp().ToIPAddress();

            return true;
        }

        /// <summary>
        /// Asks the user only when the finder succeeds with UDP settings whose endpoint differs
        /// from the device's current one. In every other case the not-found error is reported and
        /// the finder's own result is returned.
        /// </summary>
        internal bool SearchDevice(IBCDDevice device, IBCCCommunicationProtocol protocol)
        {
            SetProcessText(string.Format(Resources.ProgressChangedCommunicationSettingsAutoSearchStarted, device.Serial));

            IBCCDeviceFinder autoFinder = AppContext.GetService<IBCCDeviceFinder>();
            var retval = autoFinder.StartFinder(device);

            if (retval && autoFinder.FoundDeviceComSettings != null && 
                !((IBCCSettingsUDP)autoFinder.FoundDeviceComSettings).RemoteEndPoint.Equals(((IBCCSettingsUDP)device.CommunicationSettings).RemoteEndPoint) && 
                autoFinder.FoundDeviceComSettings is IBCCSettingsUDP)
            {
                SetProcessText(String.Format(Resources.ProgressAutoFoundDevice, ((IBCCSettingsUDP)autoFinder.FoundDeviceComSettings).RemoteEndPoint.Address));

                var message = string.Format(Resources.QuestionAutomaticAdjustCommunicationSettingsMessage,
                    device.Serial, ((IBCCSettingsUDP)autoFinder.FoundDeviceComSettings).RemoteEndPoint.Address, "\r\r");
                var caption = Resources.QuestionAutomaticAdjustCommunicationSettingsTitle;

                // Stays No unless the user explicitly agrees.
                var result = DialogResult.No;

                if (ProgressForm != null)
                {
                    result = ProgressForm.ShowMessageBox(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }
                else
                {
                    result = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }

                if (result == DialogResult.Yes)
                {
                    IBCCSettingsUDP newSettings = autoFinder.FoundDeviceComSettings as IBCCSettingsUDP;
                    IBCCSettingsUDP deviceComSettings = device.CommunicationSettings as IBCCSettingsUDP;
                    // The endpoint is copied into the device's existing settings object, so other
                    // holders of that object see the change. The protocol is reinitialised with
                    // the found settings.
                    deviceComSettings.RemoteEndPoint = newSettings.RemoteEndPoint;
                    device.NotifyPropertyChanged("CommunicationSettings");

                    protocol.ReInitWithNewSettings(autoFinder.FoundDeviceComSettings);
                    retval = true;
                }
                else
                {
                    retval = false;
                }
            }
            else
                SetProgressError(Resources.ProgressDeviceNotFound);


            return retval;
        }

        #endregion

        #region Progress and error flow

        /// <summary>
        /// Creates a new form on every call, bound to CancelTokenSource, with a range from 1 to
        /// anzahlGesamt. MaxProgress is not touched here.
        /// </summary>
        protected void ProgressInit(int anzahlGesamt, string caption, string workdescription)
        {
            _curProgressCnt = 0;
            ErrorCounter = 0;
            ProgressForm = new ProgressForm(CancelTokenSource);
            ProgressForm.Text = caption;
            ProgressForm.WorkDescriptionText = workdescription;
            ProgressForm.TopMost = true;
            ProgressForm.StartProgress(1, anzahlGesamt);
        }

        /// <summary>
        /// Builds "Error: '&lt;text&gt;' - Send: '&lt;command&gt;' - Received: '&lt;bytes&gt;'"
        /// with localised labels, taking everything from this.Protocol rather than from any
        /// protocol argument.
        /// </summary>
        protected void SetProgressError(EBCCCommunicationErrors errorCode)
        {
            LastComError = errorCode;
            LastComErrorCmd = this.Protocol.CurrentCommand;
            ErrorCounter++;
            var errorText = this.Protocol.GetInterfaceErrorText(errorCode.ToString());
            var ascii = new System.Text.ASCIIEncoding();
            var receiveList = new List<byte>();
            // The payload must be non-null here. It is converted to bytes as ASCII.
            if (this.Protocol.Payload.Length > 0)
            {
                receiveList.AddRange(ascii.GetBytes(this.Protocol.Payload));
            }
            else
            {
                // With an empty payload, a checksum error is shown as the single byte 0x15; any
                // other error leaves the received list empty.
                if (this.Protocol.ErrorCode == EBCCCommunicationErrors.CheckSum)
                    receiveList.Add(0x15);
            }
            var fullErrorText = string.Format("{0}: '{1}' - {2}: '{3}' -  {4}: '{5}'", Resources.Error, errorText,
                    Resources.Send, this.Protocol.CurrentCommand,
                    Resources.Received, receiveList.DebugString());

            // Fehlerausgabe
            if (ProgressForm != null)
                ProgressForm.SetErrorText(fullErrorText);

            if (ErrorEvent != null)
                ErrorEvent(this, new EBCCComErrorEventArgs(errorCode, ErrorCounter, fullErrorText));
        }

        /// <summary>
        /// The event reports FatalError and uses only the title as its text.
        /// </summary>
        protected void SetProgressError(string title, string description, string button)
        {
            ErrorCounter++;

            // Fehlerausgabe
            if (ProgressForm != null)
                ProgressForm.SetErrorTexts(title, description, button);

            if (ErrorEvent != null)
                ErrorEvent(this, new EBCCComErrorEventArgs(EBCCCommunicationErrors.FatalError, ErrorCounter, title));
        }

        /// <summary>
        /// The event reports FatalError with the same text that is shown in the form.
        /// </summary>
        protected void SetProgressError(string errorText)
        {
            ErrorCounter++;
            // Fehlerausgabe
            if (ProgressForm != null)
                ProgressForm.SetErrorText(errorText);

            if (ErrorEvent != null)
                ErrorEvent(this, new EBCCComErrorEventArgs(EBCCCommunicationErrors.FatalError, ErrorCounter, errorText));
        }

        protected void EndProgress()
        {
            if (ProgressForm != null)
                ProgressForm.EndProgress();
        }

        /// <summary>
        /// Reports only on every fifth call. Example: calls 1 to 4 report nothing, and call 5 sends
        /// IncrementTo(5). After cancellation the counter keeps advancing, but nothing is reported.
        /// </summary>
        protected void ProgressIncrementNext()
        {
            _curProgressCnt++;

            if (_curProgressCnt%5 == 0)
                if (!CancelToken.IsCancellationRequested)
                {
                    if (ProgressForm != null)
                        ProgressForm.IncrementTo(_curProgressCnt);

                    if (ProgressEvent != null)
                        ProgressEvent(this, new ECUProgressEventArgs(MaxProgress, _curProgressCnt));
                }
        }

        /// <summary>
        /// Does nothing when no progress form exists.
        /// </summary>
        protected void SetProcessText(string text)
        {
            if (ProgressForm != null)
                ProgressForm.SetProcessText(text);
        }

        #endregion

        #endregion
    }
}
