/*
 * Declares the logging service contract: a settable severity threshold, an output file name, and
 * one method per severity from Trace to Fatal. Each method takes a service context, a message and
 * optional data.
 */
using MeldaTra.Factory.Contracts;
using MeldaTra.Logging.Entries;
using MeldaTra.Logging.Enums;
using System.Diagnostics.Contracts;

namespace MeldaTra.Logging.Contracts
{
    public interface IBCLLogger : IBCFService
    {
        EBCLLogLevel LogLevel { get; set; }

        string LogFileName { get; set; }

        void Trace(IBCFServiceContext service, string message, params object[] logdata);

        void Debug(IBCFServiceContext service, string message, params object[] logdata);

        void Info(IBCFServiceContext service, string message, params object[] logdata);

        void Error(IBCFServiceContext service, string message, params object[] logdata);

        void Fatal(IBCFServiceContext service, string message, params object[] logdata);

        /// <summary>
        /// Unlike Error and Fatal, these two take no data arguments; the base class logs them at
        /// Error and Fatal level.
        /// </summary>
        void ErrorException(IBCFServiceContext service, string message);

        void FatalException(IBCFServiceContext service, string message);
    }
}
