/*
 * Builds and parses DC9310 telegrams sent over UDP: STX, a crypt flag digit, a running command id,
 * the command text and payload, ETX and an optional BCC. With UseCrypt on and DeviceSerial set,
 * everything after the comma that follows the id is scrambled with a key taken from the serial.
 * Replies are unscrambled after their fourth comma. AddAndCheckRecieve judges each datagram on its
 * own, checking header fields, end delimiter, BCC, the echoed command id and the package number.
 * It then stores the data under that number. Only replies to the most recently built command pass
 * the id check.
 */
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Extensions;
using MeldaTra.Communication.Telegrams;
using MeldaTra.Utilities.Format;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace GALSAZA.Device.DC9310.Communication.Telegrams
{
	public class DC9310TelegramUdp : DC9310TelegramBase
	{
		/// <summary>
		/// Id written into the last built frame, compared with the id echoed in each reply.
		/// </summary>
		private int _curRunningCmdIdentifier;

		public string DeviceSerial;

		/// <summary>
		/// True when UseCrypt is on and the command is not a curve command; frames are scrambled
		/// only when this holds and DeviceSerial is non-empty.
		/// </summary>
		private bool IsCryptedCommand
		{
			get
			{
				if (!UseCrypt)
					return false;
				return !_IsCurveCommand;
			}
		}

		/// <summary>
		/// A null command, as used by handshake frames, leaves _IsCurveCommand as it was; any other
		/// command sets it to false.
		/// </summary>
		private void CheckIsCurveCommand(string command)
		{
			if (command == null)
				return;
			_IsCurveCommand = false;
			if (!UseCrypt)
			{
				return;
			}
		}
		private bool _IsCurveCommand = false;

		public DC9310TelegramUdp(string deviceSerial)
		{
			this.DeviceSerial = deviceSerial;
			WriteReadPause = 0;
			// A datagram is examined only once it has at least four bytes; shorter ones return
			// NotComplete.
			MinResponseLen = 4;
		}

		public override string Payload => SlstPayload.Payload();

		public override bool CreateCommand(string command)
		{
			Debug.WriteLine(command);
			ResetStatus();
			SlstPayload.Clear();
			CurrentCommand = command;

			// NUL as the control character means no trailing handshake field is added.
			return CreateCommand(command, null, EBCCControlChars.NUL);
		}

		public override bool CreateCommand(string command, byte[] payLoadSendData)
		{
			ResetStatus();

			SlstPayload.Clear();
			CurrentCommand = command;
			return CreateCommand(command, payLoadSendData, EBCCControlChars.NUL);
		}

		/// <summary>
		/// Handshake frames carry no command text: the header is followed by a comma and the single
		/// control character.
		/// </summary>
		public virtual bool CreateHandShakeCommand(EBCCControlChars sendChar)
		{
			ResetStatus();

			CurrentCommand = sendChar.ToString();
			return CreateCommand(null, null, sendChar);
		}

		/// <summary>
		/// Scrambles or unscrambles bytes from commaPos on with a three-byte key made from
		/// DeviceSerial characters 5, 4 and 3, each plus 0x3F, so the serial needs at least six
		/// characters. Key index cycles 0,1,2 while add and subtract alternate: +k0, -k1, +k2, -k0,
		/// +k1, -k2, repeating every six bytes. encode=false starts with add and sets bit 7;
		/// encode=true starts with subtract and clears it, undoing the other for bytes below 0x80.
		/// Example: serial character '1' gives key 0x70, and 'A' 0x41 becomes 0xB1 and back.
		/// </summary>
		public List<byte> CodeUdpMessage(List<byte> command, bool encode, int commaPos)
		{
			int charNr = 0;
			List<byte> recieve = new List<byte>();
			recieve.AddRange(command);
			var cryptAdd = !encode;
			var binAdd = new List<byte>(3);
			for (var i = 0; i < 3; i++)
			{
				binAdd.AddRange(Encoder.GetBytes(DeviceSerial.Substring(5 - i, 1)));
				binAdd[i] += 0x3F;
			}
			for (var i = commaPos; i <= command.Count - 1; i++)
			{
				if (cryptAdd)
					recieve[i] = (byte)(command[i] + binAdd[charNr]);
				else
					recieve[i] = (byte)(command[i] - binAdd[charNr]);
				if (charNr >= 2)
					charNr = -1;
				charNr += 1;
				cryptAdd = !cryptAdd;

				if (encode)
					recieve[i] &= 0x7F;
				else
					recieve[i] |= 0x80;
			}
			return recieve;
		}

		public virtual bool CreateCommand(string command, byte[] payLoadSendData, EBCCControlChars sendChar)
		{
			CheckIsCurveCommand(command);
			DataByteListSend.Add((byte)EBCCControlChars.STX);

			// Crypt flag digit: '1' when the frame body is scrambled, '0' otherwise; replies must
			// echo the matching flag.
			DataByteListSend.Add((byte)((IsCryptedCommand && !string.IsNullOrEmpty(DeviceSerial) ? 1 : 0) + 48));

			DataByteListSend.Add((byte)',');
			// A new id is taken for every frame and written as one to three decimal digits without
			// padding, e.g. 7 as "7" and 305 as "305".
			IncrementRunningIdentifier();
			_curRunningCmdIdentifier = RunningIdentifier;
			if (_curRunningCmdIdentifier >= 100)
				DataByteListSend.Add((byte)(_curRunningCmdIdentifier / 100 + 48));
			if (_curRunningCmdIdentifier >= 10)
				DataByteListSend.Add((byte)((_curRunningCmdIdentifier % 100) / 10 + 48));
			DataByteListSend.Add((byte)((_curRunningCmdIdentifier % 100) % 10 + 48));

			// cryptPos is the index just past the comma that follows the id, so the header stays
			// readable and scrambling begins with the first command, payload or control byte.
			int cryptPos = DataByteListSend.Count + 1;
			var commaPos = 0;
			if (!string.IsNullOrEmpty(command))
			{
				DataByteListSend.Add((byte)',');
				commaPos = DataByteListSend.Count;
				DataByteListSend.AddRange(Encoding.GetEncoding("ISO-8859-1").GetBytes(command));
			}
			// Each present part is preceded by a comma; an empty command and a null or empty
			// payload add nothing.
			if (payLoadSendData != null && payLoadSendData.Length != 0)
			{
				DataByteListSend.Add((byte)',');
				commaPos = DataByteListSend.Count;
				DataByteListSend.AddRange(payLoadSendData);
			}

			if (sendChar != EBCCControlChars.NUL)
			{
				DataByteListSend.Add((byte)',');
				commaPos = DataByteListSend.Count;
				DataByteListSend.Add((byte)sendChar);
			}

			// The header up to cryptPos is copied unchanged and the rest is replaced by its
			// scrambled form; ETX and BCC are added afterwards so they stay plain.
			if (IsCryptedCommand && !string.IsNullOrEmpty(DeviceSerial))
			{

				var tmpDataByteListSend = new List<byte>(DataByteListSend);
				DataByteListSend.Clear();
				DataByteListSend.AddRange(tmpDataByteListSend.GetRange(0, cryptPos));
				DataByteListSend.AddRange(CodeUdpMessage(tmpDataByteListSend.GetRange(cryptPos, tmpDataByteListSend.Count - cryptPos), false, 0));
			}

			DataByteListSend.Add((byte)EBCCControlChars.ETX);
			if (UseBcc)
			{
				DataByteListSend.Add(DataByteListSend.CalcBcc(true));
			}
			return true;
		}

		public virtual bool CreateDeAdressierungEot()
		{
			ResetStatus();
			CurrentCommand = EBCCControlChars.EOT.ToString();
			// Replaces DataByteListSend with a new list holding only EOT, with no header or id.
			DataByteListSend = new List<byte>
			{
				(byte) EBCCControlChars.EOT
			};
			return true;
		}

		/// <summary>
		/// Unlike the serial variant, each datagram is judged on its own; DataByteListRead only
		/// receives copies, and is cleared on id or sequence errors.
		/// </summary>
		public override EBCCTelegramRecieveState AddAndCheckRecieve(byte[] recieveData)
		{
			EBCCTelegramRecieveState state = EBCCTelegramRecieveState.NotComplete;



			var tmpReceive = new List<byte>();
			tmpReceive.AddRange(recieveData);
			if (tmpReceive.Count < MinResponseLen)
				return EBCCTelegramRecieveState.NotComplete;
			if (tmpReceive[0] != (byte)EBCCControlChars.STX)
			{
				ErrorCode = EBCCCommunicationErrors.WrongStxAnswer;
				return EBCCTelegramRecieveState.Error;
			}

			// The end delimiter sits before the BCC when one is used, otherwise at the last byte;
			// if it is missing, the state stays NotComplete.
			var etxPos = UseBcc ? tmpReceive.Count - 2 : tmpReceive.Count - 1;
			byte dataByte = tmpReceive[etxPos];

			if (dataByte == (byte)EBCCControlChars.ETX || dataByte == (byte)EBCCControlChars.ENQ)
			{
				IsETX = dataByte == (byte)EBCCControlChars.ETX;
				IsENQ = dataByte == (byte)EBCCControlChars.ENQ;
				state = EBCCTelegramRecieveState.Complete;
			}

			var payload = tmpReceive.PayloadCleared(1, etxPos - 1);
			// Splitting into at most five fields keeps commas inside the data in the last field:
			// crypt flag, command id, status, package number and data, e.g. "0,42,0,0,OK".
			var dataElements = payload.Split(new[] { ',' }, 5);
			if (dataElements.Length < 3)
			{
				DataByteListRead.AddRange(tmpReceive);
				ErrorCode = EBCCCommunicationErrors.WrongStxAnswer;
				return EBCCTelegramRecieveState.Error;
			}
			// A nonzero status is mapped to an error; status "A" (InvalidNodeConfiguration)
			// returns NotComplete instead of Error, with ErrorCode still set.
			if (dataElements[2] != "0")
			{
				this.ErrorCode = GetDeviceResponseErrorState(dataElements[2]);
				if (this.ErrorCode == EBCCCommunicationErrors.InvalidNodeConfiguration)
				{
					return EBCCTelegramRecieveState.NotComplete;
				}
				else
					return EBCCTelegramRecieveState.Error;
			}
			// A reply whose crypt flag does not match how the command was sent is rejected with
			// TimeoutReceive.
			if ((dataElements[0] == "0" && IsCryptedCommand && !string.IsNullOrEmpty(DeviceSerial)) ||
				(dataElements[0] == "1" && (!IsCryptedCommand || string.IsNullOrEmpty(DeviceSerial))))
			{
				state = EBCCTelegramRecieveState.Error;
				ErrorCode = EBCCCommunicationErrors.TimeoutReceive;
				return EBCCTelegramRecieveState.Error;
			}

			// The byte two before the end delimiter marks a NAK or ACK handshake reply; a NAK ends
			// with Error.
			switch (tmpReceive[etxPos - 2])
			{
				case (byte)EBCCControlChars.NAK:
					IsNAK = true;
					ErrorCode = EBCCCommunicationErrors.NAK;
					DataByteListRead.AddRange(tmpReceive);
					return EBCCTelegramRecieveState.Error;
				case (byte)EBCCControlChars.ACK:
					IsACK = true;
					break;
			}

			// The header checks above run even on a datagram without a valid end delimiter, which
			// is then stored and returned as NotComplete.
			if (state != EBCCTelegramRecieveState.Complete)
			{
				DataByteListRead.AddRange(tmpReceive);
				return state;
			}

			if (UseBcc)
			{
				var bcc = tmpReceive.CalcBcc(false);
				if (bcc != tmpReceive.Last())
				{
					DataByteListRead.AddRange(tmpReceive);
					state = EBCCTelegramRecieveState.Error;
					ErrorCode = EBCCCommunicationErrors.BccCheckFailed;
					return EBCCTelegramRecieveState.Error;
				}
			}

			// Unscrambling starts after the fourth comma, so the four header fields stay as
			// received; with fewer than four commas nothing is decoded. The delimiter and BCC are
			// appended unchanged, and the decoded part keeps its length, so indices stay aligned.
			if (IsCryptedCommand && !string.IsNullOrEmpty(DeviceSerial))
			{
				var commaCount = 0;
				var decodeStart = 0;
				for (var i = 0; i < etxPos; i++)
				{
					if (tmpReceive[i] == (byte)',')
					{
						commaCount += 1;
						decodeStart = i;
						if (commaCount == 4)
						{
							decodeStart += 1;
							break;
						}
					}
				}
				if (commaCount < 4) decodeStart = etxPos;
				var tmpDataByteListRecieve = new List<byte>();
				tmpDataByteListRecieve.AddRange(tmpReceive.GetRange(0, decodeStart));
				tmpDataByteListRecieve.AddRange(CodeUdpMessage(tmpReceive.GetRange(decodeStart, etxPos - decodeStart), true, 0));
				tmpDataByteListRecieve.AddRange(tmpReceive.GetRange(tmpDataByteListRecieve.Count, tmpReceive.Count - tmpDataByteListRecieve.Count));
				tmpReceive = tmpDataByteListRecieve;
			}

			// Fewer than four fields means there is no package number, reported as WrongStxAnswer.
			if (dataElements.Length < 4)
			{
				DataByteListRead.AddRange(tmpReceive);
				state = EBCCTelegramRecieveState.Error;
				ErrorCode = EBCCCommunicationErrors.WrongStxAnswer;
				return EBCCTelegramRecieveState.Error;
			}

			// A reply echoing a different id belongs to another command and is discarded together
			// with the read buffer.
			var cmdID = (int)CBCUFormat.GetNumeric(dataElements[1]);
			if (cmdID != _curRunningCmdIdentifier)
			{
				Debug.Print("{0} | {1} S{2}/I{3}", DeviceSerial, "CmdIdErr: ", _curRunningCmdIdentifier, cmdID);
				DataByteListRead.Clear();
				state = EBCCTelegramRecieveState.Error;
				ErrorCode = EBCCCommunicationErrors.DataFormatError;
				return EBCCTelegramRecieveState.Error;
			}

			int packageSequenceNr;
			if (!int.TryParse(dataElements[3], out packageSequenceNr))
			{
				DataByteListRead.AddRange(tmpReceive);
				state = EBCCTelegramRecieveState.Error;
				ErrorCode = EBCCCommunicationErrors.WrongStxAnswer;
				return EBCCTelegramRecieveState.Error;
			}
			DataByteListRead.AddRange(tmpReceive);
			// Packages must arrive as 0, 1, 2… in order: the number has to equal the count of
			// parts already stored, so a repeat or gap gives WrongPackageSequence.
			if (packageSequenceNr == SlstPayload.Count)
			{
				if (IsCryptedCommand)
				{
					// The payload is re-read from the decoded bytes with the length of the first
					// extraction, and the four header fields are skipped by summing their lengths
					// plus commas. For "1,42,0,0,DATA" that is 2+3+2+2 = 9, leaving "DATA"; with
					// no data field Math.Min yields an empty string.
					var payloadStart = payload.Length;
					payload = tmpReceive.PayloadCleared(1, payloadStart);
					var payloadSplit = payload.Split(new[] { ',' });
					var beginWalk = 0;
					for (var i = 0; i < 4; i++)
					{
						beginWalk += payloadSplit[i].Length + 1;
					}
					SlstPayload.Add(packageSequenceNr, payload.Substring(Math.Min(beginWalk, payload.Length)));
				}
				else
				{
					SlstPayload.Add(packageSequenceNr, dataElements.Payload(4));
				}
			}
			else
			{
				DataByteListRead.Clear();
				state = EBCCTelegramRecieveState.Error;
				ErrorCode = EBCCCommunicationErrors.WrongPackageSequence;
				return EBCCTelegramRecieveState.Error;
			}
			return state;
		}

		/// <summary>
		/// Maps a one-character status field to an error value; empty and "0" mean none, and "2",
		/// "9" and unknown codes all give CommandNotImplemented.
		/// </summary>
		private EBCCCommunicationErrors GetDeviceResponseErrorState(string state)
		{
			switch (state)
			{
				case "":
				case "0":
					return EBCCCommunicationErrors.None;
				case "1":
					return EBCCCommunicationErrors.NAK;
				case "2":
					return EBCCCommunicationErrors.CommandNotImplemented;
				case "3":
					return EBCCCommunicationErrors.SourceNotExist;
				case "4":
					return EBCCCommunicationErrors.DestinationNotExist;
				case "5":
					return EBCCCommunicationErrors.SourceNotReadable;
				case "6":
					return EBCCCommunicationErrors.DestinationNotWriteable;
				case "7":
					return EBCCCommunicationErrors.WriteOveflow;
				case "8":
					return EBCCCommunicationErrors.ReadOveflow;
				case "9":
					return EBCCCommunicationErrors.CommandNotImplemented;
				case "A":
					return EBCCCommunicationErrors.InvalidNodeConfiguration;
				case "B":
					return EBCCCommunicationErrors.InvalidSystemVariable;
				case "C":
					return EBCCCommunicationErrors.NotInAlarmState;
				case "D":
					return EBCCCommunicationErrors.NoSpindleRights;
				case "E":
					return EBCCCommunicationErrors.WriteAccessRejected;
				case "F":
					return EBCCCommunicationErrors.CorruptRecipeInPci;
				case "G":
					return EBCCCommunicationErrors.CorruptRecipe;
				case "H":
					return EBCCCommunicationErrors.DataRecordError;
				default:
					return EBCCCommunicationErrors.CommandNotImplemented;
			}
		}
	}
}
