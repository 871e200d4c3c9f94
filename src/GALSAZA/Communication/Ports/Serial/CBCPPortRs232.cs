/*
 * Runs a telegram exchange over a serial line with System.IO.Ports.SerialPort.
 * InitializeComSettings must run first, because Open builds and opens the port from the RS232
 * settings it stores. WriteRead sends CurrTelegram's DataToSend through Write, optionally sleeps
 * WriteReadPause, then calls Read. Read pulls bytes into a 2048-byte buffer and hands each new
 * chunk to the telegram until it reports RxOK or RxError. Failures in Open, Write and Read go into
 * ErrorCode and debug events instead of being thrown. Close releases the port on a separate,
 * joined thread that sets _port back to null.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Threading;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Telegrams;
using MeldaTra.Communication.Extensions;


namespace GALSAZA.Communication.Ports.Serial
{
    public class CBCPPortRs232 : CBCCPortBase, IBCCPortRs232
    {
        /// <summary>
        /// Set by InitializeComSettings. Open reads the port name, baud rate, parity, data bits,
        /// stop bits and handshake from it, so calling Open before initialization ends in the catch
        /// with PORT_OPEN_DEFAULT.
        /// </summary>
        private IBCCSettingsRS232 _comSettings;
        /// <summary>
        /// Null while closed. IsOpen, Close and Dispose all test it, and CloseSerialOnExit resets
        /// it to null once the port is disposed.
        /// </summary>
        private SerialPort _port;
        private string _portName;

        /// <summary>
        /// Allocated anew on each Open. Read fills it from offset 0 on every call, so its contents
        /// only matter within one Read.
        /// </summary>
        private byte[] _readBuffer;
        private int _readBufferSize = 2048;
        /// <summary>
        /// Holds only the bytes from the latest port read, so the telegram receives each chunk once
        /// rather than the whole accumulated buffer.
        /// </summary>
        private byte[] _readBufferNewData;

        #region Port


        /// <summary>
        /// Copies one timeout value into both the read and the write timeout of the base class
        /// without touching the port. The read timeout takes effect at the next Open and the write
        /// timeout at each Write.
        /// </summary>
        public override void InitializeComSettings(IBCCSettingsBase comSettings)
        {
            Type = comSettings.ComTyp;
            Mode = comSettings.Mode;
            base.TimeoutRead = comSettings.Timeout;
            base.TimeoutWrite = comSettings.Timeout;

            // Callers must pass RS232 settings; for any other kind the as cast yields null and the
            // next line throws NullReferenceException.
            _comSettings = comSettings as IBCCSettingsRS232;
            _portName = _comSettings.PortName;

            InterfaceName = comSettings.Name;
        }

        public override bool ReInitializeComSettings(IBCCSettingsBase comSettings)
        {
            throw new NotSupportedException("ReInitializeComSettings");
        }


        /// <summary>
        /// False both before the first Open and after Close has cleared _port.
        /// </summary>
        public override bool IsOpen
        {
            get
            {
                return (_port != null && _port.IsOpen);
            }
        }


        /// <summary>
        /// Because the local flag is false, closing always runs on a new thread that is joined at
        /// once, so the caller still blocks until the port is released.
        /// </summary>
        public override bool Close()
        {
            Boolean closeInMainThread = false;

            FireDebugEvent(EBCCComunicationDebugTyp.PORT_CLOSE);
            if (_port != null)
            {
                try
                {
                    if (closeInMainThread)
                    {   // kann Fehler produzieren, deshalb nicht so!
                        _port.Close();
                    }
                    else
                    {   
                        // Join makes the call synchronous, so the thread has finished by the time
                        // the return value tests _port.
                        Thread myCloseThread = new Thread(CloseSerialOnExit);
                        myCloseThread.Start();
                        myCloseThread.Join();
                    }
                }
                catch (Exception)
                {
                }
            }
            return (_port == null);
        }

        /// <summary>
        /// Unhooks the DataReceived handler first, so no event reaches Port_DataReceived during
        /// shutdown. It then discards both buffers, closes the port if it is still open, and
        /// finally disposes it and clears _port.
        /// </summary>
        private void CloseSerialOnExit()
        {
            try
            {
                if (_port != null) _port.DataReceived -= Port_DataReceived;

                try
                {
                    // Failures while discarding are ignored, so the close and dispose below still
                    // run.
                    _port.DiscardInBuffer();
                    _port.DiscardOutBuffer();
                }
                catch (Exception)
                {}

                try
                {
                    if (_port.IsOpen) _port.Close();
                }
                finally
                {
                    _port.Dispose();
                    // Exceptions in the close thread are swallowed. If disposing fails,
                    // _port stays set and Close returns false.
                    _port = null;
                }
            } 
            catch (Exception )
            {}
        }

        /// <summary>
        /// On a port that is already open, Open just returns true. Otherwise it builds a new
        /// SerialPort from the stored settings and opens it, then attaches the DataReceived
        /// handler, allocates the read buffer and sets the read timeout. Each exception type maps
        /// to its own ErrorCode, and the result is what IsOpen reports afterwards.
        /// </summary>
        public override bool Open()
        {
            try
            {
                if (IsOpen)
                    return IsOpen;
 
                _port = new SerialPort(_comSettings.PortName,
                   _comSettings.BaudRate,
                   _comSettings.Parity,
                   _comSettings.DataBits,
                   _comSettings.StopBits);

                _port.Handshake = _comSettings.HandShake;

                // Captured before _port.Open, so the debug string is set even when opening throws.
                PortDebugString = _port.DebugString();
                _port.Open();

                // The handler is attached only after a successful Open; CloseSerialOnExit removes
                // it again.
                _port.DataReceived += Port_DataReceived;

                _readBuffer = new byte[_readBufferSize];

                _port.ReadTimeout = TimeoutRead;


                FireDebugEvent(EBCCComunicationDebugTyp.PORT_OPEN);
            }
            catch (Exception ex)
            {
                // Order matters here. ArgumentOutOfRangeException derives from ArgumentException,
                // so it has to be tested first to get PORT_NOT_CONNECTED instead of
                // PORT_INIT_BAD_CONFIGURATION.
                if (ex is System.IO.IOException)
                {
                    _errorCode = EBCCCommunicationErrors.PORT_NOT_CONNECTED;
                }
                else if (ex is System.UnauthorizedAccessException)
                {
                    _errorCode = EBCCCommunicationErrors.PORT_IN_USE;
                }
                else if (ex is InvalidOperationException)
                {
                    _errorCode = EBCCCommunicationErrors.PORT_BUSY;
                }
                else if (ex is ArgumentOutOfRangeException)
                {
                    _errorCode = EBCCCommunicationErrors.PORT_NOT_CONNECTED;
                }
                else if (ex is ArgumentException)
                {
                    _errorCode = EBCCCommunicationErrors.PORT_INIT_BAD_CONFIGURATION;
                }
                else
                {
                    _errorCode = EBCCCommunicationErrors.PORT_OPEN_DEFAULT;
                }

                FireDebugEvent(EBCCComunicationDebugTyp.PORT_OPEN_FAIL);
            }
            return IsOpen;
        }

        #endregion Port


        /// <summary>
        /// Sends the whole DataToSend of CurrTelegram in one blocking SerialPort.Write. The result
        /// is true only when ErrorCode equals NOERROR after the attempt, and the catch sets a
        /// different code for every failure.
        /// </summary>
        public override bool Write()
        {
            Byte[] bytes2Transmit;
            int toWrite = 0;

            ResetStatus();
            try
            {
                bytes2Transmit = CurrTelegram.DataToSend;
                toWrite = bytes2Transmit.Length;

                FireDebugEvent(EBCCComunicationDebugTyp.WRITE);
                // Applied on every write, so a TimeoutWrite changed by a later
                // InitializeComSettings is picked up without reopening.
                _port.WriteTimeout = TimeoutWrite;
                _port.Write(bytes2Transmit, 0, toWrite);

            }
            catch (Exception ex)
            {
                // A write that cannot finish in time becomes PORT_WRITETIMEOUT.
                // InvalidOperationException, which SerialPort throws when the port is not open,
                // maps to PORT_NOT_CONNECTED. Anything else, such as a null CurrTelegram or _port,
                // falls to PORT_WRITE_WITHOUT_COM.
                if (ex is TimeoutException)
                {
                    ErrorCode = EBCCCommunicationErrors.PORT_WRITETIMEOUT;
                    FireDebugEvent(EBCCComunicationDebugTyp.PORT_READLASTERROR);
                }
                else if (ex is InvalidOperationException)
                {
                    ErrorCode = EBCCCommunicationErrors.PORT_NOT_CONNECTED;
                    FireDebugEvent(EBCCComunicationDebugTyp.PORT_READLASTERROR);
                }
                else
                {
                    ErrorCode = EBCCCommunicationErrors.PORT_WRITE_WITHOUT_COM;
                    FireDebugEvent(EBCCComunicationDebugTyp.PORT_READLASTERROR);
                }
            }

            return ErrorCode == EBCCCommunicationErrors.NOERROR;
        }


        public override bool Write(IBCCTelegram telegram)
        {
            CurrTelegram = telegram;
            return Write();
        }


        /// <summary>
        /// Reads until the telegram decides. Each pass appends what SerialPort.Read delivers after
        /// the bytes already held and passes only the new slice to AddAndCheckRecieve. The loop
        /// returns true on RxOK, returns false on RxError, and tries again on any other state. The
        /// port's ReadTimeout ends a stalled wait with TimeoutException, which becomes
        /// PORT_READTIMEOUT.
        /// </summary>
        public override bool Read()
        {
            ResetStatus();
            EBCCTelegramRecieveState curState;
            int iRecBytes = 0;
            // accRecBytes marks where the previous chunk ended. For example, after reads of 5 and
            // then 3 bytes, iRecBytes is 8 and accRecBytes was 5, so the new slice is the 3 bytes
            // at offsets 5 to 7.
            int accRecBytes = 0;

            try
            {
                while (true)
                {
                    // Bytes are appended after those already read. Once iRecBytes reaches 2048,
                    // no further data can be taken in and the read ends as a timeout, so a reply
                    // longer than 2048 bytes cannot complete.
                    if (iRecBytes >= _readBufferSize) throw new TimeoutException();
                    // SerialPort.Read blocks until at least one byte is available or the timeout
                    // expires, so the loop does not spin on empty reads.
                    iRecBytes += _port.Read(_readBuffer, iRecBytes, _readBufferSize - iRecBytes);

                    _readBufferNewData = new byte[iRecBytes - accRecBytes];
                    Buffer.BlockCopy(_readBuffer, accRecBytes, _readBufferNewData, 0, iRecBytes - accRecBytes);

                    accRecBytes = iRecBytes;

                    curState = CurrTelegram.AddAndCheckRecieve(_readBufferNewData);

                    if (curState == EBCCTelegramRecieveState.RxOK)
                    {
                        FireDebugEvent(EBCCComunicationDebugTyp.READ);

                        // An ACK reply raises READ_ACK unless the telegram sets NoAckDebug.
                        // Otherwise READ_ETX is raised if IsETX holds.
                        if (CurrTelegram.IsACK && ! CurrTelegram.NoAckDebug)  
                            FireDebugEvent(EBCCComunicationDebugTyp.READ_ACK);
                        else if (CurrTelegram.IsETX)
                            FireDebugEvent(EBCCComunicationDebugTyp.READ_ETX);

                        return true;
                    }
                    else if (curState == EBCCTelegramRecieveState.RxError)
                    {
                        // Takes over the telegram's own error code, so callers see why the reply
                        // was rejected.
                        ErrorCode = CurrTelegram.ErrorCode;
                        FireDebugEvent(EBCCComunicationDebugTyp.PORT_READLASTERROR);

                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex is TimeoutException)
                {
                    ErrorCode = EBCCCommunicationErrors.PORT_READTIMEOUT;
                    FireDebugEvent(EBCCComunicationDebugTyp.PORT_READLASTERROR);
                }
                else if (ex is System.Net.Sockets.SocketException)
                {
                    System.Net.Sockets.SocketError ec = ((System.Net.Sockets.SocketException)ex).SocketErrorCode;
                    if (ec == System.Net.Sockets.SocketError.TimedOut)
                    {
                        ErrorCode = EBCCCommunicationErrors.PORT_READTIMEOUT;
                        FireDebugEvent(EBCCComunicationDebugTyp.PORT_READLASTERROR);
                    }
                    else
                    {
                        ErrorCode = EBCCCommunicationErrors.UNKNOWN;
                        FireUnknowExceptionEvent(EBCCComunicationDebugTyp.PORT_READLASTERROR,
                            ex.Message);
                    }
                }
                else
                {
                    ErrorCode = EBCCCommunicationErrors.UNKNOWN;
                    FireUnknowExceptionEvent(EBCCComunicationDebugTyp.PORT_READLASTERROR,
                        ex.Message);
                }
            }

            return false;
        }


        /// <summary>
        /// Sets CurrTelegram, starts the base timer and writes. Only after a successful write does
        /// it wait WriteReadPause milliseconds (skipped when not positive) and read the reply. The
        /// result is the read result, so a failed write returns false without reading.
        /// </summary>
        public override bool WriteRead(IBCCTelegram telegramm)
        {
            Boolean bolWrite;
            Boolean bolRead = false;

            CurrTelegram = telegramm;
            if (!CurrTelegram.NoCommandDebug) FireDebugEvent(EBCCComunicationDebugTyp.WRITEREAD);

            StartTimer();

            bolWrite = Write();

            if (bolWrite)
            {
                if (telegramm.WriteReadPause > 0)
                {
                    Thread.Sleep(telegramm.WriteReadPause);
                }
                bolRead = Read();
            }

            return bolRead;
        }


        /// <summary>
        /// Only checks whether something answered. After a successful write it sleeps
        /// WriteReadPause and returns true if any byte is waiting in the input buffer. Those bytes
        /// are neither read nor parsed, so they remain for the next Read.
        /// </summary>
        public override bool WriteReadSearch(IBCCTelegram telegramm)
        {
            CurrTelegram = telegramm;
            if (!CurrTelegram.NoCommandDebug) FireDebugEvent(EBCCComunicationDebugTyp.WRITEREAD);

            StartTimer();

            bool bolWrite = Write();

            if (bolWrite)
            {
                Thread.Sleep(telegramm.WriteReadPause);

                if (_port != null && _port.BytesToRead > 0)
                {
                    return true;
                }
            }

            return false;
        }


        #region ASCII und non-standard-Lesemethoden eventually deletable

        /// <summary>
        /// Forwards SerialPort's DataReceived with this port object as sender; it is only wired
        /// between Open and Close.
        /// </summary>
        public event SerialDataReceivedEventHandler OnDataRecieved;

        public void Port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (OnDataRecieved != null) OnDataRecieved.Invoke(this, e);
        }


        /// <summary>
        /// Returns all buffered input decoded with the port's Encoding; throws when _port is null.
        /// </summary>
        public string ReadExisting()
        {
            return _port.ReadExisting();
        }

        /// <summary>
        /// Passes straight through to the current SerialPort, so it must be set after Open. A port
        /// created by a later Open starts with its own default encoding.
        /// </summary>
        public Encoding Encoding
        {
            get { return _port.Encoding; }
            set { _port.Encoding = value; }
        }
        #endregion

        #region Dispose

        /// <summary>
        /// The disposing flag is not checked here, so a port that is still held is closed on both
        /// paths before base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!IsDisposed)
            {
                if (_port != null)
                {
                    Close();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
