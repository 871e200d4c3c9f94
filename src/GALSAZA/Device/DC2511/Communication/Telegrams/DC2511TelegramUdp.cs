/*
 * Builds and parses network telegrams for the device, each numbered with a running identifier so
 * that a reply can be matched to its request. A command frame is STX, a '0' or '1' encoding flag,
 * the identifier, then the command, payload and handshake char as comma-separated fields, followed
 * by LF, ETX and an optional check byte. When UseCrypt is set, the fields after the identifier are
 * scrambled by CodeUdpMessage with a key taken from DeviceSerial. AddAndCheckRecieve checks a
 * reply's status, flag, identifier and part counter, unscrambles its data and appends it as the
 * next payload part.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Extensions;
using MeldaTra.Communication.Telegrams;
using MeldaTra.Utilities.Format;

namespace GALSAZA.Device.DC2511.Communication.Telegrams
{
    public class DC2511TelegramUdp : DC2511TelegramBase
    {
        #region Fields

        /// <summary>
        /// Identifier stamped into the last built command; a reply must carry the same number in
        /// its second field.
        /// </summary>
        private int _curRunningCmdIdentifier;
        /// <summary>
        /// Source of the scrambling key. CodeUdpMessage reads its characters at indices 5, 4 and 3,
        /// so it must be at least six characters long.
        /// </summary>
        public string DeviceSerial;

        /// <summary>
        /// Follows UseCrypt and decides both the flag digit sent and whether fields are scrambled
        /// on send and unscrambled on receive.
        /// </summary>
        private bool IsCryptedCommand
        {
            get
            {
                if (!UseCrypt)
                    return false;

                return true;
            }
        }

        private void CheckIsCurveCommand(string command)
        {
            if (command == null || !UseCrypt)
                return;
        }

        #endregion Fields

        #region Construction and Initialization

        public DC2511TelegramUdp(string deviceSerial)
        {
            DeviceSerial = deviceSerial;
            WriteReadPause = 0;
            // A MinResponseLen of 4 makes the receiver wait for four bytes before checking the
            // frame.
            MinResponseLen = 4;
        }

        #endregion Construction and Initialization

        #region Properties

        public override string Payload => SlstPayload.Payload();

        #endregion Properties

        #region Public Methods

        public override bool CreateCommand(string command)
        {
            ResetStatus();
            SlstPayload.Clear();
            CurrentCommand = command;
            return CreateCommand(command, null, EBCCControlChars.NULL);
        }

        public override bool CreateCommand(string command, byte[] payLoadSendData)
        {
            ResetStatus();
            SlstPayload.Clear();
            CurrentCommand = command;
            return CreateCommand(command, payLoadSendData, EBCCControlChars.NULL);
        }

        /// <summary>
        /// Sends only a control char as a field: with no command or payload, the frame is STX,
        /// flag, comma, identifier, comma, char.
        /// </summary>
        public virtual bool CreateHandShakeCommand(EBCCControlChars sendChar)
        {
            ResetStatus();
            CurrentCommand = sendChar.ToString();
            return CreateCommand(null, null, sendChar);
        }

        /// <summary>
        /// Copies the bytes, then from commaPos on alternately adds and subtracts a three-byte key,
        /// cycling key bytes 0, 1, 2, so the pattern repeats every six bytes. With encode false it
        /// starts by adding and sets each result's high bit; with encode true it starts by
        /// subtracting and clears it. For bytes below 0x80, the encode-true pass at the same start
        /// undoes the encode-false pass: 0x41 plus key 0x70 (a serial char '1', 49, plus 63) gives
        /// 0xB1, and 0xB1 minus 0x70 masked to seven bits gives 0x41 again.
        /// </summary>
        public List<byte> CodeUdpMessage(List<byte> command, bool encode, int commaPos)
        {
            var counter = 0;
            var telegram = new List<byte>();
            telegram.AddRange(command);
            var addition = !encode;
            var key = new List<byte>(3);
            for (var i = 0; i < 3; i++)
            {
                key.AddRange(Encoder.GetBytes(DeviceSerial.Substring(5 - i, 1)));
                key[i] += 63;
            }
            for (var i = commaPos; i <= command.Count - 1; i++)
            {
                if (addition)
                    telegram[i] = (byte) (command[i] + key[counter]);
                else
                    telegram[i] = (byte) (command[i] - key[counter]);
                // Sets counter to -1 after key byte 2, so the increment below brings it back to 0.
                if (counter >= 2)
                    counter = -1;
                counter += 1;
                addition = !addition;
                if (encode)
                    telegram[i] &= 0x7F;
                else
                    telegram[i] |= 0x80;
            }
            return telegram;
        }

        public virtual bool CreateCommand(string command, byte[] payLoadSendData, EBCCControlChars sendChar)
        {
            CheckIsCurveCommand(command);

            DataByteListSend.Add((byte) EBCCControlChars.STX);
            DataByteListSend.Add((byte) ((IsCryptedCommand ? 1 : 0) + 48));

            DataByteListSend.Add((byte) EBCCControlChars.COMMA);

            IncrementRunningIdentifier();
            _curRunningCmdIdentifier = RunningIdentifier;
            // The identifier is written as one to three ASCII digits without leading zeros: 7
            // gives '7', 42 gives '4' '2' and 105 gives '1' '0' '5'.
            if (_curRunningCmdIdentifier >= 100) DataByteListSend.Add((byte) (_curRunningCmdIdentifier/100 + 48));
            if (_curRunningCmdIdentifier >= 10) DataByteListSend.Add((byte) (_curRunningCmdIdentifier%100/10 + 48));
            DataByteListSend.Add((byte) (_curRunningCmdIdentifier%100%10 + 48));

            //Start CryptBlock
            int offsetCrypt = DataByteListSend.Count + 1;
            // offsetCrypt is one past the current end, so the comma added next, before whichever
            // field comes first, stays unscrambled and everything after it is scrambled.
            if (!string.IsNullOrEmpty(command))
            {
                DataByteListSend.Add((byte) EBCCControlChars.COMMA);
                DataByteListSend.AddRange(Encoding.GetEncoding("ISO-8859-1").GetBytes(command));
            }
            if (payLoadSendData != null && payLoadSendData.Length > 0)
            {
                DataByteListSend.Add((byte) EBCCControlChars.COMMA);
                DataByteListSend.AddRange(payLoadSendData);
            }
            if (sendChar != EBCCControlChars.NULL)
            {
                DataByteListSend.Add((byte) EBCCControlChars.COMMA);
                DataByteListSend.Add((byte) sendChar);
            }
            //End CryptBlock
            if (IsCryptedCommand)
            {
                // The plain frame is copied, the send list is rebuilt from its plain head, and the
                // tail is passed through CodeUdpMessage with encode false, which keeps the length
                // unchanged.
                var telegram = new List<byte>(DataByteListSend);
                DataByteListSend.Clear();
                DataByteListSend.AddRange(telegram.GetRange(0, offsetCrypt));
                DataByteListSend.AddRange(CodeUdpMessage(telegram.GetRange(offsetCrypt, telegram.Count - offsetCrypt),
                    false, 0));
            }
            // LF, ETX and the check byte are added after scrambling, so they always stay plain.
            DataByteListSend.Add((byte) EBCCControlChars.LF);
            DataByteListSend.Add((byte) EBCCControlChars.ETX);
            if (UseBcc)
                DataByteListSend.Add(DataByteListSend.CalcBcc(true));
            return true;
        }

        public virtual bool CreateDeAdressierungEot()
        {
            ResetStatus();
            CurrentCommand = EBCCControlChars.EOT.ToString();
            // Replaces the send list with a new one holding only EOT, without STX, identifier or
            // check byte.
            DataByteListSend = new List<byte>();
            DataByteListSend.Add((byte) EBCCControlChars.EOT);
            return true;
        }

        public override EBCCTelegramRecieveState AddAndCheckRecieve(byte[] recieveData)
        {
            var state = EBCCTelegramRecieveState.Wait;

            DataByteListRead.AddRange(recieveData);
            if (DataByteListRead.Count < MinResponseLen)
                return EBCCTelegramRecieveState.Wait;
            // Every reply must start with STX.
            if (DataByteListRead[0] != (byte) EBCCControlChars.STX)
            {
                ErrorCode = EBCCCommunicationErrors.WrongStartChar;
                return EBCCTelegramRecieveState.Fail;
            }
            var iBccCalcEnd = UseBcc ? DataByteListRead.Count - 2 : DataByteListRead.Count - 1;
            var lastControlChar = DataByteListRead[iBccCalcEnd];
            if (lastControlChar == (int) EBCCControlChars.ETX || lastControlChar == (int) EBCCControlChars.ENQ)
            {
                IsETX = lastControlChar == (int) EBCCControlChars.ETX;
                IsENQ = lastControlChar == (int) EBCCControlChars.ENQ;
                state = EBCCTelegramRecieveState.Ok;
            }

            string payload = DataByteListRead.PayloadCleared(1, iBccCalcEnd - 2);
            // Splitting into at most five fields keeps any commas in the data inside params_[4].
            // Field 0 is the flag, 1 the identifier, 2 the device status and 3 the part counter.
            var params_ = payload.Split(new[] {','}, 5);

            if (params_.Length < 3)
            {
                ErrorCode = EBCCCommunicationErrors.WrongStartChar;
                return EBCCTelegramRecieveState.Fail;
            }

            if (!(params_[2] == "0"))
            {
                ErrorCode = GetDeviceResponseErrorState(params_[2]);
                return EBCCTelegramRecieveState.Fail;
            }
            // The reply's flag must match how the request was built: a '0' while encoding is on,
            // or a '1' while it is off, fails as a mismatch.
            if ((((params_[0] == "0") && IsCryptedCommand) || ((params_[0] == "1") && !IsCryptedCommand)))
            {
                state = EBCCTelegramRecieveState.Fail;
                ErrorCode = EBCCCommunicationErrors.RequestAndResponseNotMatching;
                return EBCCTelegramRecieveState.Fail;
            }

            //Check Ack char
            var ackChar = DataByteListRead[iBccCalcEnd - 2];
            // The byte two before the end char, just ahead of LF, is read as ACK or NAK; a NAK
            // fails, and any other byte passes unmarked.
            if (ackChar == (int) EBCCControlChars.ACK)
            {
                IsACK = true;
            }
            else if (ackChar == (int) EBCCControlChars.NAK)
            {
                IsNAK = true;
                ErrorCode = EBCCCommunicationErrors.NAK;
                return EBCCTelegramRecieveState.Fail;
            }

            // The checks above can fail early, but only a frame that has its end char goes on to
            // the check byte and decoding; otherwise Wait keeps the bytes.
            if (state != EBCCTelegramRecieveState.Ok)
                return state;

            //Berechne BCC
            if (UseBcc && (DataByteListRead.CalcBcc(false) != DataByteListRead.Last()))
            {
                state = EBCCTelegramRecieveState.Fail;
                ErrorCode = EBCCCommunicationErrors.BccWrong;
                return EBCCTelegramRecieveState.Fail;
            }

            if (IsCryptedCommand)
            {
                // Only the data after the fourth comma is scrambled, so the scan finds that comma
                // and decoding starts just past it. With fewer than four commas the start is set
                // to the LF, which gives an empty range.
                var tempOffset = 0;
                var tempCommaCount = 0;
                List<byte> calcBytes;
                for (var i = 0; i < DataByteListRead.Count; i++)
                {
                    if (DataByteListRead[i] == (int) EBCCControlChars.COMMA)
                    {
                        tempCommaCount++;
                        tempOffset = i;
                        if (tempCommaCount == 4)
                        {
                            tempOffset++;
                            break;
                        }
                    }
                }
                if (tempCommaCount < 4) tempOffset = iBccCalcEnd - 1;
                calcBytes = new List<byte>();
                calcBytes.AddRange(DataByteListRead.GetRange(0, tempOffset));
                calcBytes.AddRange(CodeUdpMessage(DataByteListRead.GetRange(tempOffset, iBccCalcEnd - tempOffset - 1),
                    true, 0));
                // Decoding keeps the length, so calcBytes.Count is also the index in the original
                // where LF, ETX and the check byte begin.
                calcBytes.AddRange(DataByteListRead.GetRange(calcBytes.Count, DataByteListRead.Count - calcBytes.Count));
                DataByteListRead = calcBytes;
            }

            // Fields 0 to 3 lie before the scrambled range, so params_ can be used for them even
            // in encoded mode.
            if (params_.Length < 4)
            {
                state = EBCCTelegramRecieveState.Fail;
                ErrorCode = EBCCCommunicationErrors.WrongStartChar;
                return EBCCTelegramRecieveState.Fail;
            }

            var tempCounter = (int) CBCUFormat.GetNumeric(params_[1]);
            if (tempCounter != _curRunningCmdIdentifier)
            {
                DataByteListRead.Clear();

                state = EBCCTelegramRecieveState.Fail;
                ErrorCode = EBCCCommunicationErrors.ResponseKeyIdentifierIsWrong_;
                return EBCCTelegramRecieveState.Fail;
            }

            int telegramCounter = 0;

            if (!int.TryParse(params_[3], out telegramCounter))
            {
                state = EBCCTelegramRecieveState.Fail;
                ErrorCode = EBCCCommunicationErrors.WrongStartChar;
                return EBCCTelegramRecieveState.Fail;
            }

            // Parts must arrive in order: with parts 0 and 1 stored, Count is 2 and only a reply
            // with counter 2 is accepted, so SlstPayload keys never repeat. Any other counter
            // clears the buffer and fails as missing telegrams.
            if (telegramCounter == SlstPayload.Count)
            {
                if (IsCryptedCommand)
                {
                    // The payload string split earlier has the same length as the decoded one, so
                    // its length is used to read the payload again from the decoded bytes.
                    var len = payload.Length;

                    payload = DataByteListRead.PayloadCleared(1, len);

                    var curParams = payload.Split(',');
                    if (curParams.Length < 4)
                    {
                        DataByteListRead.Clear();

                        ErrorCode = EBCCCommunicationErrors.WrongStartChar;
                        return EBCCTelegramRecieveState.Fail;
                    }
                    var tempStart = 0;
                    // Skips the four header fields and their commas. For "1,12,0,0,ABC", tempStart
                    // is 2 + 3 + 2 + 2 = 9 and the stored part is "ABC"; for "1,12,0,0", Math.Min
                    // limits 9 to the length 8 and an empty string is stored.
                    for (var i = 0; i < 4; i++)
                    {
                        tempStart += curParams[i].Length + 1;
                    }
                    SlstPayload.Add(telegramCounter, payload.Substring(System.Math.Min(tempStart, payload.Length)));
                }
                else
                    SlstPayload.Add(telegramCounter, params_.Payload(4));
            }
            else
            {
                DataByteListRead.Clear();

                state = EBCCTelegramRecieveState.Fail;
                ErrorCode = EBCCCommunicationErrors.SomeTelegramsAreMissing;
                return EBCCTelegramRecieveState.Fail;
            }

            return state;
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Maps the status field to an error: empty and "0" mean no error, while "2", "9" and any
        /// unlisted code give CommandResponseError.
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
