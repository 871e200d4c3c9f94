/*
 * Builds and parses DC9307 serial telegrams in the block-transfer scheme described below. The
 * Create methods fill DataByteListSend. Text frames start with EOT, the two ASCII address digits
 * from DeviceAddress and the selection letters 'sr', followed by STX, the text, LF, ETX and an
 * optional BCC. Polling, selection, ACK and EOT frames are short control sequences.
 * AddAndCheckRecieve is fed each received chunk, gathers the chunks in DataByteListRead and
 * classifies the reply by its first byte; for STX frames it stores the text in SlstPayload once
 * ETX or ENQ and a matching BCC are present. DeviceAddress must be set before any frame that
 * carries the address is built.
 */
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Extensions;
using MeldaTra.Communication.Telegrams;
using System;
using System.Text;
using System.Linq;

namespace GALSAZA.Device.DC9307.Communication.Telegrams
{
    /// <summary>
    /// DC9307-Telegramm enspricht DIN 66019. Basiert auf der Methode der Blockweisen Übertragung (BCC-Procedura)
    /// Addressierung:  ADD1 ADD2
    /// Antworttelegramm: <STX>xxxxxx.......<ETX><LRC>
    /// xxxxxx.......  ANTWORT an den PC
    ///
    /// Opcodes DC9307
    /// AUSK Auskunft über Variable
    /// DATN Ausgabe von Format und Datum
    /// EINS Einstellen von Variablen
    /// HELP Auskunft über Bedienung
    /// LIST Einleseprogramm
    /// PHIL Philosophie der Befehle
    /// PRG  Programm-Eingabe
    /// REG* Leseregister
    /// ZEIT Ausgabe von Format/Datum/Zeit
    /// </summary>
    public class DC9307TelegramRs232 : DC9307TelegramBase
    {
        #region Fields

        /// <summary>
        /// Address as last set; only the setter refreshes the digit bytes below.
        /// </summary>
        private byte _deviceAddress;
        /// <summary>
        /// Two ASCII digit bytes sent after EOT in addressed frames; they stay null until
        /// DeviceAddress is first set, and List.AddRange throws on null.
        /// </summary>
        private byte[] _deviceAddressBytes;

        #endregion Fields

        #region Constructors

        public DC9307TelegramRs232()
        {
            WriteReadPause = 0;
            // One byte is enough to start classifying a reply, because AddAndCheckRecieve decides
            // on the first byte whether the reply is a single control character or an STX frame.
            MinResponseLen = 1;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Builds the text from the parts collected in SlstPayload through the Payload extension,
        /// instead of the base class's null.
        /// </summary>
        public override string Payload
        {
            get
            {
                return SlstPayload.Payload();
            }
        }

        public byte DeviceAddress
        {
            get { return _deviceAddress; }
            set
            {
                _deviceAddress = value;
                // Splits the address into tens and units and adds 48 to turn each into an ASCII
                // digit, so 7 becomes '0' '7' and 42 becomes '4' '2'. Only 0 to 99 give two
                // decimal digits: 123 yields 12 + 48 as its first byte.
                _deviceAddressBytes = new byte[] { (byte)((_deviceAddress / 10) + 48), (byte)((_deviceAddress % 10) + 48) };
            }
        }

        public byte DeviceMinAddress { get; protected set; }
        public byte DeviceMaxAddress { get; protected set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Builds an addressed text frame. For "AUSK" at address 7 with BCC on, the bytes are EOT
        /// '0' '7' 's' 'r' STX 'A' 'U' 'S' 'K' LF ETX BCC. SlstPayload is cleared so that the parts
        /// of the next reply start again at key 0.
        /// </summary>
        public override bool CreateCommand(string command)
        {
            // Init
            ResetStatus();
            NoCommandDebug = false;
            // Commands containing '?' set NoAckDebug; all other commands clear it.
            NoAckDebug = command.Contains("?");
            SlstPayload.Clear();

            CurrentCommand = command;
            // ADD-Block: Adresse eines Gerätes im DC9307-Protokoll
            DataByteListSend.Add((byte)EBCCControlChars.EOT);
            // Relies on DeviceAddress having been set, since only its setter fills these bytes.
            DataByteListSend.AddRange(_deviceAddressBytes);
            // Selektion
            DataByteListSend.AddRange(Encoding.GetEncoding("ISO-8859-1").GetBytes("sr"));
            // STX
            DataByteListSend.Add((byte)EBCCControlChars.STX);
            // Text
            DataByteListSend.AddRange(Encoding.GetEncoding("ISO-8859-1").GetBytes(command));
            // LF
            DataByteListSend.Add((byte)EBCCControlChars.LF);
            // ETX
            DataByteListSend.Add((byte)EBCCControlChars.ETX);

            // BCC
            if (UseBcc)
            {
                // CalcBcc gets 6, the index of the first command byte; indexes 0 to 5 hold EOT,
                // the two address digits, 's', 'r' and STX.
                DataByteListSend.Add(DataByteListSend.CalcBcc(6));
            }

            return true;
        }

        /// <summary>
        /// Same frame as CreateCommand(string), with a comma and the raw payload bytes inserted
        /// between the command text and LF; the payload is copied without conversion.
        /// </summary>
        public override bool CreateCommand(string command, byte[] payLoadData)
        {
            // Init
            ResetStatus();
            NoCommandDebug = false;
            NoAckDebug = command.Contains("?");
            SlstPayload.Clear();

            CurrentCommand = command;
            // ADD-Block: Adresse eines Gerätes im DC9307-Protokoll
            DataByteListSend.Add((byte)EBCCControlChars.EOT);
            DataByteListSend.AddRange(_deviceAddressBytes);
            // Selektion
            DataByteListSend.AddRange(Encoding.GetEncoding("ISO-8859-1").GetBytes("sr"));
            // STX
            DataByteListSend.Add((byte)EBCCControlChars.STX);
            // Text
            DataByteListSend.AddRange(Encoding.GetEncoding("ISO-8859-1").GetBytes(command));
            // KOMMA
            DataByteListSend.Add((byte)EBCCControlChars.KOMMA);
            // Daten (nicht Konvertierte Binärdaten, Rohdaten)
            DataByteListSend.AddRange(payLoadData);
            // LF
            DataByteListSend.Add((byte)EBCCControlChars.LF);
            // ETX
            DataByteListSend.Add((byte)EBCCControlChars.ETX);

            // BCC
            if (UseBcc)
            {
                // Same start index 6 as the text-only frame, so the comma and payload fall inside
                // the checked range together with the command text.
                DataByteListSend.Add(DataByteListSend.CalcBcc(6));
            }

            return true;
        }

        /// <summary>
        /// Polling frame: EOT, the address digits, 'po' and ENQ, with no STX, text, ETX or BCC.
        /// </summary>
        public virtual bool CreatePollingCommand()
        {
            // Init
            ResetStatus();
            NoCommandDebug = true;
            // Appends a readable trace marker to CurrentCommand: "AUSK" becomes "AUSK | <EOT>",
            // and an empty value becomes "<EOT>". The other control-frame builders follow the same
            // pattern.
            CurrentCommand = CurrentCommand + string.Format((CurrentCommand == "") ? "<{0}>" : " | <{0}>", EBCCControlChars.EOT.ToString());

            // Cleared here so that the frame holds only the control bytes that follow.
            DataByteListSend.Clear();
            // ADD-Block: Adresse eines Gerätes im DC9307-Protokoll
            DataByteListSend.Add((byte)EBCCControlChars.EOT);
            DataByteListSend.AddRange(_deviceAddressBytes);
            // Text
            DataByteListSend.AddRange(Encoding.GetEncoding("ISO-8859-1").GetBytes("po"));
            // ENQ
            DataByteListSend.Add((byte)EBCCControlChars.ENQ);

            return true;
        }

        /// <summary>
        /// Selection frame: the same layout as polling, but with 'sr', the letters that also
        /// precede STX in text frames.
        /// </summary>
        public virtual bool CreateSelectionCommand()
        {
            // Init
            ResetStatus();
            NoCommandDebug = true;
            CurrentCommand = CurrentCommand + string.Format((CurrentCommand == "") ? "<{0}>" : " | <{0}>", EBCCControlChars.EOT.ToString());

            DataByteListSend.Clear();
            // ADD-Block: Adresse eines Gerätes im DC9307-Protokoll
            DataByteListSend.Add((byte)EBCCControlChars.EOT);
            DataByteListSend.AddRange(_deviceAddressBytes);
            // Text
            DataByteListSend.AddRange(Encoding.GetEncoding("ISO-8859-1").GetBytes("sr"));
            // ENQ
            DataByteListSend.Add((byte)EBCCControlChars.ENQ);

            return true;
        }

        /// <summary>
        /// A single ACK byte with no address; the trace marker reads &lt;ACK&gt;.
        /// </summary>
        public virtual bool CreateAckCommand()
        {
            // Init
            ResetStatus();
            NoCommandDebug = true;
            CurrentCommand = CurrentCommand + string.Format((CurrentCommand == "") ? "<{0}>" : " | <{0}>", EBCCControlChars.ACK.ToString());

            DataByteListSend.Clear();
            // ACK
            DataByteListSend.Add((byte)EBCCControlChars.ACK);
            return true;
        }

        /// <summary>
        /// A single EOT byte without address digits, unlike the EOT that opens addressed frames.
        /// </summary>
        public virtual bool CreateEotCommand()
        {
            // Init
            ResetStatus();
            NoCommandDebug = true;
            CurrentCommand = CurrentCommand + string.Format((CurrentCommand == "") ? "<{0}>" : " | <{0}>", EBCCControlChars.EOT.ToString());

            DataByteListSend.Clear();
            // EOT
            DataByteListSend.Add((byte)EBCCControlChars.EOT);
            return true;
        }

        /// <summary>
        /// Called for every received chunk. Returns WorkingNotComplete until the whole reply is in
        /// DataByteListRead, WorkingComplete once it is accepted, and WorkingAbort with ErrorCode
        /// set otherwise. The end checks look at the tail of the whole buffer, so a reply counts as
        /// finished only when the buffer currently ends with ETX or ENQ, plus the BCC byte if BCC
        /// is used.
        /// </summary>
        public override EBCCTelegramRecieveState AddAndCheckRecieve(byte[] recieveData)
        {
            // Init
            var ret = EBCCTelegramRecieveState.WorkingNotComplete;

            // Alle empfangenen Bytes in eine Liste für den weiteren Transport ablegen
            DataByteListRead.AddRange(recieveData);
            if (DataByteListRead.Count < MinResponseLen)
                return EBCCTelegramRecieveState.WorkingNotComplete;

            // The first byte selects the reply type: single control bytes finish or abort at once,
            // and only STX goes on to frame parsing.
            switch ((EBCCControlChars)DataByteListRead[0])
            {
                // SYN and BEL abort with different error codes. SYN also sets IsNAK and BEL also
                // sets IsACK, so callers that test those flags see them as well.
                case EBCCControlChars.SYN:
                    IsNAK = true;
                    IsSYN = true;
                    ErrorCode = EBCCCommunicationErrors.TelegramSYNReceived;
                    return EBCCTelegramRecieveState.WorkingAbort;

                case EBCCControlChars.BEL:
                    IsSYN = true;
                    IsACK = true;
                    ErrorCode = EBCCCommunicationErrors.TelegramBELReceived;
                    return EBCCTelegramRecieveState.WorkingAbort;

                case EBCCControlChars.NAK:
                    IsNAK = true;
                    ErrorCode = EBCCCommunicationErrors.TelegramOPCodeInvalid;
                    return EBCCTelegramRecieveState.WorkingAbort;

                case EBCCControlChars.ACK:
                    IsACK = true;
                    return EBCCTelegramRecieveState.WorkingComplete;

                case EBCCControlChars.EOT:
                    // Alle EOT abfangen die das gesendete Telegramm wiederspiegeln
                    if (DataByteListSend.Count == DataByteListRead.Count && DataByteListSend.SequenceEqual(DataByteListRead))
                    {
                        ErrorCode = EBCCCommunicationErrors.TelegramReceivedDoesntEqualSend;
                        return EBCCTelegramRecieveState.WorkingAbort;
                    }

                    // Any other reply that starts with EOT completes at once with IsEOT set,
                    // whatever bytes follow it.
                    IsEOT = true;
                    return EBCCTelegramRecieveState.WorkingComplete;

                case EBCCControlChars.STX:
                    IsSTX = true;
                    break;

                default:
                    // Any other first byte, including text that lacks a leading STX, aborts as a
                    // framing error.
                    ErrorCode = EBCCCommunicationErrors.TelegramOrgError;
                    return EBCCTelegramRecieveState.WorkingAbort;
            }

            // STX wurde bereits empfangen
            if (DataByteListRead.Count < (UseBcc ? 5 : 3))
                return EBCCTelegramRecieveState.WorkingNotComplete;

            //Ermitteln ob ETX oder ENQ übertragen wird und dann die entsprechende Nutzlast ermitteln
            var posEnd = (UseBcc) ? DataByteListRead.Count - 2 : DataByteListRead.Count - 1;
            // posEnd is the index where ETX or ENQ must sit: second to last with BCC, last
            // without. The minimum length checked above (5 bytes with BCC, 3 without) keeps posEnd
            // at 2 or more. For STX 'O' 'K' LF ETX BCC, six bytes long, posEnd is 4.
            var endByte = DataByteListRead[posEnd];
            if (endByte == (byte)EBCCControlChars.ETX || endByte == (byte)EBCCControlChars.ENQ)
            {
                // ETX and ENQ both complete the frame; these flags record which of the two ended
                // it.
                IsETX = (endByte == (byte)EBCCControlChars.ETX);
                IsENQ = (endByte == (byte)EBCCControlChars.ENQ);
                ret = EBCCTelegramRecieveState.WorkingComplete;
            }

            // Sobald ETX bzw. ENQ empfangen wurden kann die Datenauswertung erkommen
            if (ret != EBCCTelegramRecieveState.WorkingComplete)
                return ret;

            // Success
            if (UseBcc)
            {
                // The checksum starts at index 1, after STX, with posEnd + 1 (the BCC position) as
                // the second argument. The result is compared with the received BCC byte, and a
                // mismatch aborts before any text is stored.
                var crc = DataByteListRead.CalcBcc(1, posEnd + 1);
                if (crc != DataByteListRead[posEnd + 1])
                {
                    ErrorCode = EBCCCommunicationErrors.TelegramLRCInvalid;
                    return EBCCTelegramRecieveState.WorkingAbort;
                }
            }

            // DaraByteList 1-11 Aufteilung (Info - Text)
            var data = DataByteListRead.PayloadCleared(1, posEnd - 2);
            // PayloadCleared starts at index 1, after STX, and gets posEnd - 2 as its second
            // argument; in the six-byte example that is 2, matching the two text bytes before LF
            // and ETX. Each accepted reply is added under the next free key, so parts stay in
            // arrival order and never collide in the SortedList.
            SlstPayload.Add(SlstPayload.Count, data);

            return ret;
        }

        #endregion Methods

        #region Device Error

        /// <summary>
        /// Maps a single-character device status to an error code. "" and "0" mean no error. "1" to
        /// "9" and "A" to "H" each map to a specific code, with "2" and "9" both giving
        /// TelegramDeviceError. Any other text also gives TelegramDeviceError.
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
