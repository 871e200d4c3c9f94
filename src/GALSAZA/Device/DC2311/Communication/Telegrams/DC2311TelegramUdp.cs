/*
 * Builds and parses the framed UDP telegrams of the DC2311. A request is STX, a crypt flag, a
 * running identifier, the comma-separated command, payload or handshake char, then LF, ETX and an
 * optional BCC. When crypting applies, everything after the identifier is scrambled with a key
 * taken from DeviceSerial. AddAndCheckRecieve is then fed the received chunks until it reports
 * complete or abort. It checks the answer against the state the last CreateCommand left, decodes
 * it and collects its parts in item-number order.
 */
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Extensions;
using MeldaTra.Communication.Telegrams;
using MeldaTra.Utilities.Format;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace GALSAZA.Device.DC2311.Communication.Telegrams
{
    /// <summary>
    /// Das Telegramm enspricht der Spezifikation des Datenaustausch 80 per UDP (2010-04-30 V1.23)
    /// Antworttelegramm: <STX>xxxxxx.......<ETX><LRC>
    /// </summary>
    public class DC2311TelegramUdp : DC2311TelegramBase
    {
        #region Fields

        /// <summary>
        /// True for commands sent plain even while UseCrypt is on. CheckIsCurveCommand sets it, and
        /// IsCryptedCommand reads it both when building the request and when checking the answer.
        /// </summary>
        private bool _IsCurveCommand = false;
        /// <summary>
        /// Characters at index 5, 4 and 3 form the crypt key, so with crypting on the serial needs
        /// at least six characters. A null or empty serial makes every command plain.
        /// </summary>
        public string DeviceSerial;
        private int _curRunningCmdIdentifier;

        #endregion Fields

        #region Constructors

        public DC2311TelegramUdp(string deviceSerial)
        {
            DeviceSerial = deviceSerial;
            WriteReadPause = 0;
            MinResponseLen = 4;
        }

        #endregion Constructors

        #region Properties

        public override string Payload
        {
            get
            {
                return SlstPayload.Payload();
            }
        }

        private bool IsCryptedCommand
        {
            get
            {
                return UseCrypt && !_IsCurveCommand;
            }
        }

        #endregion Properties

        #region Methods

        private void CheckIsCurveCommand(string command)
        {
            // A null command (the handshake path) returns before the reset, so the plain or
            // crypted choice of the previous command stays in force.
            if (command is null)
                return;

            // After the reset, a non-empty serial lets only the prefixes below make a command
            // plain. They are compared in upper case, so "kurx?" counts, while "PRNR?" is crypted.
            // A null or empty serial makes every command plain.
            _IsCurveCommand = false;
            if (!UseCrypt)
                return;

            // The binary curve commands of the 2311 (KURX/KURY, DXKO/DYKO) and the netX flash data
            // go plain; TEDS is always plain.
            if (!(DeviceSerial != null && DeviceSerial.Length > 0 && !command.ToUpper().StartsWith("KURX") && !command.ToUpper().StartsWith("KURY") && !command.ToUpper().StartsWith("DXKO") && !command.ToUpper().StartsWith("DYKO") && !command.ToUpper().StartsWith("NECO")) || command.ToUpper().StartsWith("TEDS"))
                _IsCurveCommand = true;
        }

        public override bool CreateCommand(string command)
        {
            // Init
            ResetStatus();
            // Clearing the parts means the answer to each new command starts at item number 0. The
            // three-argument overload only appends to DataByteListSend, so the reset comes first.
            SlstPayload.Clear();
            CurrentCommand = command;

            return CreateCommand(command, null, EBCCControlChars.None);
        }

        public override bool CreateCommand(string command, byte[] payLoadSendData)
        {
            // Init
            ResetStatus();
            SlstPayload.Clear();
            CurrentCommand = command;

            return CreateCommand(command, payLoadSendData, EBCCControlChars.None);
        }

        public virtual bool CreateHandShakeCommand(EBCCControlChars sendChar)
        {
            // Init
            ResetStatus();

            CurrentCommand = sendChar.ToString();

            // Unlike CreateCommand, SlstPayload is kept here. Because the command is null, the
            // crypt state of the previous command is reused for the handshake frame.
            return CreateCommand(null, null, sendChar);
        }

        /// <summary>
        /// Scrambles (encode false) or restores (encode true) the bytes from commaPos on. Key bytes
        /// cycle 0, 1, 2 while add and subtract alternate, starting with add when scrambling and
        /// with subtract when restoring, so the two directions undo each other byte by byte.
        /// Example with serial 123456: the key is 117, 116, 115. "PR" (80, 82) becomes 197 and 82 -
        /// 116 wrapped to 222; restoring gives 197 - 117 = 80 and 222 + 116 wrapped to 82.
        /// </summary>
        public List<byte> CodeUdpMessage(List<byte> command, bool encode, int commaPos)
        {
            var iLast = 0;
            var message = new List<byte>();
            message.AddRange(command);

            //  für Encoding und Decoding eindeutige Werte garantieren
            var useEncodeInvert = !encode;
            var encoder = new List<byte>(3);
            byte num;

            for (num = 0; num < 3; num++)
            {
                encoder.AddRange(Encoder.GetBytes(DeviceSerial.Substring(5 - num, 1)));
                encoder[num] += 63;
            }

            // Encodiert bzw. decodiert die Nutzlast
            for (var i = commaPos /* ab komma nach fixer Länge für OPCode Run-Ident*/ ; i <= command.Count - 1/* bis Ende (-1) */; i++)
            {
                if (useEncodeInvert)
                {
                    message[i] = (byte)(command[i] + encoder[iLast]);
                }
                else
                {
                    message[i] = (byte)(command[i] - encoder[iLast]);
                }

                if (iLast < 2) { iLast += 1; } else { iLast = 0; }
                useEncodeInvert = !useEncodeInvert;
                // Scrambled bytes always get the high bit and restored ones lose it. Because the
                // restored value is masked with 127, the added bit cancels out: any byte below 128
                // comes back exactly, and bytes above 127 lose their top bit.
                if (encode)
                {
                    message[i] &= 127;
                }
                else
                {
                    message[i] |= 128;
                }
            }

            return message;
        }

        public virtual bool CreateCommand(string command, byte[] payLoadSendData, EBCCControlChars sendChar)
        {
            CheckIsCurveCommand(command);

            // Addr
            DataByteListSend.Add((byte)EBCCControlChars.STX);
            // The flag byte is '1' (49) for a crypted command and '0' (48) for a plain one; the
            // answer's first field is later checked against the same state.
            DataByteListSend.Add((byte)((IsCryptedCommand ? 1 : 0) + 48));
            DataByteListSend.Add((byte)EBCCControlChars.KOMMA);

            // RunningIdentifier
            IncrementRunningIdentifier();
            // The identifier goes out as decimal digits without leading zeros: 7 gives '7', 42
            // gives '4' '2', and 105 gives '1' '0' '5'.
            _curRunningCmdIdentifier = RunningIdentifier;
            if (_curRunningCmdIdentifier >= 100)
                DataByteListSend.Add((byte)((_curRunningCmdIdentifier / 100) + 48));

            if (_curRunningCmdIdentifier >= 10)
                DataByteListSend.Add((byte)(_curRunningCmdIdentifier % 100 / 10 + 48));

            DataByteListSend.Add((byte)(_curRunningCmdIdentifier % 100 % 10 + 48));

            // startIndex für Verschlüsselung
            var cryptedSectionStarter = DataByteListSend.Count + 1;
            var cryptedSectionEnder = 0;

            // Each present part is preceded by a comma. Only this first comma stays plain; the
            // commas between command, payload and handshake char fall inside the coded section.
            if (!string.IsNullOrEmpty(command))
            {
                DataByteListSend.Add((byte)EBCCControlChars.KOMMA);
                cryptedSectionEnder = DataByteListSend.Count;
                DataByteListSend.AddRange(Encoding.GetEncoding("ISO-8859-1").GetBytes(command));
            }

            if (!(payLoadSendData is null) && payLoadSendData.Length > 0)
            {
                DataByteListSend.Add((byte)EBCCControlChars.KOMMA);
                cryptedSectionEnder = DataByteListSend.Count;
                DataByteListSend.AddRange(payLoadSendData);
            }

            if (sendChar != EBCCControlChars.None)
            {
                DataByteListSend.Add((byte)EBCCControlChars.KOMMA);
                cryptedSectionEnder = DataByteListSend.Count;
                DataByteListSend.Add((byte)sendChar);
            }

            if (IsCryptedCommand)
            {
                // The list is rebuilt from a copy: the header up to and including the first comma
                // is kept, and the rest is replaced by its scrambled form.
                var tempDataByteListSend = new List<byte>(DataByteListSend);
                DataByteListSend.Clear();
                DataByteListSend.AddRange(tempDataByteListSend.GetRange(0, cryptedSectionStarter));
                DataByteListSend.AddRange(CodeUdpMessage(tempDataByteListSend.GetRange(cryptedSectionStarter, tempDataByteListSend.Count - cryptedSectionStarter), false, 0));
            }

            // LF
            DataByteListSend.Add((byte)EBCCControlChars.LF);

            // ETX
            DataByteListSend.Add((byte)EBCCControlChars.ETX);

            // BCC
            if (UseBcc)
            {
                DataByteListSend.Add(DataByteListSend.CalcBcc(true));
            }

            return true;
        }

        /// <summary>
        /// Deadressierung eines Gerätes
        /// </summary>
        public virtual bool CreateDeAdressierungEot()
        {
            // Init
            ResetStatus();
            CurrentCommand = EBCCControlChars.EOT.ToString();

            // Replaces the send list with the single EOT byte: no STX, identifier, ETX or BCC, and
            // the running identifier is not advanced.
            DataByteListSend = new List<byte>
        {
            // EOT
            (byte)EBCCControlChars.EOT
        };

            return true;
        }

        public override EBCCTelegramRecieveState AddAndCheckRecieve(byte[] recieveData)
        {
            // Init
            var ret = EBCCTelegramRecieveState.WorkingNotComplete;

            // Alle empfangenen Bytes in eine Liste für den weiteren Transport ablegen
            DataByteListRead.AddRange(recieveData);
            // Chunks accumulate in DataByteListRead across calls; below four bytes nothing is
            // checked yet.
            if (DataByteListRead.Count < MinResponseLen)
                return EBCCTelegramRecieveState.WorkingNotComplete;

            // Telegramm muss mit STX beginnen
            if (DataByteListRead[0] != (byte)EBCCControlChars.STX)
            {
                ErrorCode = EBCCCommunicationErrors.TelegramOrgError;
                return EBCCTelegramRecieveState.WorkingAbort;
            }

            // Ab hier STX wurde schon empfangen

            //Ermitteln ob ETX oder ENQ übertragen wird und dann die entsprechende Nutzlast ermitteln
            int posEnd = (UseBcc) ? DataByteListRead.Count - 2 : DataByteListRead.Count - 1;
            // The end marker is the last byte, or the one before it when a BCC follows: 20 bytes
            // with BCC give posEnd 18. Until ETX or ENQ sits there, ret stays not complete, but
            // the header checks below still run on the partial frame.
            var endByte = DataByteListRead[posEnd];
            if (endByte == (byte)EBCCControlChars.ETX || endByte == (byte)EBCCControlChars.ENQ)
            {
                IsETX = (endByte == (byte)EBCCControlChars.ETX);
                IsENQ = (endByte == (byte)EBCCControlChars.ENQ);
                ret = EBCCTelegramRecieveState.WorkingComplete;
            }

            // Prüfung auf Received Error (Prüfung auf ORG-Fehler z.B.: LF ETX STX 0 | 0 | 0)
            var data = DataByteListRead.PayloadCleared(1, posEnd - 2);
            // The text is split into at most five fields, as the checks below read them: crypt
            // flag, running identifier, status, item number, and the rest, which keeps its commas.
            var items = data.Split(new char[] { ',' }, 5);
            if (items.Length < 3)
            {
                // While the end marker is missing, fewer than three fields only means more bytes
                // are needed; once the frame is complete, it is a format error.
                if (ret != EBCCTelegramRecieveState.WorkingComplete)
                    return ret;

                ErrorCode = EBCCCommunicationErrors.TelegramOrgError;
                return EBCCTelegramRecieveState.WorkingAbort;
            }

            if (items[2] != "0")
            {
                ErrorCode = GetDeviceResponseErrorState(items[2]);
                return EBCCTelegramRecieveState.WorkingAbort;
            }
            // Prüfung dass Crypted command_TRUE auch cryted_COMMAND_TRUE
            else if ((items[0] == "0" && IsCryptedCommand) || (items[0] == "1" && !IsCryptedCommand))
            {
                // Die Antwort ist Verschlüsselt, der CurrentCommand resultiert Unverschlüsselt, bzw. umgekehrt
                ret = EBCCTelegramRecieveState.WorkingAbort;
                ErrorCode = EBCCCommunicationErrors.TelegramCryptStateInvalid;
                return EBCCTelegramRecieveState.WorkingAbort;
            }
            else if (DataByteListRead[posEnd - 2] == (byte)EBCCControlChars.NAK)  // NAK vor LF ETX
            {
                // posEnd - 2 is the byte before LF and ETX. A NAK there aborts, while an ACK only
                // sets IsACK and parsing goes on.
                IsNAK = true;
                ErrorCode = EBCCCommunicationErrors.TelegramOPCodeInvalid;
                return EBCCTelegramRecieveState.WorkingAbort;
            }
            else if (DataByteListRead[posEnd - 2] == (byte)EBCCControlChars.ACK)  // ACK vor LF ETX
            {
                IsACK = true;
            }

            // Sobald ETX bzw. ENQ empfangen wurden kann die Datenauswertung erkommen
            if (ret != EBCCTelegramRecieveState.WorkingComplete)
                return ret;

            // Success
            if (UseBcc)
            {
                var crc = DataByteListRead.CalcBcc(false);
                if (crc != DataByteListRead.Last())
                {
                    ret = EBCCTelegramRecieveState.WorkingAbort;
                    ErrorCode = EBCCCommunicationErrors.TelegramLRCInvalid;
                    return EBCCTelegramRecieveState.WorkingAbort;
                }
            }

            if (IsCryptedCommand)
            {
                // Finds the fourth comma (byte 44). The header up to it arrives plain, which is
                // why items[0] to items[3] could be read before decoding. With fewer than four
                // commas, iCnt becomes the LF index and the decoded range is empty.
                var iCnt = 0;
                var iKomma = 0;
                for (var j = 0; j < DataByteListRead.Count; j++)
                {
                    if (DataByteListRead[j] == 44)
                    {
                        iKomma += 1;
                        iCnt = j;
                        if (iKomma == 4)
                        {
                            iCnt += 1;
                            break;
                        }
                    }
                }
                if (iKomma < 4) iCnt = posEnd - 1;

                var tempDataByteListRead = new List<byte>();
                tempDataByteListRead.AddRange(DataByteListRead.GetRange(0, iCnt));
                // Decodes from iCnt up to the byte before LF. Coding keeps the length, so the next
                // line copies LF, ETX and BCC from the index where the decoded part ends.
                tempDataByteListRead.AddRange(CodeUdpMessage(DataByteListRead.GetRange(iCnt, posEnd - iCnt - 1), true, 0));
                tempDataByteListRead.AddRange(DataByteListRead.GetRange(tempDataByteListRead.Count, DataByteListRead.Count - tempDataByteListRead.Count));
                DataByteListRead = tempDataByteListRead;
            }

            // DaraByteList 1-16 Aufteilung
            if (items.Length < 4)
            {
                ret = EBCCTelegramRecieveState.WorkingAbort;
                ErrorCode = EBCCCommunicationErrors.TelegramOrgError;
                return EBCCTelegramRecieveState.WorkingAbort;
            }

            var curIdentifiert = (int)items[1].GetNumeric();
            if (curIdentifiert != _curRunningCmdIdentifier)
            {
                Debug.Print("{0} | {1} S{2}/I{3}", DeviceSerial, "CmdIdErr: ", _curRunningCmdIdentifier, curIdentifiert);
                DataByteListRead.Clear();
                ret = EBCCTelegramRecieveState.WorkingAbort;
                ErrorCode = EBCCCommunicationErrors.TelegramCmdIdentifierInvalid;
                return EBCCTelegramRecieveState.WorkingAbort;
            }

            if (!int.TryParse(items[3], out var itemNumber))
            {
                ret = EBCCTelegramRecieveState.WorkingAbort;
                ErrorCode = EBCCCommunicationErrors.TelegramOrgError;
                return EBCCTelegramRecieveState.WorkingAbort;
            }

            // A part is stored only when its number equals the count already held, so parts must
            // arrive as 0, 1, 2 and so on. A repeated or skipped number is ignored and never
            // reaches SortedList.Add with a duplicate key, while ret still reports complete.
            if (itemNumber == SlstPayload.Count)
            {
                if (IsCryptedCommand)
                {
                    // The text is reread from the decoded bytes, since data and items were split
                    // before decoding; the length matches because decoding keeps it.
                    var payloadLength = data.Length;
                    data = DataByteListRead.PayloadCleared(1, payloadLength);
                    var headerEndenAr = data.Split(new char[] { ',' });
                    var headerLength = 0;
                    // The header length is the first four fields plus one comma each. For
                    // "1,42,0,3,ABC" that is 1+2+1+1+4 = 9, so the part is "ABC", with any commas
                    // inside the payload kept.
                    for (var i = 0; i < 4; i++)
                    {
                        headerLength += headerEndenAr[i].Length + 1;
                    }
                    SlstPayload.Add(itemNumber, data.Substring(System.Math.Min(headerLength, data.Length)));
                }
                else
                {
                    SlstPayload.Add(itemNumber, items.Payload(4));
                }
            }

            return ret;
        }

        #endregion Methods

        #region Device Error

        /// <summary>
        /// Maps the status field to an error code: "" and "0" give None, while "2", "9" and any
        /// unlisted code give TelegramDeviceError. The letters A to H continue the codes after 9.
        /// </summary>
        private EBCCCommunicationErrors GetDeviceResponseErrorState(string state)
        {
            switch (state)
            {
                case "":
                    return EBCCCommunicationErrors.None;
                case "0":
                    return EBCCCommunicationErrors.None;
                case "1":
                    return EBCCCommunicationErrors.TelegramOPCodeInvalid;
                case "2":
                    return EBCCCommunicationErrors.TelegramDeviceError;
                case "3":
                    return EBCCCommunicationErrors.TelegramModeInvalid;
                case "4":
                    return EBCCCommunicationErrors.TelegramMessboardinvParam;
                case "5":
                    return EBCCCommunicationErrors.TelegramRangeInvParam;
                case "6":
                    return EBCCCommunicationErrors.TelegramRoundingErr;
                case "7":
                    return EBCCCommunicationErrors.TelegramFractionErr;
                case "8":
                    return EBCCCommunicationErrors.TelegramMeasureChanErr;
                case "9":
                    return EBCCCommunicationErrors.TelegramDeviceError;
                case "A":
                    return EBCCCommunicationErrors.TelegramAdjustValueRangeErr;
                case "B":
                    return EBCCCommunicationErrors.TelegramInvalidAssignment;
                case "C":
                    return EBCCCommunicationErrors.TelegramOperatingFlagAlwaysSet;
                case "D":
                    return EBCCCommunicationErrors.TelegramParPassMissing;
                case "E":
                    return EBCCCommunicationErrors.TelegramParNoFunction;
                case "F":
                    return EBCCCommunicationErrors.TelegramDecPointMissing;
                case "G":
                    return EBCCCommunicationErrors.TelegramDeviceStateErr;
                case "H":
                    return EBCCCommunicationErrors.TelegramRTOverflow;
                default:
                    return EBCCCommunicationErrors.TelegramDeviceError;
            }
        }

        #endregion Device Error
    }
}
