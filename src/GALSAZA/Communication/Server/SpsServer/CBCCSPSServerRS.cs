/*
 * Serves SPS messages over an RS232 port. The constructor turns the suffix byte arrays into
 * strings and opens the port with the given settings. Only if the port opens does it subscribe to
 * the port's data callback. Incoming text collects in a buffer until the receive suffix appears,
 * and then the buffer is raised as one message. Writes append the send suffix and go out as a
 * CBCCTelegramComServer.
 */
using GALSAZA.Communication.Ports.Serial;
using MeldaTra.Communication.Enums;
using System;
using System.IO.Ports;
using System.Text;
using System.Diagnostics;
using MeldaTra.Communication.Settings;
using MeldaTra.Communication.Telegrams;

namespace GALSAZA.Communication.Server.SpsServer
{
    public class CBCCSPSServerRS : CBCCSPSServerBase
    {
        private CBCPPortRs232 _port;

        private String _receivedData;

        public CBCCSPSServerRS(CBCCSettingsRs232 settings, Boolean isUseSendSuffix, Byte[] sendSuffix, Byte[] receiveSuffix)
        {
            _IsUseSendSuffix = isUseSendSuffix;
            _IsUseReceiveSuffix = isUseSendSuffix;
            if (sendSuffix != null && sendSuffix.Length != 0)
            {
                var hexString = new StringBuilder();
                foreach (var t in sendSuffix)
                {
                    hexString.Append((char)t);
                }
                _SendSuffix = hexString.ToString();
            }
            else
            {
                _IsUseSendSuffix = false;
            }
            if (receiveSuffix != null && receiveSuffix.Length != 0)
            {
                var hexString = new StringBuilder();
                foreach (var t in receiveSuffix)
                {
                    hexString.Append((char)t);
                }
                _ReceiveSuffix = hexString.ToString();
            }
            else
            {
                _IsUseReceiveSuffix = false;
            }

            _port = new CBCPPortRs232();
            _port.InitializeComSettings(settings);
            var isOpen = _port.Open();
            _port.Encoding = _Encoder;

            // On failure the port's error code is raised as a server error and no data handler is
            // attached, so this instance never receives data.
            if (!isOpen)
            {
                FireServerError(_port.ErrorCode);
            }
            else
            {
                Debug.WriteLine("ComServer RS/232 Waiting for a connection... on " + _port.Fullname);
                _port.OnDataRecieved += port_OnDataRecieved;
            }
        }

        private void port_OnDataRecieved(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // _receivedData starts as null, which += treats as an empty string.
                _receivedData += _port.ReadExisting();
                // The whole buffer is raised at once, including the suffix and anything after it.
                // With "AB\r\nC" buffered and suffix "\r\n", the event gets "AB\r\nC" and the
                // buffer is emptied. Without a receive suffix, every chunk is raised as it
                // arrives. Any exception here is swallowed, and the buffer keeps its contents.
                if ((_IsUseReceiveSuffix && _receivedData.IndexOf(_ReceiveSuffix) >= 0) || !_IsUseReceiveSuffix)
                {
                    FireServerDataRecieved(_receivedData);
                    _receivedData = String.Empty;
                }
            }
            catch
            {
            }
        }

        public override Boolean StopServer()
        {
            _port.Close();
            return true;
        }

        public override bool ServerWrite(String command)
        {
            try
            {
                if (_port != null)
                {
                    if (_IsUseSendSuffix) command += _SendSuffix;
                    // The command, suffix included, is handed to the port as a telegram, which
                    // encodes it with Windows-1252.
                    var sendData = new CBCCTelegramComServer(command);
                    Debug.WriteLine("ComServer Write ->" + command);
                    return _port.Write(sendData);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Online means the port object exists and reports itself open.
        /// </summary>
        public override bool IsOnline()
        {
            if (_port != null
                && _port.IsOpen) return true;
            return false;
        }
    }
}
