/*
 * Shared base for the DC9310 serial and UDP telegrams. It holds the payload parts collected from
 * responses in order. Command building and receive checking throw until a subclass overrides them.
 */
using MeldaTra.Communication.Telegrams;
using System;
using System.Collections.Generic;

namespace GALSAZA.Device.DC9310.Communication.Telegrams
{
	public abstract class DC9310TelegramBase : CBCCTelegramBase
	{
		protected SortedList<int, string> SlstPayload = new SortedList<int, string>();
		public override string Payload => null;

		public override bool CreateCommand(string sCommand)
		{
			throw new NotImplementedException("CreateCommand");
		}

		public override bool CreateCommand(string command, byte[] payLoadData)
		{
			throw new NotImplementedException("CreateCommand");
		}

		public override EBCCTelegramRecieveState AddAndCheckRecieve(byte[] receiveData)
		{
			throw new NotImplementedException("AddRecieve");
		}
	}
}
