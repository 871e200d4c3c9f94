/*
 * Common base for the device's telegram classes. It holds the list of received payload parts and
 * overrides the inherited command and receive methods with versions that throw, so each concrete
 * telegram must supply its own.
 */
using System;
using System.Collections.Generic;
using MeldaTra.Communication.Telegrams;

namespace GALSAZA.Device.DC2511.Communication.Telegrams
{
    public abstract class DC2511TelegramBase : CBCCTelegramBase
    {
        #region Fields

        /// <summary>
        /// Received payload parts keyed by part index and kept sorted by that index.
        /// </summary>
        protected SortedList<int, string> SlstPayload = new SortedList<int, string>();

        #endregion Fields

        #region Properties

        public override string Payload => null;

        #endregion Properties

        #region Public Methods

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

        #endregion Public Methods
    }
}
