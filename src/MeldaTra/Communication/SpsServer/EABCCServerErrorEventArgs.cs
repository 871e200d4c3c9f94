/*
 * Carries one communication error code to subscribers of a server error event.
 */
namespace MeldaTra.Communication.SpsServer
{
    using System;

    using MeldaTra.Communication.Enums;

    public class EABCCServerErrorEventArgs : EventArgs
    {
        #region Constructors and Destructors

        public EABCCServerErrorEventArgs(EBCCCommunicationErrors Error)
        {
            this.Error = Error;
        }

        #endregion

        #region Public Properties

        public EBCCCommunicationErrors Error;

        #endregion
    }
}
