/*
 * Wraps one SPS server, serial or TCP depending on the settings, behind the same interface and
 * adds communication logging. The constructor builds the concrete server and subscribes to its
 * data and error events. Both events are written to the log and then raised again with this object
 * as sender. StopServer, IsOnline, Error and ServerWrite pass through to the wrapped server. The
 * logger comes from the app context and writes to a new file stamped with the creation time for
 * each instance.
 */
using System;
using System.IO;
using MeldaTra.Communication.SpsServer;
using MeldaTra.Communication.Settings;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory.Services;
using MeldaTra.Logging.Contracts;
using System.Threading;
using MeldaTra.Utilities.File;
using MeldaTra.Factory;
using MeldaTra.Utilities.Format;
using EBCLLogLevel = MeldaTra.Logging.Enums.EBCLLogLevel;
using EBCCCommunicationInterfaceTypes = MeldaTra.Communication.Enums.EBCCCommunicationInterfaceTypes;

namespace GALSAZA.Communication.Server
{
    public class CBCCSPSControlServer : CBCFServiceBase, IBCCSPSServerBase
    {
        #region private fields

        private readonly IBCCSPSServerBase _server;
        private IBCFAppContext appContext;

        #endregion private fields

        #region protected properties

        private IBCLLogger logger { get; set; }

        #endregion protected properties

        #region Events

        public event EventHandler<EABCCSPSServerDataRecieveEventArgs> OnServerDataRecieved;
        public event EventHandler<EABCCServerErrorEventArgs> OnServerError;

        #endregion Events

        #region constructor

        private readonly String _loggerTimeFormatLongWithMs = String.Format("{0}.{1}", Thread.CurrentThread.CurrentUICulture.DateTimeFormat.LongTimePattern, "fff");

        public CBCCSPSControlServer(CBCCSettingsBase settings, Boolean isUseSendSuffix,
            Byte[] sendSuffix, Byte[] receiveSuffix)
        {
            appContext = GlobalFactory.CurrentAppContext;

            // The settings object must be the subclass that matches ComTyp: CBCCSettingsRs232 for
            // RS232 and CBCCSettingsTCP for TCP. Otherwise the cast throws InvalidCastException.
            // Any other interface type throws, and no server is created.
            switch (settings.ComTyp)
            {
                case EBCCCommunicationInterfaceTypes.RS232:
                    _server = new SpsServer.CBCCSPSServerRS((CBCCSettingsRs232)settings
                                                  , isUseSendSuffix,
                                                  sendSuffix, receiveSuffix);
                    break;

                case EBCCCommunicationInterfaceTypes.TCP:
                    _server = new SpsServer.CBCCSPSServerTCP((CBCCSettingsTCP)settings
                                                 , isUseSendSuffix, sendSuffix, receiveSuffix);
                    break;

                default:
                    throw new Exception("The method or operation is not implemented.");
            }

            // The concrete servers start working inside their own constructors. Anything they
            // raise before these subscriptions reaches no handler here. A serial port that failed
            // to open shows up afterwards as IsOnline() returning false.
            _server.OnServerDataRecieved += _server_OnServerDataRecieved;
            _server.OnServerError += _server_OnServerError;

            logger = appContext.GetService<IBCLLogger>("ComLogger");
            // The log goes into a RemoteControl folder under the service directory, which is
            // created first if it is missing. The file name carries the creation time down to
            // milliseconds.
            var pathHistory = Path.Combine(appContext.ApplicationSettings.DirectoryService, "RemoteControl");
            CBCUFilePaths.CheckCreateDirectory(pathHistory);
            logger.LogFileName = Path.Combine(pathHistory, String.Format("COMLOG {0}.comlog", CBCUFormat.GetFormattedDateTimeWithMs(DateTime.Now)));

            // Writes and received data are logged at Trace level, so they only reach the file when
            // ControlLoggerActive is set.
            logger.LogLevel = appContext.ApplicationSettings.ControlLoggerActive ? EBCLLogLevel.Trace : EBCLLogLevel.Off;
        }

        private void _server_OnServerError(object sender, EABCCServerErrorEventArgs e)
        {
            logger.Error(ServiceContext, "Error     ", e.Error.ToString());
            if (OnServerError != null) OnServerError(this, e);
        }

        private void _server_OnServerDataRecieved(object sender, EABCCSPSServerDataRecieveEventArgs e)
        {
            // Newlines are removed only for the log entry, so each message stays on one log line.
            // Subscribers still get the unmodified string.
            logger.Trace(ServiceContext, "Receive   ", e.RecieveString.Replace(Environment.NewLine, ""));
            if (OnServerDataRecieved != null) OnServerDataRecieved(this, e);
        }

        #endregion constructor

        #region public methods

        /// <summary>
        /// The logger is disposed before the wrapped server is stopped. The return value is
        /// whatever the wrapped server reports.
        /// </summary>
        public Boolean StopServer()
        {
            logger.Dispose();
            if (_server != null) return _server.StopServer();

            return true;
        }

        public Boolean IsOnline()
        {
            if (_server != null) return _server.IsOnline();
            return false;
        }

        /// <summary>
        /// Every read of this property logs the current code at Error level, even when it is None.
        /// </summary>
        public MeldaTra.Communication.Enums.EBCCCommunicationErrors Error
        {
            get
            {
                if (_server != null)
                {
                    logger.Error(ServiceContext, "Error     ", _server.Error.ToString());
                    return _server.Error;
                }
                return MeldaTra.Communication.Enums.EBCCCommunicationErrors.None;
            }
        }

        public bool ServerWrite(String message)
        {
            logger.Trace(ServiceContext, "Write     ", message);
            // A write is tried only while the wrapped server reports online. For TCP that means
            // listening, so the write can still return false when no client has connected yet.
            if (_server != null && _server.IsOnline()) return _server.ServerWrite(message);
            return false;
        }

        #endregion public methods
    }
}
