/*
 * Base for the DC2311 telegrams: received payload parts are held in SlstPayload, keyed and sorted
 * by item number, and Payload here always returns null.
 */
using MeldaTra.Communication.Telegrams;
using System.Collections.Generic;

namespace GALSAZA.Device.DC2311.Communication.Telegrams
{
    public abstract class DC2311TelegramBase : CBCCTelegramBase
    {
        protected SortedList<int, string> SlstPayload = new SortedList<int, string>();

        public override string Payload
        {
            get { return null; }
        }
    }
}
