/*
 * Serves SPS messages over TCP on a background thread that listens on all local addresses at the
 * configured port. The thread accepts one client at a time and decodes its bytes with the base
 * encoder. It raises a message whenever the receive suffix is present, and after that client
 * closes it waits for the next one. Any exception ends the current listener and reports any error
 * other than None through the base event; the outer loop then creates a new listener. ServerWrite
 * sends to the stream of the most recently accepted client. StopServer shuts down the listener,
 * the client and the thread.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using MeldaTra.Communication.Settings;
using System.Text;
using System.Diagnostics;
using System.IO;
using Core = MeldaTra;

namespace GALSAZA.Communication.Server.SpsServer
{
    public class CBCCSPSServerTCP : CBCCSPSServerBase
    {
        #region Fields

        private TcpListener _server;
        private TcpClient _serverClient;
        /// <summary>
        /// Set once the listener has started and cleared only by StopServer. It stays true across
        /// listener restarts and while no client is connected.
        /// </summary>
        private Boolean _serverIsOnline;
        private Thread _serverThread;
        private CBCCSettingsTCP _settings;
        /// <summary>
        /// Stream of the last accepted client. It is read by ServerWrite on the caller's thread and
        /// is not cleared when that client disconnects.
        /// </summary>
        private NetworkStream _stream;

        #endregion Fields

        #region constructor

        /// <summary>
        /// The listening thread is started only at the end, after the suffix fields it reads have
        /// been set.
        /// </summary>
        public CBCCSPSServerTCP(CBCCSettingsTCP settings, Boolean isUseSendSuffix,
                                Byte[] sendSuffix, Byte[] receiveSuffix)
        {
            _IsUseSendSuffix = isUseSendSuffix;
            _IsUseReceiveSuffix = isUseSendSuffix;
            _settings = settings;

            // Suffix bytes are converted one byte per character, as in the serial server. A null
            // or empty array turns use of that suffix off.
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

            if (_serverThread != null)
            {
                _serverThread.Abort();
                _serverThread = null;
            }
            _serverThread = new Thread(Server);
            _serverThread.Name = "Seldetec Control Communication Server TCP";
            _serverThread.Start();
        }

        #endregion constructor

        #region private methods

        private void Server()
        {
            // Each pass creates a fresh listener. After an exception the finally block stops it,
            // and the loop starts over at once with no delay.
            while (true)
            {
                try
                {
                    Int32 port = _settings.LocalEndPoint.Port;
                    IPAddress localAddress = IPAddress.Any;

                    Debug.WriteLine("ComServer TCP Create");
                    _server = new TcpListener(localAddress, port);

                    // Start listening for client requests.
                    _server.Start();
                    _serverIsOnline = true;
                    // Buffer for reading data
                    var bytes = new Byte[1000];
                    // data lives outside the accept loop. An incomplete message left when one
                    // client disconnects is therefore put in front of the next client's data.
                    var data = String.Empty;
                    // Enter the listening loop.
                    while (true)
                    {
                        Debug.WriteLine("ComServer TCP Waiting for a connection... on " + _server.LocalEndpoint);

                        // Perform a blocking call to accept requests.
                        _serverClient = _server.AcceptTcpClient();
                        Debug.WriteLine(" Client Connectet = " + _serverClient.Client.RemoteEndPoint);

                        // Get a stream object for reading and writing
                        _stream = _serverClient.GetStream();
                        int i;
                        // Loop to receive all the data sent by the client.
                        while ((i = _stream.Read(bytes, 0, bytes.Length)) != 0)
                        {
                            // One 1000-byte read may hold part of a message or several messages.
                            // With suffix "\r\n", reads of "AB" and then "C\r\n" raise one event
                            // with "ABC\r\n". Several messages arriving in one read are raised
                            // together as a single string.
                            data += _Encoder.GetString(bytes, 0, i);

                            bool isComplete = true;
                            // Without a receive suffix, every read is raised on its own.
                            if (_IsUseReceiveSuffix && data.IndexOf(_ReceiveSuffix) < 0) isComplete = false;
                            if (isComplete)
                            {
                                FireServerDataRecieved(data);
                                data = String.Empty;
                            }

                        }
                        // Read returns 0 once the client closes its side. The loop then goes back
                        // to accepting the next client.
                        _serverClient.Close();
                    }
                }
                catch (SocketException e)
                {
                    Debug.WriteLine("SocketException: {0} _ErrorCode {1}", e, e.ErrorCode);
                    // Interrupted is mapped to None, so the finally block raises no error event
                    // for it.
                    switch ((SocketError)e.ErrorCode)
                    {
                        case SocketError.AddressAlreadyInUse:
                            Error = Core.Communication.Enums.EBCCCommunicationErrors.AddressAlreadyInUse;
                            break;

                        case SocketError.Interrupted:
                            Error = Core.Communication.Enums.EBCCCommunicationErrors.None;
                            break;

                        default:
                            Error = Core.Communication.Enums.EBCCCommunicationErrors.TCPError;
                            break;
                    }
                }
                catch (ThreadAbortException e)
                {
                    // An abort from StopServer lands here. The runtime raises ThreadAbortException
                    // again after the catch and finally blocks, so the outer loop ends.
                    Debug.WriteLine("ThreadAbortException: {0}", e.ToString());
                    Error = Core.Communication.Enums.EBCCCommunicationErrors.None;
                }
                catch (IOException e)
                {
                    // An IOException, such as a connection dropping during a read, is treated as
                    // no error: the listener just restarts.
                    Debug.WriteLine("Exception: {0}", e.ToString());
                    Error = Core.Communication.Enums.EBCCCommunicationErrors.None;
                }
                catch (Exception e)
                {
                    Debug.WriteLine("Exception: {0}", e.ToString());
                    Error = Core.Communication.Enums.EBCCCommunicationErrors.TCPError;
                }
                finally
                {
                    // Error keeps its value between passes and changes only in a catch block. This
                    // block is reached only through an exception, because the inner loops never
                    // exit otherwise.
                    if (Error != Core.Communication.Enums.EBCCCommunicationErrors.None) FireServerError(Error);
                    _server.Stop();
                }
            }
        }

        #endregion private methods

        #region public methods

        /// <summary>
        /// The listener is stopped and the client closed before the thread is aborted and joined,
        /// so the thread is not left waiting inside a socket call.
        /// </summary>
        public override Boolean StopServer()
        {
            if (_server != null)
            {
                _server.Stop();
            }
            if (_serverClient != null)
            {
                _serverClient.Close();
            }
            _serverIsOnline = false;
            if (_serverThread != null)
            {
                _serverThread.Abort();
                _serverThread.Join();
            }
            return true;
        }

        /// <summary>
        /// Writes go to the latest client's stream. Before any client connects this returns false.
        /// A write to a client that has gone throws, which is caught, and false is returned. True
        /// only means the bytes were handed to the stream.
        /// </summary>
        public override bool ServerWrite(String command)
        {
            try
            {
                if (_stream != null)
                {
                    if (_IsUseSendSuffix) command += _SendSuffix;
                    var msgSend = _Encoder.GetBytes(command);
                    _stream.Write(msgSend, 0, msgSend.Length);
                    Debug.WriteLine("ComServer Write ->" + command);
                    return true;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
            return false;
        }

        public override bool IsOnline()
        {
            return _serverIsOnline;
        }

        #endregion public methods
    }
}
