/*
 * Shared base for the SPS servers. It holds the suffix settings and the Windows-1252 encoder that
 * the subclasses use, and it exposes the last error code. Subclasses fill the protected fields in
 * their constructors. They call FireServerDataRecieved and FireServerError from their own listener
 * thread or port callback, so handlers run on that thread and not on the caller's.
 */
using System;
using MeldaTra.Communication.Enums;
using MeldaTra.Factory.Services;
using MeldaTra.Communication.SpsServer;
using System.Text;

namespace GALSAZA.Communication.Server
{
    public abstract class CBCCSPSServerBase : CBCFServiceBase, IBCCSPSServerBase
    {
        #region Consts

        protected const int _EngCodePage = 1252;

        #endregion Consts

        #region Fields

        protected bool _IsUseReceiveSuffix;
        protected bool _IsUseSendSuffix;
        protected string _ReceiveSuffix;
        protected string _SendSuffix;
        /// <summary>
        /// Windows-1252 is a single-byte code page, so every received byte decodes to exactly one
        /// character.
        /// </summary>
        protected Encoding _Encoder = Encoding.GetEncoding(_EngCodePage);

        #endregion Fields

        #region Properties

        public EBCCCommunicationErrors Error { get; protected set; }

        #endregion Properties

        #region public  methods

        public abstract bool StopServer();

        public abstract bool IsOnline();

        public abstract bool ServerWrite(String command);

        #endregion public  methods

        #region Events

        public event EventHandler<EABCCSPSServerDataRecieveEventArgs> OnServerDataRecieved;
        public event EventHandler<EABCCServerErrorEventArgs> OnServerError;

        /// <summary>
        /// The event args object is built only when at least one handler is subscribed.
        /// </summary>
        protected void FireServerDataRecieved(String receivedData)
        {
            if (OnServerDataRecieved != null)
            {
                EABCCSPSServerDataRecieveEventArgs args = new EABCCSPSServerDataRecieveEventArgs(receivedData);
                OnServerDataRecieved(this, args);
            }
        }

        protected void FireServerError(EBCCCommunicationErrors comError)
        {
            if (OnServerError != null) OnServerError(this, new EABCCServerErrorEventArgs(comError));
        }

        #endregion Events
    }
}
