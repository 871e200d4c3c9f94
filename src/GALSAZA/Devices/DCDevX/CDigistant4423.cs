/*
 * Drives a DC source over a serial port with text commands. CheckDeviceIsAvailable and SetVoltage
 * each open the port, switch the device to remote with "SYST:REM", check the "*IDN?" reply, do
 * their work, send "SYST:LOC" and close the port in finally. Any exception is swallowed there, and
 * IsAvailable is reset to false at the start of each of these two methods. SendCommand and
 * SendReceiveCommand need the port to be open already and return false otherwise. The timeout
 * stored by OpenInterface bounds how long SendReceiveCommand polls for a reply.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Diagnostics;

namespace GALSAZA.Devices.DCDevX
{
    public class CDigistant4423 
    {
        public delegate void AddCommunicationMessageEventHandler(string text, bool get);
        public event AddCommunicationMessageEventHandler AddCommunicationMessage;

        /// <summary>
        /// Both send methods check this before touching the port.
        /// </summary>
        public bool PortIsOpen
        {
            get
            {
                return port.IsOpen;
            }
        }

        /// <summary>
        /// One SerialPort instance is reused; OpenInterface reassigns its name and baud rate on
        /// every open.
        /// </summary>
        SerialPort port = new SerialPort();
        private bool _ShowMessage { get; set; }
        private int _TimeoutMs { get; set; }
        public bool IsAvailable { get; protected set; }

        #region Destructors and Dispose

        ~CDigistant4423()
        {
            Dispose();
        }

        private void Dispose()
        {
            CloseInterface();
            port = null;
        }

        #endregion Destructors and Dispose

        #region Base interface functions

        /// <summary>
        /// The port is closed first because SerialPort rejects a PortName change while it is open.
        /// Open throws if the port is missing or in use, and the public operations catch that.
        /// Returns the port's open state.
        /// </summary>
        public bool OpenInterface(string comPort, int baudrate, int timeoutMs, bool showMessage)
        {
            _ShowMessage = showMessage;
            _TimeoutMs = timeoutMs;

            CloseInterface();

            port.BaudRate = baudrate;
            port.PortName = comPort;
            port.Open();
            return port.IsOpen;
        }

        /// <summary>
        /// Closes only an open port, so repeated calls are harmless; it returns true in every case.
        /// </summary>
        public bool CloseInterface()
        {
            if(port.IsOpen)
            {
                port.Close();
            }
            return true;
        }

        /// <summary>
        /// Every early return and any exception still run the finally block, so the port is closed
        /// when the method returns. IsAvailable becomes true only if the identity reply contains
        /// the text checked below.
        /// </summary>
        public bool CheckDeviceIsAvailable(string comPort, int baudrate, int timeoutMs, bool showMessage)
        {
            IsAvailable = false;
            string answer = "";
            bool ret = false;
            try
            {
                ret = OpenInterface(comPort, baudrate, timeoutMs, showMessage);
                if (!ret) return ret;

                ret = SendCommand("SYST:REM");
                if (!ret) return ret;

                ret = SendReceiveCommand("*IDN?", ref answer);
                if (!ret) return ret;

                // A reply from an instrument that does not contain this text leaves IsAvailable
                // false.
                if (answer.Contains("4463"))
                {
                    IsAvailable = true;
                }

                ret = SendCommand("SYST:LOC");
                if (!ret) return ret;

            }
            catch
            {
            }
            finally
            {
                CloseInterface();
            }
            return IsAvailable;
        }

        /// <summary>
        /// Uses the same open, remote and identity sequence, stopping early if the identity does
        /// not match. It then selects auto range, sets the DC value, reads it back, switches the
        /// output on and returns the device to local. The value returned is IsAvailable.
        /// </summary>
        public bool SetVoltage(string comPort, int baudrate, int timeoutMs, bool showMessage, float voltage)
        {
            IsAvailable = false;
            string answer = "";
            bool ret = false;
            try
            {
                ret = OpenInterface(comPort, baudrate, timeoutMs, showMessage);
                if (!ret) return ret;

                ret = SendCommand("SYST:REM");
                if (!ret) return ret;

                ret = SendReceiveCommand("*IDN?", ref answer);
                if (!ret) return ret;

                if (answer.Contains("4463"))
                {
                    IsAvailable = true;
                }
                if (!IsAvailable) return IsAvailable;

                ret = SendCommand("SOUR:VDC:RANG AUTO");
                if (!ret) return ret;

                // The current culture's decimal separator is replaced by a point; on a comma
                // culture 12.5f gives "12,5" and sends "SOUR:VDC 12.5".
                ret = SendCommand(string.Format("SOUR:VDC {0}", voltage.ToString().Replace(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, ".")));
                if (!ret) return ret;

                ret = SendReceiveCommand("SOUR:VDC?", ref answer);
                if (!ret) return ret;
                answer = MeldaTra.Utilities.Format.CBCUFormat.FilterAllowedChars(answer, "0123456789E.,+-");
                // Turns the device's point back into the local separator so that float.TryParse,
                // which uses the current culture, accepts it; "+1.25E+01" becomes "+1,25E+01" on a
                // comma culture.
                answer = answer.Replace(".", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
                float value = 0;
                ret = float.TryParse(answer, out value);

                ret = SendCommand("OUTP:STAT ON");
                if (!ret) return ret;

                ret = SendCommand("SYST:LOC");
                if (!ret) return ret;

            }
            catch
            {
            }
            finally
            {
                CloseInterface();
            }
            return IsAvailable;
        }

        /// <summary>
        /// WriteLine appends the port's NewLine to the command. True only means the text was
        /// written, not that the device accepted it.
        /// </summary>
        public bool SendCommand(string command)
        {
            if (PortIsOpen)
            {
                port.WriteLine(command);
                if (AddCommunicationMessage != null)
                {
                    AddCommunicationMessage.Invoke(command, false);
                }
                return true;
            }
            return false;
        }

        #region SendReceiveCommand

        /// <summary>
        /// Clears answer, sends the command, then every 2 ms appends whatever bytes have arrived.
        /// The loop ends early only when a space followed by CR LF appears; otherwise it runs until
        /// _TimeoutMs has elapsed. It returns true if a CR LF pair was received, and the reported
        /// answer has those pairs removed.
        /// </summary>
        public bool SendReceiveCommand(string command, ref string answer)
        {
            bool ret = false;
            answer = "";
            if (PortIsOpen)
            {
                ret = SendCommand(command);
                if (!ret) return ret;
                // A Stopwatch bounds the wait with the stored timeout, independently of the port's
                // own ReadTimeout.
                Stopwatch sw = new Stopwatch();
                sw.Start();
                while ((sw.ElapsedMilliseconds < _TimeoutMs) && (!answer.Contains(" \r\n")))
                {
                    Thread.Sleep(2);
                    // ReadExisting returns immediately with the buffered text; the check skips the
                    // call when nothing has arrived.
                    if (port.BytesToRead > 0)
                        answer = answer + port.ReadExisting();
                }
                ret = answer.Contains("\r\n");
                answer = answer.Replace("\r\n", "");
                if (AddCommunicationMessage != null)
                {
                    AddCommunicationMessage.Invoke(answer, true);
                }
                return ret;
            }
            return false;
        }

        #endregion SendReceiveCommand

        #endregion Base interface functions
    }

}
