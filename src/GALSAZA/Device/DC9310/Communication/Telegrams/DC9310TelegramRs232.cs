/*
 * Builds and parses framed serial telegrams for a DC9310 device addressed by a two-digit number. A
 * command frame is EOT, the address digits, 's' 'r', STX, the command text, NL, ETX and an
 * optional BCC. Polling, selection, ACK and EOT telegrams are short control sequences.
 * AddAndCheckRecieve gathers incoming bytes across calls and classifies the reply by its first
 * byte. For STX replies it waits for ETX or ENQ, checks the BCC and appends the text to the
 * payload list. DeviceAddress must be set before any addressed telegram is built.
 */
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Extensions;
using MeldaTra.Communication.Telegrams;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GALSAZA.Device.DC9310.Communication.Telegrams
{
	public class DC9310TelegramRs232 : DC9310TelegramBase
	{
		private byte _deviceAddress;
		/// <summary>
		/// ASCII digits of the address, rebuilt by the DeviceAddress setter; it stays null until
		/// that setter runs, so building an addressed frame before then fails.
		/// </summary>
		private byte[] _deviceAddressBytes;

		public DC9310TelegramRs232()
		{
			WriteReadPause = 00;
			// One byte is enough to start evaluating, because the first byte alone decides ACK,
			// NAK, SYN, BEL and EOT replies.
			MinResponseLen = 1;
		}

		public override string Payload => SlstPayload.Payload();

		public byte DeviceAddress
		{
			get { return _deviceAddress; }
			set
			{
				_deviceAddress = value;
				// Two decimal ASCII digits, tens then units: address 7 gives '0','7' (48, 55) and
				// 42 gives '4','2'; only 0–99 yields two digits.
				_deviceAddressBytes = new[] { (byte)(_deviceAddress / 10 + 48), (byte)(_deviceAddress % 10 + 48) };
			}
		}

		public byte DeviceMinAddress { get; protected set; }
		public byte DeviceMaxAddress { get; protected set; }

		public override bool CreateCommand(string command)
		{
			ResetStatus();
			NoCommandDebug = false;
			// Commands containing '?' set NoAckDebug and all others clear it, so the flag always
			// reflects the current command.
			NoAckDebug = command.Contains("?");
			// Clearing the payload list starts a fresh response collection, so parts from an
			// earlier command never mix with this one's.
			SlstPayload.Clear();
			CurrentCommand = command;
			DataByteListSend.Add((byte)EBCCControlChars.EOT);
			DataByteListSend.AddRange(_deviceAddressBytes);
			DataByteListSend.Add((byte)'s');
			DataByteListSend.Add((byte)'r');
			DataByteListSend.Add((byte)EBCCControlChars.STX);

			// The command text is encoded as ISO-8859-1, one byte per character; the overload with
			// payload uses the base Encoder instead.
			DataByteListSend.AddRange(Encoding.GetEncoding("ISO-8859-1").GetBytes(command));

			DataByteListSend.Add((byte)EBCCControlChars.NL);
			DataByteListSend.Add((byte)EBCCControlChars.ETX);
			// The BCC, when enabled, is appended after ETX so it is computed over the finished
			// frame.
			if (UseBcc)
			{
				DataByteListSend.Add(DataByteListSend.CalcBcc(6));
			}
			return true;
		}

		public override bool CreateCommand(string command, byte[] payLoadData)
		{
			ResetStatus();
			NoCommandDebug = false;
			NoAckDebug = command.Contains("?");
			SlstPayload.Clear();
			CurrentCommand = command;
			DataByteListSend.Add((byte)EBCCControlChars.EOT);
			DataByteListSend.AddRange(_deviceAddressBytes);
			DataByteListSend.Add((byte)'s');
			DataByteListSend.Add((byte)'r');
			DataByteListSend.Add((byte)EBCCControlChars.STX);

			// Unlike the plain overload, this one encodes through the base Encoder and then
			// appends a comma and the raw payload bytes unchanged before NL.
			DataByteListSend.AddRange(Encoder.GetBytes(command));

			DataByteListSend.Add((byte)',');
			DataByteListSend.AddRange(payLoadData);
			DataByteListSend.Add((byte)EBCCControlChars.NL);
			DataByteListSend.Add((byte)EBCCControlChars.ETX);
			if (UseBcc)
			{
				DataByteListSend.Add(DataByteListSend.CalcBcc(6));
			}
			return true;
		}

		public virtual bool CreatePollingCommand()
		{
			ResetStatus();
			NoCommandDebug = true;

			// CurrentCommand is extended rather than replaced so the log text shows the whole
			// exchange: "" becomes "<EOT>", and a following ACK makes it "<EOT> | <ACK>".
			CurrentCommand += string.Format(CurrentCommand == "" ? "<{0}>" : " | <{0}>", EBCCControlChars.EOT);

			// Clearing first makes this control sequence replace whatever frame was built before;
			// the result is EOT, address, 'p' 'o', ENQ.
			DataByteListSend.Clear();
			DataByteListSend.Add((byte)EBCCControlChars.EOT);
			DataByteListSend.AddRange(_deviceAddressBytes);
			DataByteListSend.Add((byte)'p');
			DataByteListSend.Add((byte)'o');
			DataByteListSend.Add((byte)EBCCControlChars.ENQ);
			return true;
		}

		/// <summary>
		/// Same shape as polling but with 's' 'r' before ENQ, the same two letters used in command
		/// frames.
		/// </summary>
		public virtual bool CreateSelectionCommand()
		{
			ResetStatus();
			NoCommandDebug = true;

			CurrentCommand += string.Format(CurrentCommand == "" ? "<{0}>" : " | <{0}>", EBCCControlChars.EOT);

			DataByteListSend.Clear();
			DataByteListSend.Add((byte)EBCCControlChars.EOT);
			DataByteListSend.AddRange(_deviceAddressBytes);
			DataByteListSend.Add((byte)'s');
			DataByteListSend.Add((byte)'r');
			DataByteListSend.Add((byte)EBCCControlChars.ENQ);
			return true;
		}

		/// <summary>
		/// A bare ACK byte with no address, sent as a one-byte telegram.
		/// </summary>
		public virtual bool CreateAckCommand()
		{
			ResetStatus();
			NoCommandDebug = true;

			CurrentCommand += string.Format(CurrentCommand == "" ? "<{0}>" : " | <{0}>", EBCCControlChars.ACK);

			DataByteListSend.Clear();
			DataByteListSend.Add((byte)EBCCControlChars.ACK);
			return true;
		}
		/// <summary>
		/// A bare EOT byte with no address, unlike the polling and selection telegrams that also
		/// start with EOT.
		/// </summary>
		public virtual bool CreateEotCommand()
		{
			ResetStatus();
			NoCommandDebug = true;

			CurrentCommand += string.Format(CurrentCommand == "" ? "<{0}>" : " | <{0}>", EBCCControlChars.EOT);

			DataByteListSend.Clear();
			DataByteListSend.Add((byte)EBCCControlChars.EOT);
			return true;
		}

		/// <summary>
		/// Bytes accumulate in DataByteListRead across calls, so a reply split over several reads
		/// is judged as a whole; fewer than MinResponseLen bytes return NotComplete without
		/// touching any flag.
		/// </summary>
		public override EBCCTelegramRecieveState AddAndCheckRecieve(byte[] recieveData)
		{
			EBCCTelegramRecieveState state = EBCCTelegramRecieveState.NotComplete;

			// Attach the incoming data to overall recieved data
			DataByteListRead.AddRange(recieveData);

			// See if we have enough data to begin
			if (DataByteListRead.Count < MinResponseLen)
				return EBCCTelegramRecieveState.NotComplete;

			// Find out what the command is and how to evaluate it
			switch ((EBCCControlChars)DataByteListRead[0])
			{
				// SYN, BEL and NAK all end the exchange with Error; the flags and error code set
				// here tell the caller which one arrived.
				case EBCCControlChars.SYN:
					IsNAK = true;
					IsSYN = true;
					ErrorCode = EBCCCommunicationErrors.SYN;
					return EBCCTelegramRecieveState.Error;

				case EBCCControlChars.BEL:
					IsSYN = true;
					IsACK = true;
					ErrorCode = EBCCCommunicationErrors.ACK;
					return EBCCTelegramRecieveState.Error;

				case EBCCControlChars.NAK:
					IsNAK = true;
					ErrorCode = EBCCCommunicationErrors.NAK;
					return EBCCTelegramRecieveState.Error;

				case EBCCControlChars.ACK:
					IsACK = true;
					return EBCCTelegramRecieveState.Complete;

				case EBCCControlChars.EOT:
					// An EOT reply identical byte for byte to the frame just sent is the own
					// transmission read back and counts as a collision; any other EOT completes.
					if (DataByteListSend.Count == DataByteListRead.Count && DataByteListSend.SequenceEqual(DataByteListRead))
					{
						ErrorCode = EBCCCommunicationErrors.CollisionDetected;
						return EBCCTelegramRecieveState.Error;
					}

					IsEOT = true;
					return EBCCTelegramRecieveState.Complete;

				// Only STX replies fall through to the framing, BCC and payload steps below.
				case EBCCControlChars.STX:
					IsSTX = true;
					break;

				default:
					// This command is not valid and we can evaluate immediately
					ErrorCode = EBCCCommunicationErrors.WrongStxAnswer;
					return EBCCTelegramRecieveState.Error;
			}

			// Look for an end delimeter (0x03 = ETX, 0x05 = ENQ)
			if (DataByteListRead.Count < 3)
				return EBCCTelegramRecieveState.NotComplete;

			// This is the index of the expected ETX or ENQ char in the response
			var etxPos = UseBcc ? DataByteListRead.Count - 2 : DataByteListRead.Count - 1;

			// Now look at it and make sure we recieved the entire message
			byte d = DataByteListRead[etxPos];
			// With BCC the delimiter must be the second-last byte, otherwise the last: for STX 'O'
			// 'K' NL ETX BCC, Count is 6 and the byte at index 4 is checked. Any other byte leaves
			// the state NotComplete, so the next call appends more data and retries.
			if (d == (byte)EBCCControlChars.ETX || d == (byte)EBCCControlChars.ENQ)
			{
				IsETX = d == (byte)EBCCControlChars.ETX;
				IsENQ = d == (byte)EBCCControlChars.ENQ;
				state = EBCCTelegramRecieveState.Complete;
			}

			// If we found a complete message, begin evaluation
			if (state != EBCCTelegramRecieveState.Complete)
				return state;

			if (UseBcc)
			{
				// The received check byte follows the delimiter; a mismatch sets BccCheckFailed
				// and stores no payload.
				var bcc = DataByteListRead.CalcBcc(1, etxPos + 1);
				if (bcc != DataByteListRead[etxPos + 1])
				{
					ErrorCode = EBCCCommunicationErrors.BccCheckFailed;
					return EBCCTelegramRecieveState.Error;
				}
			}

			string tmpReturnCode = DataByteListRead.PayloadCleared(1, etxPos - 2);

			// Parts are keyed 0, 1, 2… in arrival order, and every part after the first carries a
			// leading comma so that, read in key order, they form one comma-separated text.
			if (SlstPayload.Count >= 1)
				tmpReturnCode = "," + tmpReturnCode;
			  
			SlstPayload.Add(SlstPayload.Count, tmpReturnCode);

			return state;
		}


		/// <summary>
		/// Maps a one-character device status code to an error value; empty and "0" mean no error,
		/// and "2", "9" and any unknown code all give CommandNotImplemented.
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
