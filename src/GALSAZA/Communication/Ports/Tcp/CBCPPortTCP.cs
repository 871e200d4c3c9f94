/*
 * Keeps a TCP connection to a configured remote endpoint. InitializeComSettings stores the
 * endpoint and read timeout, Open connects a new TcpClient, and Close closes the client and drops
 * it. Every write and read method throws NotSupportedException, so this class only manages the
 * connection.
 */
using System;
using System.Net;
using System.Net.Sockets;


using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Telegrams;
using MeldaTra.Communication.Extensions;

namespace GALSAZA.Communication.Ports.Tcp
{
    public class CBCPPortTcp : CBCCPortBase, IBCCPortTcp
    {

        private IBCCSettingsTCP _comSettings;
        private IPEndPoint _endPoint;
        private TcpClient _port;

        private const int _EngCodePage = 1252;


        public override void InitializeComSettings(IBCCSettingsBase comSettings)
        {
            Type = comSettings.ComTyp;
            Mode = comSettings.Mode;
            TimeoutRead = comSettings.Timeout;

            _comSettings = comSettings as IBCCSettingsTCP;
            _endPoint = _comSettings.RemoteEndPoint;
        }

        /// <summary>
        /// Only TCP settings are accepted. The old connection is closed before the new settings are
        /// stored, so the result tells whether connecting to the new endpoint succeeded.
        /// </summary>
        public override bool ReInitializeComSettings(IBCCSettingsBase comSettings)
        {
            if (!(comSettings is IBCCSettingsTCP)) throw new NotSupportedException(comSettings.GetType().ToString());

            Close();
            InitializeComSettings(comSettings);

            return Open();
        }


        /// <summary>
        /// Socket.Connected reflects the state at the last socket operation, so a peer that went
        /// away can still read as open until a send or receive fails.
        /// </summary>
        public override bool IsOpen
        {
            get
            {
                return (_port != null && _port.Client != null && _port.Client.Connected);
            }
        }


        public override bool Close()
        {
            FireDebugEvent(EBCCComunicationDebugTyp.PORT_CLOSE);
            if (_port != null)
            {
                _port.Close();
                _port = null;
            }
            return (_port == null);
        }


        /// <summary>
        /// Only SocketException, such as a refused or unreachable connection, becomes
        /// PORT_NOT_CONNECTED and a false result. Any other exception, for example from a null
        /// endpoint, reaches the caller.
        /// </summary>
        public override bool Open()
        {
            try
            {
                if (IsOpen)
                    return IsOpen;

                _port = new TcpClient();

                _port.Connect(_endPoint);
                PortDebugString = _port.DebugString();
                // Set after connecting, in milliseconds; it does not limit the connect itself.
                _port.Client.ReceiveTimeout = TimeoutRead;

                FireDebugEvent(EBCCComunicationDebugTyp.PORT_OPEN);
            }
            catch (Exception ex)
            {
                if (ex is SocketException)
                {
                    ErrorCode = EBCCCommunicationErrors.PORT_NOT_CONNECTED;
                }
                else
                {
                    throw;
                }

                FireDebugEvent(EBCCComunicationDebugTyp.PORT_OPEN_FAIL);
            }
            return IsOpen;
        }


        public override bool Write()
        {
            throw new NotSupportedException();
        }


        public override bool Write(IBCCTelegram telegram)
        {
            throw new NotSupportedException();
        }


        public override bool Read()
        {
            throw new NotSupportedException();
        }


        public override bool WriteRead(IBCCTelegram telegramm)
        {
            throw new NotSupportedException();
        }


        public override bool WriteReadSearch(IBCCTelegram telegramm)
        {
            throw new NotSupportedException();
        }

    }
}
