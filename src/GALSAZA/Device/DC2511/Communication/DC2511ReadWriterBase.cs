/*
 * Checks, reads and writes a DC2511 device over an IBCCCommunicationProtocol using text queries
 * such as "SERN?" and "INFO?", and reports progress and errors through an optional ProgressForm
 * and two events. CheckDeviceIsOnlineAndEqual compares the device's serial with the answer and,
 * after a UDP timeout, can use SearchDevice to move the device to a newly found address. All error
 * reporting passes through the SetProgressError overloads, which share ErrorCounter with
 * ProgressInit. The error-code overload reads the Protocol field rather than a passed protocol, so
 * Protocol must be set before that path runs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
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
using GALSAZA.Device.DC2511.Communication.Protocol;
using GALSAZA.Device.DC2511.Device;
using GALSAZA.Device.DC2511.Properties;
using System.Windows.Forms;
using System.Threading;

namespace GALSAZA.Device.DC2511.Communication
{
    /// <summary>
    /// Basisklasse für die Arbeit mit den Geräten
    /// </summary>
    public class DC2511ReadWriterBase : CBCFServiceBase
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
        /// Created by InitCancelTocken and handed to each new ProgressForm; its Token is the one
        /// ProgressIncrementNext checks.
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
        /// Step counter, reset to 0 by ProgressInit and raised by one in each ProgressIncrementNext
        /// call.
        /// </summary>
        private int _curProgressCnt;

        /// <summary>
        /// Reported as the total in ProgressEvent; ProgressInit does not assign it, since
        /// anzahlGesamt only goes to the form.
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
            // Each call replaces source and token, so a token copied earlier stays tied to the old
            // source.
            CancelTokenSource = new CancellationTokenSource();
            CancelToken = CancelTokenSource.Token;
        }

        /// <summary>
        /// Versucht, ein Gerät auf Online zu prüfen und ggf. im Auto-Search zu finden, falls es angehängt ist.
        /// </summary>
        public bool CheckDeviceIsOnlineAndEqual(IBCCCommunicationProtocol protocol, IBCDDevice device)
        {
            string checkProblemText;
            var value = CheckDeviceIsEquals(device, protocol, out checkProblemText);
            // The automatic search runs only when the serial query timed out on a UDP connection.
            if ((!value) && (protocol.ErrorCode == EBCCCommunicationErrors.Timeout) && (protocol.CommunicationSettings is IBCCSettingsUDP))
            {
                // SearchDevice may reinitialize the protocol with new settings, which is why the
                // serial is queried again below.
                value = SearchDevice(device, protocol);
                if (value)
                {
                    value = CheckDeviceIsEquals(device, protocol, out checkProblemText);
                }
            }
            if (value == false)
            {
                // A communication error takes precedence over the mismatch text from
                // CheckDeviceIsEquals.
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
            // If SendCommand returns false while ErrorCode is None, the method returns false with
            // checkProblemText null and Online left unchanged.
            if ((protocol.SendCommand("SERN?") == false) || (protocol.ErrorCode != EBCCCommunicationErrors.None))
            {
                if (protocol.ErrorCode != EBCCCommunicationErrors.None)
                {
                    device.Online = false;
                    checkProblemText = protocol.ErrorCode.DeclaredName();
                }
                return false;
            }
            // Both sides are trimmed so trailing spaces or line endings do not count as a
            // mismatch; the comparison itself is case-sensitive.
            var deviceSerial = protocol.Payload.Trim();
            // Online is set before the serial check, so a device that answers with another serial
            // stays marked online.
            device.Online = true;

            if (device.Serial.Trim() != deviceSerial)
            {
                // The message receives the expected serial first and the received serial second.
                checkProblemText = string.Format(Resources.ErrorDetectedDeviceMessage, device.Serial, deviceSerial);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Liest die Gerätedaten (INFO?, STAN?, FREI?, UMES?, DISP?, BTYP?, BNFO?) in das Gerät.
        /// </summary>
        public bool UpdateDeviceData(IBCDDevice device, IBCCCommunicationProtocol protocol)
        {
            // Any device that is not a CBD2511Device throws before a command is sent.
            var device2511 = device as CBD2511Device;
            if (device2511 == null)
            {
                throw new NullReferenceException("device");
            }
            // INFO? fields: 0 device type, 1 serial, 2 calibration date, 4 firmware version.
            if ((protocol.SendCommand("INFO?") == false) || (protocol.ErrorCode != EBCCCommunicationErrors.None))
            {
                return false;
            }
            var info = protocol.Payload.Split(',');
            // An answer with fewer than five fields, or whose first field does not contain "2511"
            // after ToUpper, returns false before any field is stored.
            if (info.Length < 5 || info[0].ToUpper().Contains("2511") == false)
            {
                return false;
            }
            // Only the serial is trimmed; calibration date and software version are stored as
            // received.
            device2511.Serial = info[1].Trim();
            device2511.CalibrationDate = info[2];
            device2511.VersionSoftware = info[4];

            // Coded UDP telegrams take their key from the serial number read above.
            if (protocol.CommunicationSettings.Crypt && protocol is D2511ProtocolUDP)
            {
                ((D2511ProtocolUDP)protocol).Telegram.DeviceSerial = device2511.Serial;
            }

            // Every step below stops at its first failure with false, and fields already stored on
            // the device stay set.
            if ((protocol.SendCommand("STAN?") == false) || (protocol.ErrorCode != EBCCCommunicationErrors.None))
            {
                return false;
            }
            device2511.StationName = protocol.Payload;

            // One variable is reused for the four integer reads; each value is copied to the
            // device before the next read.
            int value;
            if (ReadIntValue(protocol, "FREI?", out value) == false)
            {
                return false;
            }
            device2511.FREI = value;
            if (ReadIntValue(protocol, "UMES?", out value) == false)
            {
                return false;
            }
            device2511.UMES = value;
            if (ReadIntValue(protocol, "DISP?", out value) == false)
            {
                return false;
            }
            device2511.DISP = value;
            if (ReadIntValue(protocol, "BTYP?", out value) == false)
            {
                return false;
            }
            device2511.BTYP = value;

            if ((protocol.SendCommand("BNFO?") == false) || (protocol.ErrorCode != EBCCCommunicationErrors.None))
            {
                return false;
            }
            // Stored unparsed; an empty payload gives a one-element array holding an empty string.
            device2511.BNFO = protocol.Payload.Split(',');
            return true;
        }

        /// <summary>
        /// Sends a query and parses its first field as an integer.
        /// </summary>
        private bool ReadIntValue(IBCCCommunicationProtocol protocol, string command, out int value)
        {
            // A failed send leaves value 0.
            value = 0;
            if ((protocol.SendCommand(command) == false) || (protocol.ErrorCode != EBCCCommunicationErrors.None))
            {
                return false;
            }
            // Only the first comma field is parsed, with invariant culture and an optional sign,
            // so "12,3" yields 12 and "abc" returns false with value 0.
            return int.TryParse(protocol.Payload.Split(',')[0].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>
        /// Schreibt den im Eigenschaften-Dialog änderbaren Stationsnamen ins Gerät
        /// </summary>
        internal bool WriteDataToDevice(CBD2511Device device, IBCCCommunicationProtocol protocol)
        {
            var bSuccess = true;

            // The list holds one command; the station name is inserted as it stands, including an
            // empty one.
            var commands = new List<string>
            {
                string.Format("STAN! {0}", device.StationName),
            };

            // Every command is sent even after a failure; the result is false if any single
            // command failed.
            foreach (var command in commands)
            {
                if ((protocol.SendCommand(command) == false) || (protocol.ErrorCode != EBCCCommunicationErrors.None))
                {
                    bSuccess = false;
                }
            }

            return bSuccess;
        }

        /// <summary>
        /// Searches for the device by serial and, after the user agrees, adopts the newly found UDP
        /// address. Returns false if the user declines.
        /// </summary>
        internal bool SearchDevice(IBCDDevice device, IBCCCommunicationProtocol protocol)
        {
            SetProcessText(string.Format(Resources.ProgressChangedCommunicationSettingsAutoSearchStarted, device.Serial));
            // The finder is obtained from the service container and searches by the device passed
            // in.
            var autofinder = AppContext.GetService<IBCCDeviceFinder>();
            var deviceFound = autofinder.StartFinder(device);

            // Adoption is offered only when the found settings are UDP and their endpoint differs
            // from the device's current one; the device's own settings are cast to
            // IBCCSettingsUDP.
            if (deviceFound && autofinder.FoundDeviceComSettings is IBCCSettingsUDP && ((IBCCSettingsUDP)autofinder.FoundDeviceComSettings).RemoteEndPoint.Equals(((IBCCSettingsUDP)device.CommunicationSettings).RemoteEndPoint) == false)
            {
                SetProcessText(string.Format(Resources.ProgressAutoFoundDevice, ((IBCCSettingsUDP)autofinder.FoundDeviceComSettings).RemoteEndPoint.Address));
                // "\r\r" fills the third placeholder of the resource text.
                var question = string.Format(Resources.QuestionAutomaticAdjustCommunicationSettingsMessage, device.Serial,
                    ((IBCCSettingsUDP)autofinder.FoundDeviceComSettings).RemoteEndPoint.Address, "\r\r");

                var title = Resources.QuestionAutomaticAdjustCommunicationSettingsTitle;
                // Without a progress form the question is shown as a standalone message box.
                DialogResult resultDialog;
                if (ProgressForm != null)
                {
                    resultDialog = ProgressForm.ShowMessageBox(question, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }
                else
                {
                    resultDialog = MessageBox.Show(question, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }
                // On Yes, the found endpoint is copied into the device's settings, observers are
                // notified, and the protocol is rebuilt so later commands go to the new address.
                if (resultDialog == DialogResult.Yes)
                {
                    var deviceIpEnpoint = autofinder.FoundDeviceComSettings as IBCCSettingsUDP;
                    ((IBCCSettingsUDP)device.CommunicationSettings).RemoteEndPoint = deviceIpEnpoint.RemoteEndPoint;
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

        /// <summary>
        /// Resets both counters and creates a fresh ProgressForm on every call, replacing any
        /// earlier one.
        /// </summary>
        protected void ProgressInit(int anzahlGesamt, string caption, string workdescription)
        {
            _curProgressCnt = 0;
            ErrorCounter = 0;
            // ProgressForm receives CancelTokenSource, so InitCancelTocken has to be called first.
            ProgressForm = new ProgressForm(CancelTokenSource);
            ProgressForm.Text = caption;
            ProgressForm.WorkDescriptionText = workdescription;
            ProgressForm.TopMost = true;
            // The form counts from 1 to anzahlGesamt.
            ProgressForm.StartProgress(1, anzahlGesamt);
        }

        /// <summary>
        /// Records the error code and Protocol.CurrentCommand in LastComError and LastComErrorCmd,
        /// then builds one text for both the form and the event.
        /// </summary>
        protected void SetProgressError(EBCCCommunicationErrors errorCode)
        {
            LastComError = errorCode;
            LastComErrorCmd = Protocol.CurrentCommand;
            ErrorCounter++;
            var errorText = Protocol.GetInterfaceErrorText(errorCode.ToString());
            var encoder = new ASCIIEncoding();
            var bytes = new List<byte>();
            // The received payload is shown as ASCII bytes; with an empty payload and a NotValid
            // error, a single 0x15 byte is shown instead, otherwise the list stays empty.
            if (Protocol.Payload.Length > 0)
            {
                bytes.AddRange(encoder.GetBytes(Protocol.Payload));
            }
            else if (Protocol.ErrorCode == EBCCCommunicationErrors.NotValid)
            {
                bytes.Add(0x15);
            }

            // Result reads as: error label 'text' - send label 'command' - received label 'bytes',
            // with labels taken from resources.
            var payloadReceived = string.Format("{0}: '{1}' - {2}: '{3}' -  {4}: '{5}'", Resources.Error, errorText,
                Resources.Send, Protocol.CurrentCommand,
                Resources.Received, bytes.DebugString());
            if (ProgressForm != null)
            {
                ProgressForm.SetErrorText(payloadReceived);
            }
            if (ErrorEvent != null)
            {
                // Listeners get the error code, the running error count and the same text shown on
                // the form.
                ErrorEvent(this, new EBCCComErrorEventArgs(errorCode, ErrorCounter, payloadReceived));
            }
        }

        /// <summary>
        /// Unlike the error-code overload, this leaves LastComError and LastComErrorCmd unchanged,
        /// and the event carries Unknown with only the title.
        /// </summary>
        protected void SetProgressError(string title, string description, string button)
        {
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
            // Counts the error and passes the text unchanged; LastComError and LastComErrorCmd are
            // not touched.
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
            // Does nothing when no progress form has been created.
            if (ProgressForm != null)
            {
                ProgressForm.EndProgress();
            }
        }

        /// <summary>
        /// The form and listeners are updated only on every fifth step, and not at all after
        /// cancellation.
        /// </summary>
        protected void ProgressIncrementNext()
        {
            // The counter rises even after cancellation; steps 1 to 4 report nothing, step 5 calls
            // IncrementTo(5) and raises ProgressEvent with MaxProgress and 5.
            _curProgressCnt++;
            if (_curProgressCnt % 5 == 0)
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
            // The text goes only to the form; no event is raised, so without a form it is dropped.
            if (ProgressForm != null)
            {
                ProgressForm.SetProcessText(text);
            }
        }
    }
}
