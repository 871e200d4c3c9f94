/*
 * Acts as the base for communication protocols that run over an IBCCPort, holding the port, its
 * settings and an optional file logger. StartCommunication reopens the port and, when logging is
 * enabled, creates the logger and subscribes it to DebugEvent. The DebugEvent accessors attach
 * RaiseDebugEvent to the port's own event only while at least one handler is registered, so port
 * events reach subscribers through that forwarder. A derived class must set Port and
 * CommunicationSettings before most members are used. Dispose detaches the logger before closing
 * the port.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using MeldaTra.Communication.Contracts;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Settings;
using MeldaTra.Factory.Services;
using MeldaTra.Logging.Contracts;
using MeldaTra.Resources.Contracts;
using MeldaTra.Utilities.File;
using MeldaTra.Utilities.Format;
using MeldaTra.Communication.Extensions;

namespace MeldaTra.Communication.Protocol
{
    public abstract class CBCCCommunicationProtocolBase : CBCFServiceBase, IBCCCommunicationProtocol
    {
        #region Public Property

        /// <summary>
        /// Maintained by the DebugEvent accessors; it is true exactly while _debugEvent has at
        /// least one handler.
        /// </summary>
        protected bool IsDebuggerAttached = false;

        /// <summary>
        /// Every member except IsOnline dereferences this field without a null check, so it must be
        /// assigned before use.
        /// </summary>
        public IBCCPort Port;

        public abstract IBCCTelegram SearchTelegram { get; }

        public abstract bool SendCommand(string command);
        public abstract bool SendCommand(string command, int repetition);
        public abstract bool SendData(string command, List<List<byte>> dataListBytes);

        public abstract string Payload { get; }

        /// <summary>
        /// Reports false when no port is assigned, rather than throwing.
        /// </summary>
        public virtual bool IsOnline => (Port != null && Port.IsOpen);

        public virtual EBCCCommunicationErrors ErrorCode { get; set; }

        public abstract string CurrentCommand { get; }

        public CBCCSettingsBase CommunicationSettings { get; protected set; }
        protected IBCLLogger Logger { get; set; }

        #endregion

        #region Public Method

        /// <summary>
        /// The result is whatever the port reports for applying the new settings.
        /// </summary>
        public virtual bool ReInitWithNewSettings(CBCCSettingsBase newSettings)
        {
            return Port.ReInitializeComSettings(newSettings);
        }

        protected virtual void RaiseBlockProgressEvent()
        {
            BlockProgressEvent?.Invoke(this, new EventArgs());
        }

        public int WriteAttempts { get; set; }

        public EBCCCommunicationInterfaceTypes InterfaceType => Port.InterfaceType;

        /// <summary>
        /// An already open port is closed first, so Open always starts from a closed port.
        /// </summary>
        public virtual EBCCCommunicationErrors StartCommunication()
        {
            if (Port.IsOpen)
                Port.Close();

            if (CommunicationSettings.IsLoggingEnabled)
            {
                // The logger is fetched from the application context under the "ComLogger" key.
                // The service directory is created before the file name is set inside it.
                Logger = AppContext.GetService<IBCLLogger>("ComLogger");
                CBCUFilePaths.CheckCreateDirectory(AppContext.ApplicationSettings.DirectoryService);
                // Builds a name like "COMLOG <LogName> <timestamp with milliseconds>.comlog", so
                // every start writes a separate file.
                Logger.LogFileName = $@"{Path.Combine(AppContext.ApplicationSettings.DirectoryService, $"COMLOG {CommunicationSettings.LogName} {CBCUFormat.GetFormattedDateTimeWithMs(DateTime.Now)}.comlog")}";
                // This subscription goes through the DebugEvent accessor, which also connects the
                // port's events on the first handler.
                this.DebugEvent += LoggerDebugEvent;
            }

            Port.Open();

            if (Port.ErrorCode != EBCCCommunicationErrors.None)
            {
            }
            // Returns the port's state after Open, so None means the port opened without error.
            return Port.ErrorCode;
        }

        /// <summary>
        /// Routes port events to the log file. Send, receive, open, close and all error types are
        /// written, while command, payload and ack events are ignored. An unknown type throws
        /// ArgumentOutOfRangeException back into the code that raised the port event.
        /// </summary>
        private void LoggerDebugEvent(object sender, EABCCPortEventArgs e)
        {
            switch (e.Typ)
            {
                case EBCCComunicationDebugTyp.Send:
                case EBCCComunicationDebugTyp.Recieve:
                case EBCCComunicationDebugTyp.Open:
                case EBCCComunicationDebugTyp.Close:
                    LogEventAsDebug(e);
                    break;

                case EBCCComunicationDebugTyp.Error:
                case EBCCComunicationDebugTyp.ErrorOnSend:
                case EBCCComunicationDebugTyp.ErrorOnRecieve:
                case EBCCComunicationDebugTyp.ErrorOnOpen:
                case EBCCComunicationDebugTyp.ErrorOnPing:
                    LogEventAsDebug(e);
                    break;

                case EBCCComunicationDebugTyp.Command:
                case EBCCComunicationDebugTyp.Payload:
                case EBCCComunicationDebugTyp.Ack:
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private void LogEventAsPayload(EABCCPortEventArgs e)
        {
            if (Logger == null)
            {
                return;
            }

            bool isError = false;
            string strEvtPrefix = "";

            switch (e.Typ)
            {
                case EBCCComunicationDebugTyp.Payload:
                case EBCCComunicationDebugTyp.Ack:
                    strEvtPrefix = "R <<";
                    break;

                case EBCCComunicationDebugTyp.Command:
                    strEvtPrefix = "S >>";
                    break;

                case EBCCComunicationDebugTyp.ErrorOnSend:
                case EBCCComunicationDebugTyp.ErrorOnPing:
                    isError = true;
                    strEvtPrefix = "S >>";
                    break;

                case EBCCComunicationDebugTyp.ErrorOnRecieve:
                    isError = true;
                    strEvtPrefix = "R <<";
                    break;

                case EBCCComunicationDebugTyp.Error:
                case EBCCComunicationDebugTyp.ErrorOnOpen:
                    isError = true;
                    strEvtPrefix = "";
                    break;
            }

            var dataStrList = new List<string>(10);
            dataStrList.Add(e.Data);
            dataStrList.Add(e.Repetition.ToString());

            if (isError)
                Logger.Error(null, strEvtPrefix, dataStrList.ToArray());
            else
                Logger.Debug(null, strEvtPrefix, dataStrList.ToArray());
        }

        /// <summary>
        /// Picks a direction prefix and data for each event type. Open and close events use the
        /// event's message as the prefix and the settings' Persistable text as data. Error types go
        /// to Logger.Error, and everything else goes to Logger.Debug.
        /// </summary>
        private void LogEventAsDebug(EABCCPortEventArgs e)
        {
            if (Logger == null)
            {
                // This is reached when logging was never enabled, because Logger is only assigned
                // in StartCommunication.
                return;
            }

            bool isError = false;
            string strEvtPrefix = "";
            List<string> dataStrList = new List<string>(10);

            switch (e.Typ)
            {
                case EBCCComunicationDebugTyp.Send:
                    strEvtPrefix = "S >>";
                    dataStrList.Add(e.Data);
                    break;

                case EBCCComunicationDebugTyp.Recieve:
                    strEvtPrefix = "R <<";
                    dataStrList.Add(e.Data);
                    break;

                case EBCCComunicationDebugTyp.Open:
                case EBCCComunicationDebugTyp.Close:
                    strEvtPrefix = e.Message;
                    dataStrList.Add(CommunicationSettings.Persistable);
                    break;

                case EBCCComunicationDebugTyp.ErrorOnSend:
                case EBCCComunicationDebugTyp.ErrorOnPing:
                    isError = true;
                    strEvtPrefix = "S >>";
                    dataStrList.Add(e.Data);
                    break;

                case EBCCComunicationDebugTyp.ErrorOnRecieve:
                    isError = true;
                    strEvtPrefix = "R <<";
                    dataStrList.Add(e.Data);
                    break;

                case EBCCComunicationDebugTyp.Error:
                case EBCCComunicationDebugTyp.ErrorOnOpen:
                    isError = true;
                    strEvtPrefix = "ERR";
                    dataStrList.Add(e.Data);
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }

            // The repetition count is appended only when positive. For example, Send with Data
            // "ABC" and Repetition 2 logs prefix "S >>" with "ABC", "2"; with Repetition 0 it logs
            // "ABC" alone.
            if (e.Repetition > 0)
            {
                dataStrList.Add(e.Repetition.ToString());
            }

            if (isError)
                Logger.Error(null, strEvtPrefix, dataStrList.ToArray());
            else
                Logger.Debug(null, strEvtPrefix, dataStrList.ToArray());
        }

        protected override void Dispose(bool disposing)
        {
            if (!this.IsDisposed)
            {
                if (disposing)
                {
                    // The logger is unsubscribed before it is disposed, so no event can reach a
                    // disposed logger.
                    this.DebugEvent -= LoggerDebugEvent;

                    // Kurze Wartezeit, da letzter Logeintrag vielleicht noch fehlt
                    Thread.Sleep(10);
                    Logger?.Dispose();
                }
            }

            // The port is closed on every call, including repeated calls and finalizer calls where
            // disposing is false.
            Port.Close();
            this.IsDisposed = true;
        }

        #region Events

        public virtual event EventHandler<EventArgs> BlockProgressEvent;

        #endregion

        #region Debug

        #region Interface

        public virtual string GetInterfaceErrorText(string propertyName)
        {
            IBCRResourcesProvider resourcesProvider = AppContext.GetService<IBCRResourcesProvider>();
            // the callers hand ErrorCode.ToString(), which may give another name of the code ("ClientTimeOut"): the text is the code's own
            EBCCCommunicationErrors errorCode;
            // A name that is not an enum member is passed through unchanged and looked up as it
            // stands.
            if (Enum.TryParse(propertyName, out errorCode)) propertyName = errorCode.DeclaredName();
            return resourcesProvider.GetStringResource(propertyName);
        }

        #endregion

        #region Port

        /// <summary>
        /// Disposes both the port and the logger. The return value is the port's IsOpen state after
        /// disposal.
        /// </summary>
        public bool ClosePort()
        {
            Port.Dispose();
            Logger?.Dispose();

            return Port.IsOpen;
        }

        #endregion

        #region Port

        /// <summary>
        /// CommunicationDebug-Eventthandler
        /// </summary>
        private event EventHandler<EABCCPortEventArgs> _debugEvent;

        /// <summary>
        /// Steuermöglichkeit des Debuggings (Ereignis) für den Benutzer
        /// </summary>
        public virtual event EventHandler<EABCCPortEventArgs> DebugEvent
        {
            add
            {
                // Records whether a handler was already registered, so the port event is
                // subscribed only on the transition from zero handlers to one.
                bool wasAttached = _debugEvent != null;
                _debugEvent += value;
                IsDebuggerAttached = _debugEvent != null;
                if (IsDebuggerAttached && !wasAttached)
                {
                    Port.DebugEvent += RaiseDebugEvent;
                }
            }
            remove
            {
                _debugEvent -= value;
                IsDebuggerAttached = _debugEvent != null;
                // The port subscription is dropped only when the last handler is removed. With two
                // handlers, removing one keeps the forwarding, and removing the second detaches
                // it.
                if (!IsDebuggerAttached)
                {
                    Port.DebugEvent -= RaiseDebugEvent;
                }
            }
        }

        /// <summary>
        /// Behandlung Eventweiterleitung zum Anwender
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="evtArg"></param>
        protected virtual void RaiseDebugEvent(object sender, EABCCPortEventArgs evtArg)
        {
            // Forwards the port's own sender unchanged, so subscribers see the port rather than
            // this protocol as the source.
            if (_debugEvent != null)
            {
                _debugEvent(sender, evtArg);
            }
        }

        #endregion

        #endregion //Debug

        private string _loggerTimeFormatLongWithMs = $"{Thread.CurrentThread.CurrentUICulture.DateTimeFormat.LongTimePattern}.{"fff"}";

        #endregion //Public Method
    }
}
