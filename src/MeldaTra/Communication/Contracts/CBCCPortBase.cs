#region Using Directives

using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Net.Sockets;
using MeldaTra.Communication.Enums;
using MeldaTra.Communication.Extensions;
using MeldaTra.Factory.Services;
using MeldaTra.Logging.Contracts;
using MeldaTra.Persistence;
using MeldaTra.Resources.Contracts;
using System.ComponentModel;
using LogLevel = MeldaTra.Logging.Enums.EBCLLogLevel;

#endregion Using Directives

namespace MeldaTra.Communication.Contracts
{
    /// <summary>
    /// Basisklasse für alle Kommunikationsschnittstellen
    /// </summary>
    public abstract class CBCCPortBase : CBCFServiceBase, IBCCPort, INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Aktuelles Telegramm
        /// </summary>
        protected IBCCTelegram CurrTelegram;

        /// <summary>
        /// Anzahl der Schreibversuche aktuelles Telegram
        /// </summary>
        protected int CurrentWriteAttempt;

        /// <summary>
        /// Name der Schnittstelle
        /// </summary>
        protected string InterfaceName;

        /// <summary>
        /// Ist ein Traceprogramm angeklinkt
        /// </summary>
        protected bool IsAttachedDebugger;

        /// <summary>
        /// Ist ein Logger angeklinkt
        /// </summary>
        protected bool IsAttachedLogger;

        /// <summary>
        /// Der Logger
        /// </summary>
        protected IBCLLogger Logger;

        /// <summary>
        /// Modus (Client oder Server)
        /// </summary>
        protected EBCCCommunicationModes Mode;

        /// <summary>
        /// Ressource-Anbieter
        /// </summary>
        protected IBCRResourcesProvider ResourcesManager;

        /// <summary>
        /// Schnittstellentyp
        /// </summary>
        protected EBCCCommunicationInterfaceTypes Type;

        #endregion Fields

        #region IPort Members

        /// <summary>
        /// Einmalige Initialisierung einer Schnittstelle  Zusätzliche params für Serielle oder WLAN Schnittstelle
        /// </summary>
        /// <param name="comSettings">Kommunikationseinstellungen</param>
        public abstract void InitializeComSettings(IBCCSettingsBase comSettings);

        /// <summary>
        /// Einmalige Reinitialisierung der Schnittstelle
        /// </summary>
        /// <param name="comSettings">Kommunikationseinstellungen</param>
        public abstract bool ReInitializeComSettings(IBCCSettingsBase comSettings);

        /// <summary>
        /// Prüft ob ein Port geöffnet oder geschlossen ist
        /// </summary>
        /// <returns>true/false</returns>
        public abstract bool IsOpen { get; }

        /// <summary>
        /// Schließen einer Schnittstelle
        /// </summary>
        public abstract bool Close();

        /// <summary>
        /// Öffnen einer Schnittstelle
        /// </summary>
        public abstract bool Open();

        /// <summary>
        /// Schreibe Daten
        /// </summary>
        public abstract bool Write();

        /// <summary>
        /// Setze neues Telegramm und sende dieses
        /// </summary>
        /// <param name="telegram">Das neue Telegram</param>
        public abstract bool Write(IBCCTelegram telegram);

        /// <summary>
        /// Lese Daten
        /// </summary>
        public abstract bool Read();

        /// <summary>
        /// Setze und sende neues Telegramm und erwarte eine bekannte Antwort
        /// </summary>
        /// <param name="telegramm">Gesetztes Telegram</param>
        public abstract bool WriteRead(IBCCTelegram telegramm);

        /// <summary>
        /// Setze und sende neues Telegramm und suche nach einer unbekannten Antwort
        /// </summary>
        /// <param name="telegramm">Gesetztes Telegram</param>
        /// <returns>true/false</returns>
        public abstract bool WriteReadSearch(IBCCTelegram telegramm);

        /// <summary>
        /// Liefert die Schnittstellenart (Seriell oder Netzwerk)
        /// </summary>
        public virtual EBCCCommunicationInterfaceTypes InterfaceType { get { return Type; } }

        /// <summary>
        /// Liefert/Setzt den letzten Schnittstellenfehler
        /// </summary>
        protected EBCCCommunicationErrors _errorCode = EBCCCommunicationErrors.NONE;

        /// <summary>
        /// Liefert den Namen der Schnittstelle
        /// </summary>
        public virtual string Fullname { get { return InterfaceName; } }

        /// <summary>
        /// The interface name up to the first space. A name that starts with a space is returned
        /// whole, since IndexOf gives 0 there.
        /// </summary>
        public virtual string ShortName
        {
            get
            {
                if (string.IsNullOrEmpty(InterfaceName))
                    return string.Empty;
                if (InterfaceName.IndexOf(" ") > 0)
                    return InterfaceName.Split(' ')[0];
                return InterfaceName;
            }
        }

        /// <summary>
        /// Liefert den Schlüsselwert für den Port
        /// </summary>
        public virtual string Key { get { return InterfaceName; } }

        /// <summary>
        /// Liefert den letzten Schnittstellenfehler
        /// </summary>
        public virtual EBCCCommunicationErrors ErrorCode { get { return _errorCode; } protected set { _errorCode = value; } }

        /// <summary>
        /// Die Wiederholungszahl
        /// </summary>
        public int CurrentRepetition { get; set; }

        /// <summary>
        /// Die Anzahl von Schreibversuchen
        /// </summary>
        public int CurrentWriteAttempts { get; set; }

        /// <summary>
        /// Resettet den letzten Schnittstellenfehler
        /// </summary>
        public virtual void ResetStatus()
        {
            _errorCode = EBCCCommunicationErrors.NONE;
        }

        #endregion IPort Members

        #region Protected Constructors

        /// <summary>
        /// Default timeouts in milliseconds. Only the read timeout can be set through the
        /// constructor.
        /// </summary>
        protected int TimeoutConnect = 1000;
        protected int TimeoutRead = 1000;
        protected int TimeoutWrite = 1000;

        /// <summary>
        /// CBCCPortBase Constructor
        /// </summary>
        protected CBCCPortBase()
        {
        }

        /// <summary>
        /// CBCCPortBase Constructor
        /// </summary>
        /// <param name="type">Schnittstellentyp</param>
        /// <param name="mode">Modus (Client oder Schnittstelle)</param>
        /// <param name="readTimout">Lese-Timeout</param>
        protected CBCCPortBase(EBCCCommunicationInterfaceTypes type, EBCCCommunicationModes mode, int readTimout)
        {
            Type = type;
            Mode = mode;
            TimeoutRead = readTimout;
        }

        #endregion Protected Constructors

        #region IInitialize Members

        /// <summary>
        /// Initialisierung
        /// </summary>
        protected override void InitializeInternal()
        {
            // Services are fetched once here. IsAttachedLogger is fixed at that moment and never
            // refreshed.
            Logger = AppContext.GetService<IBCLLogger>();
            IsAttachedLogger = (Logger != null);

            ResourcesManager = AppContext.GetService<IBCRResourcesProvider>();
        }

        #endregion IInitialize Members

        #region StringParts

        /// <summary>
        /// Liefert oder setzt die Debugdaten der Schnittstelle
        /// </summary>
        public virtual string PortDebugString { get; set; }

        #endregion StringParts

        #region Timemeasurement

        /// <summary>
        /// Stoppwatch für Zeitmessung der senden und dem empfang der Nachrichten
        /// </summary>
        public Stopwatch StpTimerDebug = new Stopwatch();

        /// <summary>
        /// Startet die Zeitmessung
        /// </summary>
        [DebuggerStepThrough]
        public virtual void StartTimer()
        {
            StpTimerDebug.Restart();
        }

        /// <summary>
        /// Stopt die Zeitmessung
        /// </summary>
        [DebuggerStepThrough]
        public virtual void StopTimer()
        {
            StpTimerDebug.Stop();
        }

        /// <summary>
        /// Gibt die von der Stoppuhr gemessene Zeit als sinnvollen Debugstring aus
        /// </summary>
        public virtual string ElapsedTimeString
        {
            get
            {
                if (StpTimerDebug == null)
                    return "";
                // At one second and above the time shows in seconds with two decimals, below that
                // as whole milliseconds. Example: 1234 ms shows as "1.23 s", 850 ms as "850 ms".
                if (StpTimerDebug.ElapsedMilliseconds >= 1000)
                    return ((double)StpTimerDebug.ElapsedMilliseconds / 1000).ToString("#0.00 s");
                else
                    return StpTimerDebug.ElapsedMilliseconds.ToString("0 ms");
            }
        }

        #endregion Timemeasurement

        #region DebugEvents

        #region Events

        /// <summary>
        /// Debug Events erst dann feuern wenn auch Jemand zuhört
        /// </summary>
        public event EventHandler<EABCCPortEventArgs> DebugEvent
        {
            // Each add and remove recomputes IsAttachedDebugger, so FireDebugEvent can skip
            // building strings while no one listens.
            add
            {
                DebugEventLokal += value;
                IsAttachedDebugger = (DebugEventLokal != null);
            }
            remove
            {
                DebugEventLokal -= value;
                IsAttachedDebugger = (DebugEventLokal != null);
            }
        }

        /// <summary>
        /// The private backing event. Subscribers use DebugEvent so the attached flag stays in
        /// step.
        /// </summary>
        protected event EventHandler<EABCCPortEventArgs> DebugEventLokal;

        /// <summary>
        /// Sendet das DebugEvent
        /// </summary>
        /// <param name="sender">Sender des Events</param>
        /// <param name="arg">DebugEventInhalt</param>
        [DebuggerStepThrough]
        protected virtual void RaiseDebugEvent(object sender, EABCCPortEventArgs arg)
        {
            // The handler is read twice, so a remove on another thread in between can make it null
            // at the call.
            if (DebugEventLokal != null)
            {
                DebugEventLokal(sender, arg);
            }
        }

        #endregion Events

        /// <summary>
        /// Sendet das FireDebugEvent
        /// </summary>
        /// <param name="typ">enum mit allen debugtypen</param>
        [DebuggerStepThrough]
        protected virtual void FireDebugEvent(EBCCComunicationDebugTyp typ)
        {
            // Returns early only when there is no subscriber and debug logging is off. Either one
            // alone is enough to build the message.
            if (!IsAttachedDebugger) //kein debugger angeklinkt und kein Logger oder Debug mode deaktiviert
                if ((!IsAttachedLogger || (int)Logger.LogLevel > (int)LogLevel.Debug))
                    return;

            string message = typ.DebugString();
            string portDebugString = PortDebugString;
            string data = string.Empty;

            // Types without a case here, such as Open and Close, send empty data.
            switch (typ)
            {
                case EBCCComunicationDebugTyp.Ack:
                    data = "ACK";
                    break;

                case EBCCComunicationDebugTyp.Payload:
                    data = CurrTelegram != null ? CurrTelegram.Payload : "NO TELEGRAM";
                    break;

                case EBCCComunicationDebugTyp.Command:
                    data = CurrTelegram != null ? CurrTelegram.CurrentCommand : "NO TELEGRAM";
                    break;

                case EBCCComunicationDebugTyp.Recieve:
                    data = CurrTelegram != null ? CurrTelegram.DebugStringRecieve : "NO TELEGRAM";
                    break;

                case EBCCComunicationDebugTyp.Send:
                    data = CurrTelegram != null ? CurrTelegram.DebugStringSend : "NO TELEGRAM";
                    break;

                case EBCCComunicationDebugTyp.Error:
                case EBCCComunicationDebugTyp.ErrorOnOpen:
                    data = ErrorCode.DebugString(ResourcesManager);
                    break;

                // The receive data of the telegram goes into the error text, so a failed exchange
                // can be traced to its command.
                case EBCCComunicationDebugTyp.ErrorOnRecieve:
                    data = string.Format("{0} '{1}' ({2}) ({3})"
                                                        , ErrorCode.DebugString(ResourcesManager)
                                                        , ErrorCode
                                                        , (CurrTelegram != null) ? CurrTelegram.CurrentCommand : "NO TELEGRAM"
                                                        , (CurrTelegram != null) ? CurrTelegram.DebugStringRecieve : "");
                    break;

                case EBCCComunicationDebugTyp.ErrorOnSend:
                    // The receive debug string is used here too, not the send one.
                    data = string.Format("{0} '{1}' ({2}) ({3})",ErrorCode.DebugString(ResourcesManager),ErrorCode,
                                                        (CurrTelegram != null) ? CurrTelegram.CurrentCommand : "NO TELEGRAM",
                                                        (CurrTelegram != null) ? CurrTelegram.DebugStringRecieve : "");
                    break;

                case EBCCComunicationDebugTyp.ErrorOnPing:
                    data = string.Format("{0} '{1}' ({2}) ({3})"
                                                        , ErrorCode.DebugString(ResourcesManager)
                                                        , ErrorCode
                                                        , (CurrTelegram != null) ? CurrTelegram.CurrentCommand : "NO TELEGRAM"
                                                        , (CurrTelegram != null) ? CurrTelegram.DebugStringRecieve : "");
                    break;
            }

            // The event and the log are checked apart, so both can fire for one call.
            if (IsAttachedDebugger)
            {
                var arg = new EABCCPortEventArgs(DateTime.Now,
                                                  this.ServiceContext.Name,
                                                  typ,
                                                  message,
                                                  portDebugString,
                                                  data,
                                                  ElapsedTimeString, this.ErrorCode, CurrentWriteAttempts, CurrentRepetition);
                RaiseDebugEvent(this, arg);
            }

            // Logging needs a level at or below Debug, which matches the early-return check above.
            if (IsAttachedLogger && (int)Logger.LogLevel <= (int)LogLevel.Debug)
            {
                Logger.Debug(this.ServiceContext, message, portDebugString, data, string.Format("ERR:{0}", ErrorCode),
                                                                                   string.Format("WA:{0}", CurrentWriteAttempts),
                                                                                   string.Format("RT:{0}", CurrentRepetition));
            }
        }

        /// <summary>
        /// Schreibt eine unbekannte Exception in den Log
        /// </summary>
        /// <param name="typ"></param>
        /// <param name="errorMessage"></param>
        [DebuggerStepThrough]
        protected virtual void FireUnknowExceptionEvent(EBCCComunicationDebugTyp typ, string errorMessage)
        {
            // The debug event always runs first. The exception text is logged at every level below
            // Fatal.
            FireDebugEvent(typ);
            if (IsAttachedLogger && ((int)Logger.LogLevel < (int)LogLevel.Fatal))
            {
                Logger.ErrorException(this.ServiceContext, errorMessage);
            }
        }

        #endregion DebugEvents

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised after the setters of this class and the port classes (woven by PropertyChanged.Fody).
        /// </summary>
        protected void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion INotifyPropertyChanged
    }

    /// <summary>
    /// Snapshot of one debug event. The counters and error code are the values at the moment it
    /// fired.
    /// </summary>
    public class EABCCPortEventArgs : EventArgs
    {
        public EABCCPortEventArgs(DateTime time, string context, EBCCComunicationDebugTyp typ, string message, string port, string data, string elapsedTime, EBCCCommunicationErrors errorCode,
                                  int writeAttempts, int repetition)
        {
            this.Time = time;
            this.Context = context;
            this.Typ = typ;
            this.Message = message;
            this.Port = port;
            this.Data = data;
            this.ElapsedTime = elapsedTime;
            this.ErrorCode = errorCode;
            this.WriteAttempts = writeAttempts;
            this.Repetition = repetition;
        }

        public int WriteAttempts { get; protected set; }
        public int Repetition { get; protected set; }

        /// <summary>
        /// Gets the Debugtime
        /// </summary>
        public DateTime Time { get; protected set; }

        /// <summary>
        /// Gets the DebugContext
        /// </summary>
        public string Context { get; protected set; }

        /// <summary>
        /// Gets the Debugtype
        /// </summary>
        public EBCCComunicationDebugTyp Typ { get; protected set; }

        /// <summary>
        /// Gets the Debug-Message
        /// </summary>
        public string Message { get; protected set; }

        /// <summary>
        /// Gets the Debug-Port
        /// </summary>
        public string Port { get; protected set; }

        /// <summary>
        /// Gets the Debug-Data
        /// </summary>
        public string Data { get; protected set; }

        /// <summary>
        /// Gets the Debug-ElapsedTime
        /// </summary>
        public string ElapsedTime { get; protected set; }

        /// <summary>
        /// Gets Port Error Code/Status
        /// </summary>
        public EBCCCommunicationErrors ErrorCode { get; protected set; }
    }
}
