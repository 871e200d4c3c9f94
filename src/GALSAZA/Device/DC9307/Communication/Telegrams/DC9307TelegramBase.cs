/*
 * Shared base for DC9307 telegrams: collects reply text parts in SlstPayload, keyed by sequence
 * number, while Payload returns null here.
 */
using MeldaTra.Communication.Telegrams;
using System.Collections.Generic;

namespace GALSAZA.Device.DC9307.Communication.Telegrams
{
    public abstract class DC9307TelegramBase : CBCCTelegramBase
    {
        protected SortedList<int, string> SlstPayload = new SortedList<int, string>();

        public override string Payload
        {
            get { return null; }
        }
    }
}
