namespace MeldaTra.Communication.Telegrams
{
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Text;

    using MeldaTra.Communication.Contracts;
    using MeldaTra.Communication.Enums;
    using MeldaTra.Communication.Extensions;

    /// <summary>
    /// Base class for standard telegrams
    /// </summary>
    public abstract class CBCCTelegramBase : IBCCTelegram
    {
        /// <summary> The encoder. </summary>
        protected ASCIIEncoding Encoder = new ASCIIEncoding();

        /// <summary> The data byte list send. </summary>
        protected List<byte> DataByteListSend;

        /// <summary> The data byte list read. </summary>
        protected List<byte> DataByteListRead;

        /// <summary> The _identi. </summary>
        private static int _identi;

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CBCCTelegramBase"/> class.
        /// </summary>
        protected CBCCTelegramBase()
        {
            this.DataByteListSend = new List<byte>();
            this.DataByteListRead = new List<byte>();
        }

        #endregion

        #region Public Properties

        public int MinResponseLen { get; set; }

        public int WriteReadPause { get; set; }

        public bool UseBcc { get; set; }

        public bool UseCrypt { get; set; }

        public virtual string CurrentCommand { get; set; }

        public EBCCCommunicationErrors ErrorCode { get; protected set; }

        /// <summary>
        /// Cycles the shared identifier through 1..100: at 100 or above it wraps to 1, otherwise it
        /// adds one, so 99 becomes 100 and 100 becomes 1.
        /// </summary>
        public void IncrementRunningIdentifier()
        {
            if (_identi >= 100)
            {
                _identi = 1;
            }
            else
            {
                _identi += 1;
            }
        }

        /// <summary>
        /// The identifier is static, so every telegram instance shares one counter and the setter
        /// changes it for all of them.
        /// </summary>
        public int RunningIdentifier { get { return _identi; } set { Debug.WriteLine("NEW RunningIdentifier: " + value); _identi = value; } }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Clears every control flag, both byte buffers and the error code before a telegram is
        /// reused, so a new exchange starts with no state left from the last one.
        /// </summary>
        public virtual void ResetStatus()
        {
            this.NoCommandDebug = false;
            this.IsACK = false;
            this.IsSYN = false;
            this.IsBEL = false;
            this.IsNAK = false;
            this.IsETX = false;
            this.IsSTX = false;
            this.IsENQ = false;
            this.IsEOT = false;
            this.DataByteListSend.Clear();
            this.DataByteListRead.Clear();
            this.ErrorCode = EBCCCommunicationErrors.NONE;
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// The create command.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <returns>The create command.</returns>
        public abstract bool CreateCommand(string command);

        /// <summary>
        /// Creates summary CreateCommand.
        /// </summary>
        /// <param name="command">Command.</param>
        /// <param name="payLoadData">Payload data.</param>
        /// <returns>Returns create command.</returns>
        public abstract bool CreateCommand(string command, byte[] payLoadData);

        /// <summary>
        /// Add data package to data list to send, returns true when command string complete and valid.
        /// </summary>
        /// <param name="receiveData">
        /// The receive data.
        /// </param>
        /// <returns>
        /// The recieve command.
        /// </returns>
        public abstract EBCCTelegramRecieveState AddAndCheckRecieve(byte[] receiveData);

        #endregion

        /// <summary>
        /// The getter returns a copy of the send list, and the setter replaces the list with a copy
        /// of the given bytes.
        /// </summary>
        public virtual byte[] DataToSend
        {
            get { return this.DataByteListSend.ToArray(); }

            protected set
            {
                this.DataByteListSend = new List<byte>(value);
            }
        }

        public bool IsACK
        {
            get;
            protected set;
        }

        public bool IsNAK
        {
            get;
            protected set;
        }

        public bool IsSYN
        {
            get;
            protected set;
        }

        public bool IsBEL { get; protected set; }

        public bool IsETX
        {
            get;
            protected set;
        }

        public bool IsSTX
        {
            get;
            protected set;
        }

        public bool IsENQ
        {
            get;
            protected set;
        }

        public bool IsEOT { get; protected set; }

        public virtual bool NoCommandDebug
        {
            get;
            set;
        }

        public virtual bool NoAckDebug { get; set; }

        /// <summary>
        /// The debug string send.
        /// </summary>
        /// <returns>The debug string send.</returns>
        public virtual string DebugStringSend
        {
            // Built from the live send list, so the text changes whenever the buffer does.
            get { return ComDebugExtensions.DebugString(DataByteListSend); }
        }

        /// <summary>
        /// The debug string recieve.
        /// </summary>
        /// <returns>The debug string recieve.</returns>
        public string DebugStringRecieve
        {
            get { return ComDebugExtensions.DebugString(DataByteListRead); }
        }

        #region Public Properties

        public abstract string Payload { get; }

        #endregion
    }
}
