// Stand-in for Ivi.Visa (VISA.NET instrument I/O, not served here): only the members the tree calls. A
// resource "TCPIP[n]::<host>::<port>::SOCKET" is opened as a real TCP connection and RawIO writes and reads
// ASCII lines over it; any other resource is reported absent by NativeVisaException, as when VISA finds none.
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace Ivi.Visa
{
    public class VisaException : Exception
    {
        public VisaException(string message) : base(message) { }
        public VisaException(string message, Exception innerException) : base(message, innerException) { }
    }

    /// <summary>The VISA library refused the call, e.g. the resource is not found.</summary>
    public class NativeVisaException : VisaException
    {
        public NativeVisaException(string message) : base(message) { }
        public NativeVisaException(string message, Exception innerException) : base(message, innerException) { }
    }

    public interface IVisaSession : IDisposable
    {
        int TimeoutMilliseconds { get; set; }
    }

    public interface IMessageBasedSession : IVisaSession
    {
        IMessageBasedRawIO RawIO { get; }
        void Clear();
    }

    public interface IMessageBasedRawIO
    {
        void Write(string message);
        string ReadString();
    }

    public static class GlobalResourceManager
    {
        private const int OpenTimeoutMilliseconds = 2000;

        public static IVisaSession Open(string resourceName)
        {
            string[] parts = resourceName.Split(new[] { "::" }, StringSplitOptions.None);
            int port;
            if (parts.Length != 4 || !parts[0].StartsWith("TCPIP", StringComparison.OrdinalIgnoreCase)
                || !parts[3].Equals("SOCKET", StringComparison.OrdinalIgnoreCase) || !int.TryParse(parts[2], out port))
                throw new NativeVisaException("Resource not found: " + resourceName);

            TcpClient client = new TcpClient();
            try
            {
                IAsyncResult connect = client.BeginConnect(parts[1], port, null, null);
                if (!connect.AsyncWaitHandle.WaitOne(OpenTimeoutMilliseconds))
                    throw new SocketException((int)SocketError.TimedOut);
                client.EndConnect(connect);
            }
            catch (SocketException ex)
            {
                client.Close();
                throw new NativeVisaException("Resource not found: " + resourceName, ex);
            }
            return new TcpipSocketSession(resourceName, client);
        }
    }

    /// <summary>A message-based session over a TCP socket; messages are lines ending in "\n".</summary>
    internal sealed class TcpipSocketSession : IMessageBasedSession, IMessageBasedRawIO
    {
        private readonly TcpClient client;
        private readonly NetworkStream stream;

        internal TcpipSocketSession(string resourceName, TcpClient client)
        {
            ResourceName = resourceName;
            this.client = client;
            stream = client.GetStream();
            TimeoutMilliseconds = 2000;
        }

        public string ResourceName { get; private set; }

        public int TimeoutMilliseconds
        {
            get { return client.ReceiveTimeout; }
            set
            {
                client.ReceiveTimeout = value;
                client.SendTimeout = value;
            }
        }

        public IMessageBasedRawIO RawIO { get { return this; } }

        /// <summary>Drops whatever the instrument sent and nobody read.</summary>
        public void Clear()
        {
            byte[] buffer = new byte[1024];
            while (stream.DataAvailable)
                stream.Read(buffer, 0, buffer.Length);
        }

        public void Write(string message)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(message.EndsWith("\n") ? message : message + "\n");
            try
            {
                stream.Write(bytes, 0, bytes.Length);
            }
            catch (IOException ex)
            {
                throw Failure(ex);
            }
        }

        /// <summary>Reads one line; the "\n" that ends it is kept.</summary>
        public string ReadString()
        {
            StringBuilder line = new StringBuilder();
            try
            {
                int next;
                while ((next = stream.ReadByte()) >= 0)
                {
                    line.Append((char)next);
                    if (next == '\n')
                        return line.ToString();
                }
            }
            catch (IOException ex)
            {
                throw Failure(ex);
            }
            throw new VisaException("Connection closed by " + ResourceName);
        }

        public void Dispose()
        {
            client.Close();
        }

        /// <summary>
        /// Timeouts from the socket also come through here and surface as a plain VisaException,
        /// whereas VISA.NET reports a timeout with its IOTimeoutException.
        /// </summary>
        private VisaException Failure(IOException ex)
        {
            return new VisaException("I/O error or timeout on " + ResourceName, ex);
        }
    }
}
