/*
 * Filters log calls by severity before any writing happens. Each public method compares its own
 * level with the shared _logLevel field and returns early when that setting is higher. Otherwise
 * it hands the call to the abstract WriteLogEntry, which a derived class implements to do the
 * actual writing. The level defaults to Debug and can be changed at any time through LogLevel.
 */
using System;
using System.Collections.ObjectModel;
using MeldaTra.Factory.Services;
using MeldaTra.Logging.Entries;
using MeldaTra.Logging.Enums;
using MeldaTra.Factory.Contracts;
using MeldaTra.Factory.Enums;
using MeldaTra.Logging.Contracts;

namespace MeldaTra.Logging.Bases
{
    [System.Serializable()]
    public abstract class CBCLLoggerBase : CBCFServiceBase, IBCLLogger
    {
        /// <summary>
        /// Called only after the level check has passed. Every caller here ignores the returned
        /// flag. Implementations must accept a null logdata, because ErrorException and
        /// FatalException pass null.
        /// </summary>
        protected abstract bool WriteLogEntry(EBCLLogLevel level, IBCFServiceContext service, string message, params object[] logdata);

        public virtual string LogFileName { get; set; }

        protected Collection<EBCLLoggerLogEntries> LogEntrys = new Collection<EBCLLoggerLogEntries>();

        /// <summary>
        /// With the Debug default, Trace calls are dropped until the level is lowered.
        /// </summary>
        private EBCLLogLevel _logLevel = EBCLLogLevel.Debug;

        /// <summary>
        /// Gibt das Level bzw. den Schweregrad des Logs an! 
        /// Trace (0), Debug (1), Info (2), Warn(3), Error (4), Fatal(5), Off(6)
        /// </summary>
        public virtual EBCLLogLevel LogLevel 
        { 
            get
            {
                return _logLevel;
            } 
            // The setter accepts any enum value. Setting Verbose (-1) lets every call through, and
            // Off (6) blocks all of them, since each method compares with >.
            set
            {
                _logLevel = value;
            }
        }

        public void Trace(IBCFServiceContext service, string message, params object[] logdata)
        {
            // An entry is written when the configured level is at or below its severity. With Info
            // (2) set, Trace (0) and Debug (1) return here, while Info, Error and Fatal are
            // written.
            if (_logLevel > EBCLLogLevel.Trace)
                return;

            WriteLogEntry(EBCLLogLevel.Trace, service, message, logdata);
        }

        public void Debug(IBCFServiceContext service, string message, params object[] logdata)
        {
            if (_logLevel > EBCLLogLevel.Debug)
                return;

            WriteLogEntry(EBCLLogLevel.Debug, service, message, logdata);
        }

        public void Info(IBCFServiceContext service, string message, params object[] logdata)
        {
            if (_logLevel > EBCLLogLevel.Info)
                return;

            WriteLogEntry(EBCLLogLevel.Info, service, message, logdata);
        }

        public void Error(IBCFServiceContext service, string message, params object[] logdata)
        {
            if (_logLevel > EBCLLogLevel.Error)
                return;

            WriteLogEntry(EBCLLogLevel.Error, service, message, logdata);
        }

        public void Fatal(IBCFServiceContext service, string message, params object[] logdata)
        {
            if (_logLevel > EBCLLogLevel.Fatal)
                return;

            WriteLogEntry(EBCLLogLevel.Fatal, service, message, logdata);
        }

        public void ErrorException(IBCFServiceContext service, string message)
        {
            if (_logLevel > EBCLLogLevel.Error)
                return;

            // Passing null sends a null array, not an empty one, to WriteLogEntry.
            WriteLogEntry(EBCLLogLevel.Error, service, message, null);
        }

        public void FatalException(IBCFServiceContext service, string message)
        {
            if (_logLevel > EBCLLogLevel.Fatal)
                return;

            WriteLogEntry(EBCLLogLevel.Fatal, service, message, null);
        }
    }
}
