/*
 * Exchanges telegrams over UDP with one remote endpoint. Open binds locally to the remote port
 * number when it can, falling back to any free port, then connects the client so that Send and
 * Receive use that peer. Write sends CurrTelegram's DataToSend as one datagram, and Read feeds
 * each received datagram to the telegram until it accepts or rejects the reply. WriteRead chains
 * the two with an optional pause. Errors go to ErrorCode, debug events and Debug.Print, except for
 * non-socket failures in Open.
 */
using System;
using System.Net;
using System.Diagnostics;
using System.Text;
using System.Net.Sockets;
using System.Collections.Generic;

using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Extensions;
using MeldaTra.Communication.Telegrams;

namespace GALSAZA.Communication.Ports.Udp
{
    public class CBCPPortUdp : CBCCPortBase, IBCCPortUdp
    {

        private IBCCSettingsUDP _comSettings;
        private IPEndPoint _remoteEndPoint;
        private IPEndPoint _localeEndPoint;
        private UdpClient _port;

        #region Dispose

        /// <summary>
        ///     Overload-Methode nachträglich für zustandsgestütztes Dispose-Design Pattern um die freie 
        ///     Entscheidung zu haben Spezielles und Generelles dem GC zur Abarbeitung zu übergeben.
        /// </summary>
        /// <param name="disposing">Wenn True, wurde Dispose() aufgerufen</param>
        protected override void Dispose(bool disposing)
        {
            // Closes the client only for an explicit Dispose. IsDisposed is set on every path, so
            // a second call does nothing.
            if (!IsDisposed)
            {
                if (disposing)
                {
                    if (_port != null && _port.Client != null)
                    {
                        _port.Close();
                    }
                }
            }
            IsDisposed = true;
        }

        #endregion Dispose


        public override void InitializeComSettings(IBCCSettingsBase comSettings)
        {
            Type = comSettings.ComTyp;
            Mode = comSettings.Mode;
            TimeoutRead = comSettings.Timeout;

            // Callers must pass UDP settings; for any other kind the as cast gives null and the
            // next line throws.
            _comSettings = comSettings as IBCCSettingsUDP;
            _remoteEndPoint = _comSettings.RemoteEndPoint;
            _localeEndPoint = _comSettings.LocalEndPoint;

            // Fehler initial rücksetzen
            ErrorCode = EBCCCommunicationErrors.NOERROR;
            base.ErrorCode = EBCCCommunicationErrors.NOERROR;
        }

        public override bool ReInitializeComSettings(IBCCSettingsBase comSettings)
        {
            // Closes the current client, stores the new endpoints and returns the result of
            // reopening.
            if (!(comSettings is IBCCSettingsUDP)) throw new NotSupportedException(comSettings.GetType().ToString());

            Close();
            InitializeComSettings(comSettings);

            return Open();
        }


        public override bool IsOpen
        {
            get
            {
                // For UDP, Connected only records that Connect set a default remote endpoint. No
                // peer is contacted, so this can be true while nothing is listening.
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


        public override bool Open()
        {
            try
            {
                if (IsOpen)
                    return IsOpen;

                // Binding to the remote port number as the local port fails when that port is
                // already taken on this machine; the parameterless client then takes any free
                // port.
                try
                {
                    _port = new UdpClient(_remoteEndPoint.Port);
                }
                catch (Exception)
                {
                    _port = new UdpClient();
                }

                // Connect fixes the default destination for Send and limits Receive to datagrams
                // from that endpoint.
                _port.Connect(_remoteEndPoint);
                PortDebugString = _port.DebugString();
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


        /// <summary>
        /// Success means the byte count reported by Send equals DataToSend's length. After an
        /// exception writen stays 0, so a non-empty telegram yields false.
        /// </summary>
        public override bool Write()
        {
            byte[] bytes2Transmit;
            int toWrite = 0;
            int writen = 0;

            try
            {
                bytes2Transmit = CurrTelegram.DataToSend;
                toWrite = bytes2Transmit.Length;

                FireDebugEvent(EBCCComunicationDebugTyp.WRITE);
                writen = _port.Send(bytes2Transmit, toWrite);
            }
            catch (Exception ex)
            {
                Debug.Print("{0} | {1} {2}", _comSettings.RemoteEndPoint.ToString(), "write ex: ", ex.Message);

                if (ex is InvalidOperationException)
                {
                    ErrorCode = EBCCCommunicationErrors.PORT_NOT_CONNECTED;
                }

                else if (ex is InvalidOperationException)
                {
                    ErrorCode = EBCCCommunicationErrors.PORT_NOT_INITIALIZED;
                }
                else
                {
                    ErrorCode = EBCCCommunicationErrors.PORT_WRITE_WITHOUT_COM;
                }

                FireDebugEvent(EBCCComunicationDebugTyp.PORT_READLASTERROR);
            }

            if (!(toWrite == writen)) Debug.Print("{0} | {1} {2} {3} {4}", _comSettings.RemoteEndPoint.ToString(), "to send: ", toWrite, "sent: ", writen);


            return (toWrite == writen);
        }


        public override bool Write(IBCCTelegram telegram)
        {
            CurrTelegram = telegram;
            return Write();
        }


        private ASCIIEncoding _encoder = new ASCIIEncoding();

        /// <summary>
        /// Each Receive returns one whole datagram, which goes to the telegram as a unit. The loop
        /// ends on RxOK, on any RxError other than RX_WRONG_DATASTRING, or on an exception. Receive
        /// blocks up to ReceiveTimeout, and an expired wait arrives as a SocketException with
        /// TimedOut, reported as PORT_READTIMEOUT.
        /// </summary>
        public override bool Read()
        {
            ResetStatus();
            try
            {
                while (true)
                {// Read loop
                    List<byte> currBytes = new List<byte>();
                    // Receive also overwrites _remoteEndPoint with the sender's address, which on
                    // a connected client is the same peer.
                    currBytes.AddRange(_port.Receive(ref _remoteEndPoint));

                    EBCCTelegramRecieveState curState = CurrTelegram.AddAndCheckRecieve(currBytes.ToArray());

                    if (curState == EBCCTelegramRecieveState.RxOK)
                    {
                        FireDebugEvent(EBCCComunicationDebugTyp.READ);

                        if (CurrTelegram.IsACK)
                            FireDebugEvent(EBCCComunicationDebugTyp.READ_ACK);
                        else if (CurrTelegram.IsETX)
                            FireDebugEvent(EBCCComunicationDebugTyp.READ_ETX);

                        return true;
                    }
                    else if (curState == EBCCTelegramRecieveState.RxError)
                    {
                        ErrorCode = CurrTelegram.ErrorCode;
                        Debug.Print("{0} | {1} {2}", _comSettings.RemoteEndPoint.ToString(), "Read Error: ", ErrorCode.ToString());

                        // RX_WRONG_DATASTRING marks a datagram that does not fit this telegram, so
                        // the loop waits for the next one instead of failing.
                        if (ErrorCode == EBCCCommunicationErrors.RX_WRONG_DATASTRING)
                        {
                            continue;   // nicht wirklich ein Fehler
                        }
                        else
                        {
                            FireDebugEvent(EBCCComunicationDebugTyp.PORT_READLASTERROR);
                            return false;
                        }
                    }
                }
            }
            catch (SocketException ex)
            {
                Debug.Print("{0} | {1} {2}", _comSettings.RemoteEndPoint.ToString(), "Read SockEx1: ", ex.Message);

                SocketError ec = ex.SocketErrorCode;
                if (ec == SocketError.TimedOut)
                {
                    ErrorCode = EBCCCommunicationErrors.PORT_READTIMEOUT;
                    FireDebugEvent(EBCCComunicationDebugTyp.PORT_READLASTERROR);
                }
                else
                {
                    ErrorCode = EBCCCommunicationErrors.UNKNOWN;
                    FireUnknowExceptionEvent(EBCCComunicationDebugTyp.PORT_READLASTERROR, ex.Message);
                }
            }
            catch (System.Exception ex)
            {
                Debug.Print("{0} | {1} {2}", _comSettings.RemoteEndPoint.ToString(), "Read SockEx2: ", ex.Message);

                ErrorCode = EBCCCommunicationErrors.UNKNOWN;
                FireUnknowExceptionEvent(EBCCComunicationDebugTyp.PORT_READLASTERROR, ex.Message);
            }
            finally
            {
                // Nach dem letzten akzeptierten Schritt nachgeschickte Daten werden hier abgeholt
                // und verworfen, zur Vorbereitung auf die nächste Telegrammanfrage
                if (_comSettings.NeedENQSegmentAck)
                {
                    // At most one extra datagram is drained, and only if it has already arrived,
                    // so this step does not block.
                    if (_port.Available > 0)
                    {
                        byte[] additionalByteBuffer = _port.Receive(ref _remoteEndPoint);
                    }
                }
            }

            return false;
        }


        /// <summary>
        /// Raises WRITEREAD for every telegram and returns true only when both the write and the
        /// read succeeded. The read is skipped after a failed write, and a positive WriteReadPause
        /// delays it.
        /// </summary>
        public override bool WriteRead(IBCCTelegram telegramm)
        {
            Boolean bolWrite = false;
            Boolean bolRead = false;

            CurrTelegram = telegramm;
            FireDebugEvent(EBCCComunicationDebugTyp.WRITEREAD);

            StartTimer();

            bolWrite = Write();

            if (bolWrite)
            {
                if (telegramm.WriteReadPause > 0)
                {
                    System.Threading.Thread.Sleep(telegramm.WriteReadPause);
                }
                bolRead = Read();
            }

            return (bolRead & bolWrite);
        }


        public override bool WriteReadSearch(IBCCTelegram telegramm)
        {
            throw new NotSupportedException();
        }

    }
}
