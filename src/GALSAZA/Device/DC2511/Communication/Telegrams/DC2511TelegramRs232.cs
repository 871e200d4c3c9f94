/*
 * Builds and parses serial telegrams for the device. Commands are framed as STX, ISO-8859-1 text,
 * an optional comma and raw payload, LF, ETX and an optional check byte, while polling, selection
 * and acknowledge telegrams are bare control bytes. Received bytes are fed in pieces to
 * AddAndCheckRecieve, which collects them and decides from the first byte whether the reply is a
 * bare control char or a framed text telegram. A framed reply is accepted only once its end char
 * arrives and its check byte matches; its text is then stored as the next payload part and read
 * through Payload.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Extensions;
using MeldaTra.Communication.Telegrams;

namespace GALSAZA.Device.DC2511.Communication.Telegrams
{
    public class DC2511TelegramRs232 : DC2511TelegramBase
    {
        #region Fields

        private byte _deviceAddress;
        private byte[] _deviceAddressBytes;

        #endregion Fields

        #region Construction and Initialization

        /// <summary>
        /// A MinResponseLen of 1 lets the receiver judge a reply from its first byte alone.
        /// </summary>
        public DC2511TelegramRs232()
        {
            WriteReadPause = 0;
            MinResponseLen = 1;
        }

        #endregion Construction and Initialization

        #region Properties

        public override string Payload => SlstPayload.Payload();

        public byte DeviceAddress
        {
            get => _deviceAddress;
            set
            {
                _deviceAddress = value;
                // Stores the address as two ASCII decimal digits, so 7 gives '0' '7' (48, 55) and
                // 42 gives '4' '2'; this digit form holds for 0 to 99.
                _deviceAddressBytes = new[] {(byte) (_deviceAddress/10 + 48), (byte) (_deviceAddress%10 + 48)};
            }
        }

        public byte DeviceMinAddress { get; protected set; }
        public byte DeviceMaxAddress { get; protected set; }

        #endregion Properties

        #region Public Methods

        public override bool CreateCommand(string command)
        {
            ResetStatus();
            NoCommandDebug = false;
            NoAckDebug = command.Contains("?");
            SlstPayload.Clear();
            CurrentCommand = command;

            DataByteListSend.Add((byte) EBCCControlChars.STX);
            DataByteListSend.AddRange(Encoding.GetEncoding("ISO-8859-1").GetBytes(command));
            DataByteListSend.Add((byte) EBCCControlChars.LF);
            DataByteListSend.Add((byte) EBCCControlChars.ETX);
            // The check byte is appended after ETX, so it is computed over a frame that already
            // ends in ETX.
            if (UseBcc)
                DataByteListSend.Add(DataByteListSend.CalcBcc(6));
            return true;
        }

        /// <summary>
        /// Builds the same frame as the text-only overload, with a comma and the raw payload bytes
        /// inserted between the command text and LF; the payload bytes are copied as they are, not
        /// encoded.
        /// </summary>
        public override bool CreateCommand(string command, byte[] payLoadData)
        {
            ResetStatus();
            NoCommandDebug = false;
            NoAckDebug = command.Contains("?");
            SlstPayload.Clear();
            CurrentCommand = command;

            DataByteListSend.Add((byte)EBCCControlChars.STX);
            DataByteListSend.AddRange(Encoding.GetEncoding("ISO-8859-1").GetBytes(command));
            DataByteListSend.Add((byte)EBCCControlChars.COMMA); //“,”
            DataByteListSend.AddRange(payLoadData);
            DataByteListSend.Add((byte)EBCCControlChars.LF);
            DataByteListSend.Add((byte)EBCCControlChars.ETX);
            if (UseBcc)
                DataByteListSend.Add(DataByteListSend.CalcBcc(6));
            return true;
        }

        public virtual bool CreatePollingCommand()
        {
            ResetStatus();
            NoCommandDebug = true;
            // CurrentCommand grows into a readable trace: an empty one becomes "<EOT>", while
            // "XYZ" becomes "XYZ | <EOT>".
            CurrentCommand += string.Format(CurrentCommand == "" ? "<{0}>" : " | <{0}>", EBCCControlChars.EOT);
            // Clearing the send list drops any earlier framed command, so the telegram is the
            // single EOT byte.
            DataByteListSend.Clear();
            DataByteListSend.Add((byte) EBCCControlChars.EOT);
            return true;
        }

        public virtual bool CreateSelectionCommand()
        {
            ResetStatus();
            NoCommandDebug = true;
            CurrentCommand += string.Format(CurrentCommand == "" ? "<{0}>" : " | <{0}>", EBCCControlChars.EOT);
            DataByteListSend.Clear();
            DataByteListSend.Add((byte) EBCCControlChars.EOT);
            DataByteListSend.Add((byte) EBCCControlChars.ENQ);
            return true;
        }

        public virtual bool CreateAckCommand()
        {
            ResetStatus();
            NoCommandDebug = true;
            CurrentCommand += string.Format(CurrentCommand == "" ? "<{0}>" : " | <{0}>", EBCCControlChars.ACK);
            DataByteListSend.Clear();
            DataByteListSend.Add((byte) EBCCControlChars.ACK);
            return true;
        }

        /// <summary>
        /// Adds no bytes of its own; only ResetStatus runs.
        /// </summary>
        public virtual bool CreateEotCommand()
        {
            ResetStatus();
            return true;
        }

        /// <summary>
        /// Appends each chunk to the read list and re-evaluates the whole buffer on every call,
        /// returning Wait until a decision is possible.
        /// </summary>
        public override EBCCTelegramRecieveState AddAndCheckRecieve(byte[] recieveData)
        {
            var state = EBCCTelegramRecieveState.Wait;

            DataByteListRead.AddRange(recieveData);
            if (DataByteListRead.Count < MinResponseLen)
                return EBCCTelegramRecieveState.Wait;
            // The first byte decides the reply type, and every branch except STX returns at once.
            var startControlChar = (EBCCControlChars) DataByteListRead[0];
            switch (startControlChar)
            {
                case EBCCControlChars.SYN:
                    IsSYN = true;
                    IsACK = true;
                    ErrorCode = EBCCCommunicationErrors.FlashVerifyFail;
                    return EBCCTelegramRecieveState.Fail;

                case EBCCControlChars.NAK:
                    IsNAK = true;
                    ErrorCode = EBCCCommunicationErrors.NAK;
                    return EBCCTelegramRecieveState.Fail;

                case EBCCControlChars.ACK:
                    IsACK = true;
                    return EBCCTelegramRecieveState.Ok;

                case EBCCControlChars.EOT:
                    // An EOT reply is rejected when more than one byte was sent and the read bytes
                    // are exactly the sent bytes. After a selection (EOT, ENQ), reading EOT, ENQ
                    // back fails with SendOnlyEotBytes, while after a one-byte polling EOT this
                    // check never applies.
                    if ((DataByteListSend.Count > 1) && (DataByteListSend.Count == DataByteListRead.Count) && DataByteListSend.SequenceEqual(DataByteListRead))
                    {
                        ErrorCode = EBCCCommunicationErrors.SendOnlyEotBytes;
                        return EBCCTelegramRecieveState.Fail;
                    }
                    IsEOT = true;
                    return EBCCTelegramRecieveState.Ok;

                case EBCCControlChars.STX:
                    IsSTX = true;
                    break;

                case EBCCControlChars.ETX:
                case EBCCControlChars.ENQ:
                    ErrorCode = EBCCCommunicationErrors.WrongStartChar;
                    return EBCCTelegramRecieveState.Fail;

                default:
                    // SUB is told apart from other unknown start bytes: it marks both IsNAK and
                    // IsSYN and fails as a general communication fault, while any other byte fails
                    // as a wrong start char.
                    if (startControlChar == EBCCControlChars.SUB)
                    {
                        IsNAK = true;
                        IsSYN = true;
                        ErrorCode = EBCCCommunicationErrors.GeneralCommunicationFail;
                        return EBCCTelegramRecieveState.Fail;
                    }
                    ErrorCode = EBCCCommunicationErrors.WrongStartChar;
                    return EBCCTelegramRecieveState.Fail;
            }

            //Recieve data >= MinResponseLen

            if (DataByteListRead.Count < 3)
                return EBCCTelegramRecieveState.Wait;
            // At least three bytes are needed before the frame end is inspected. The end char sits
            // last without a check byte and second to last with one, so STX 'A' LF ETX BCC puts it
            // at index 3.
            var iBccCalcEnd = UseBcc ? DataByteListRead.Count - 2 : DataByteListRead.Count - 1;
            var lastControlChar = DataByteListRead[iBccCalcEnd];
            if (lastControlChar == (int) EBCCControlChars.ETX || lastControlChar == (int) EBCCControlChars.ENQ)
            {
                IsETX = lastControlChar == (int) EBCCControlChars.ETX;
                IsENQ = lastControlChar == (int) EBCCControlChars.ENQ;
                state = EBCCTelegramRecieveState.Ok;
            }

            // If ETX or ENQ is not at that position, the frame is incomplete and Wait is returned,
            // keeping the bytes for the next chunk.
            if (state != EBCCTelegramRecieveState.Ok)
                return state;

            //Berechne BCC
            if (UseBcc && (DataByteListRead.CalcBcc(1, iBccCalcEnd + 1) != DataByteListRead[iBccCalcEnd + 1]))
            {
                // A mismatch fails the telegram without storing any payload.
                ErrorCode = EBCCCommunicationErrors.BccWrong;
                return EBCCTelegramRecieveState.Fail;
            }

            // Start 1 skips STX, and iBccCalcEnd - 2 counts the bytes up to the LF, so for STX 'A'
            // LF ETX BCC it is 1, covering just 'A'.
            string payload = DataByteListRead.PayloadCleared(1, iBccCalcEnd - 2);
            // Each accepted frame is keyed by the current count, so parts are numbered 0, 1, 2 in
            // arrival order.
            SlstPayload.Add(SlstPayload.Count, payload);
            return state;
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Maps a one-character device status code to an error: empty and "0" mean no error, while
        /// "2", "9" and any unlisted code give CommandResponseError.
        /// </summary>
        private EBCCCommunicationErrors GetDeviceResponseErrorState(string state)
        {
            switch (state)
            {
                case "":
                case "0":
                    return EBCCCommunicationErrors.NoError;

                case "1":
                    return EBCCCommunicationErrors.NAK;

                case "2":
                    return EBCCCommunicationErrors.CommandResponseError;

                case "3":
                    return EBCCCommunicationErrors.CommandCharCountError;

                case "4":
                    return EBCCCommunicationErrors.InvalidCommand;

                case "5":
                    return EBCCCommunicationErrors.NoMemoryAvailable;

                case "6":
                    return EBCCCommunicationErrors.DataPackagingError;

                case "7":
                    return EBCCCommunicationErrors.CommandNotSupported;

                case "8":
                    return EBCCCommunicationErrors.DataValueNotAllowed;

                case "9":
                    return EBCCCommunicationErrors.CommandResponseError;

                case "A":
                    return EBCCCommunicationErrors.MemoryInitialisationFault;

                case "B":
                    return EBCCCommunicationErrors.MemoryFaultDetected;

                case "C":
                    return EBCCCommunicationErrors.SendRecieveOverrun;

                case "D":
                    return EBCCCommunicationErrors.InvalidBufferIndex;

                case "E":
                    return EBCCCommunicationErrors.CpuException;

                case "F":
                    return EBCCCommunicationErrors.CpuLockup;

                case "G":
                    return EBCCCommunicationErrors.LibraryError;

                case "H":
                    return EBCCCommunicationErrors.AdcOverrun;

                default:
                    return EBCCCommunicationErrors.CommandResponseError;
            }
        }

        #endregion Private Methods
    }
}
