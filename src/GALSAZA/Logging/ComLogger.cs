/*
 * Writes log lines into a text part inside an Open Packaging (zip) file, with the slow file work
 * done on a background task. Assigning LogFileName stores the package path, resets the default
 * columns and starts LoggerTask. LoggerTask opens the package, queues a header, and then keeps
 * draining the string queue into the part. WriteLogEntry formats one line per call from the
 * selected column list, enqueues it and signals the task. Dispose(true) sets the stop flag, wakes
 * the task and waits for it, so queued lines are written before the package is closed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.IO.Packaging;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MeldaTra.Factory.Contracts;
using MeldaTra.Logging.Bases;
using MeldaTra.Logging.Entries;
using MeldaTra.Logging.Enums;

namespace GALSAZA.Logging
{
    public class ComLogger : CBCLLoggerBase
    {
        #region Fields

        /// <summary>
        /// Guards the shared _logBuilder, so concurrent WriteLogEntry calls cannot mix their lines.
        /// </summary>
        private readonly object _locLogBuilder = new object();
        /// <summary>
        /// Guards _logQueue, which caller threads fill and the background task empties.
        /// </summary>
        private readonly object _locLogQueue = new object();
        private string _logFileName;

        private readonly Queue<string> _logQueue = new Queue<string>();
        private string _logPathFileName;
        private string _logfilePath;
        /// <summary>
        /// Created by the LogFileName setter, so LogFileName must be assigned before any
        /// WriteLogEntry call.
        /// </summary>
        private StringBuilder _logBuilder;
        private PackagePart _logPart;
        private Stream _logStream;
        private StreamWriter _logStringWriter;
        private Package _logfilePackage;
        private const string LogDataSeparator = "|";

        /// <summary>
        /// Written as the value of the HeaderComLoggerVersion column.
        /// </summary>
        private const string LogFileVersion = "1";

        private const string LogSeparator = "|";
        /// <summary>
        /// Set whenever something is enqueued, so the task can wake before its one-second timeout.
        /// </summary>
        private readonly ManualResetEventSlim _enQueueResetEvent = new ManualResetEventSlim(false);
        private Task _logTask;
        private bool _needStop;

        #endregion Fields

        #region Constructors

        #endregion Constructors

        #region Properties

        /// <inheritdoc />
        public override string LogFileName
        {
            get => _logPathFileName;
            set
            {
                _logPathFileName = value;
                // Replaces any earlier column selection with timestamp, message and data, in that
                // order.
                _logBuilder = new StringBuilder();

                // Standard Log Entries setzen
                LogEntrys = new Collection<EBCLLoggerLogEntries>
                {
                    EBCLLoggerLogEntries.LogTimeStamp,
                    EBCLLoggerLogEntries.LogMessage,
                    EBCLLoggerLogEntries.LogData
                };
                // The task opens the package itself, so file errors occur on the task and not in
                // this setter.
                _logTask = Task.Factory.StartNew(LoggerTask);
            }
        }

        #endregion Properties

        #region Destructors

        /// <summary>
        /// Frees the native resources of the <see cref="ComLogger"/> instance
        /// </summary>
        ~ComLogger()
        {
            this.Dispose(false);
        }

        #endregion Destructors

        #region Methods

      
        #endregion Methods

    

        #region Base overrides

        /// <summary>
        /// Disposes the object
        /// </summary>
        /// <param name="disposing">Determines whether the object is beeing disposed from its own destructor or not.
        /// If true, the method has been called directly or indirectly by a user's code.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // A second Dispose call returns here, so the task is waited on at most once.
            if (this.IsDisposed) return;
            // The finalizer path passes false and does nothing more, so the task is stopped and
            // the package closed only by an explicit Dispose.
            if (disposing)
            {
                this.IsDisposed = true;
                if (_logTask != null)
                {
                    _needStop = true;
                    // Wakes the task at once instead of letting it wait up to a second, so Wait
                    // below returns soon after the queue is flushed.
                    _enQueueResetEvent.Set();
                    _logTask.Wait();
                    _logTask.Dispose();
                }
            }
        }

        private void LoggerTask()
        {
            OpenCreateLogFile();
            WriteHeader();
            while (!_needStop)
            {
                // Reset comes before the drain, so a Set from a writer during the drain is kept
                // and the next Wait returns at once instead of missing that entry for up to a
                // second.
                _enQueueResetEvent.Reset();
                lock (_locLogQueue)
                {
                    while (_logQueue.Count > 0)
                    {
                        _logStringWriter.WriteLine(_logQueue.Dequeue());
                    }
                }

                // Waits until a writer signals or one second passes, then checks _needStop again.
                _enQueueResetEvent.Wait(1000);
            }

            // Writes lines that were enqueued after the last drain but before the stop flag was
            // seen.
            lock (_locLogQueue)
            {
                while (_logQueue.Count > 0)
                {
                    _logStringWriter.WriteLine(_logQueue.Dequeue());
                }
            }

            CloseLogFile();
        }
        #endregion

        #region private Methods

        private void OpenCreateLogFile()
        {
            // The part name is built from the current time down to milliseconds, so each run adds
            // a separate part.
            var filename = $"ComLogger\\{DateTime.Now.ToString("yyyyMMddhhmmssfff")}.log";
            var logFileUri = PackUriHelper.CreatePartUri(new Uri(filename, UriKind.Relative));

            // A zero-length file is deleted so that Package.Open makes a new package instead of
            // opening the empty file. A file with content is opened, and the new part is added
            // next to the parts already in it.
            if (File.Exists(_logPathFileName))
            {
                if (new FileInfo(_logPathFileName).Length == 0)
                {
                    File.Delete(_logPathFileName);
                }
            }

            // FileShare.None keeps the package locked for the whole life of the task.
            _logfilePackage = Package.Open(_logPathFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite,
                FileShare.None);
            _logPart = _logfilePackage.CreatePart(logFileUri, "text/plain", CompressionOption.Normal);
            _logStream = _logPart.GetStream(FileMode.Create, FileAccess.ReadWrite);
            _logStringWriter = new StreamWriter(_logStream);
        }

        private void CloseLogFile()
        {
            if (_logStringWriter != null)
            {
                // Flushes the buffered text into the part stream before disposal. Disposing the
                // writer also closes that stream.
                _logStringWriter.Flush();
                _logStringWriter.Dispose();
                _logStringWriter = null;
            }
            if (_logPart != null)
            {
                _logPart.Package.Flush();
                // Closing the package writes the part into the file on disk. Lines kept only in
                // memory are lost if this step is not reached.
                _logPart.Package.Close();
            }
        }

        private void WriteHeader()
        {
            var headerWriter = new StringBuilder();
            var lineBuilder = new StringBuilder();
            var separator = LogSeparator;
            var anzahlEntrys = LogEntrys.Count;
            var act = 0;
            foreach (var logEntry in LogEntrys)
            {
                act++;
                // No separator follows the last column name. With the default columns the line is
                // "LogTimeStamp|LogMessage|LogData", which is 31 characters long.
                if (act == anzahlEntrys) separator = "";
                lineBuilder.AppendFormat("{0}{1}", logEntry, separator);
            }

            var length = lineBuilder.Length;
            // The dash rule matches the width of the column-name line, for example 31 dashes for
            // the default columns.
            string headerLine = new string('-', length);

            headerWriter.AppendLine(headerLine); 
            headerWriter.AppendLine(headerLine);
            headerWriter.AppendLine("COM LOGGER START " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,ffff"));
            headerWriter.AppendLine(headerLine);
            headerWriter.AppendLine(lineBuilder.ToString());
            headerWriter.AppendLine(headerLine);
            // The header goes through the same queue as the entries, so it is written before any
            // entry enqueued after it.
            lock (_locLogQueue)
                _logQueue.Enqueue(headerWriter.ToString());
            _enQueueResetEvent.Set();
        }

        #endregion

        /// <inheritdoc />
        protected override bool WriteLogEntry(EBCLLogLevel level, IBCFServiceContext parent, string message,
            params object[] logdata)
        {
            // The builder lock is held through the enqueue, so lines reach the queue in the same
            // order they were built. The queue lock is always taken inside the builder lock, never
            // the other way round.
            lock (_locLogBuilder)
            {
                _logBuilder.Clear();

                // Alle Log Entries des Loggers durchlaufen, LogEntry String bilden und an den LoggerWriter übergeben.
                foreach (var logEntry in LogEntrys)
                {
                    // Each handled column is followed by a separator, so every line ends with "|".
                    // Columns that no case handles add nothing.
                    switch (logEntry)
                    {
                        case EBCLLoggerLogEntries.HeaderComLoggerVersion:
                            _logBuilder.AppendFormat("{0}{1}", LogFileVersion, LogSeparator);
                            break;
                        case EBCLLoggerLogEntries.LogLevel:
                            _logBuilder.AppendFormat("{0}{1}", level, LogSeparator);
                            break;

                        // CONTEXT LOGGER PROZESS
                        case EBCLLoggerLogEntries.ContextProzessName:
                            // A missing AppContext or parent writes the literal "NULL", so the
                            // column count stays the same.
                            _logBuilder.AppendFormat("{0}{1}", AppContext != null ? AppContext.Name : "NULL",
                                LogSeparator);
                            break;
                        case EBCLLoggerLogEntries.ContextProzessVersion:
                            _logBuilder.AppendFormat("{0}{1}", AppContext != null ? AppContext.Version : "NULL",
                                LogSeparator);
                            break;
                        case EBCLLoggerLogEntries.ContextProzessId:
                            if (AppContext != null)
                                _logBuilder.AppendFormat("{0}{1}", AppContext.ProzessId, LogSeparator);
                            else
                                _logBuilder.AppendFormat("{0}{1}", "NULL", LogSeparator);
                            break;
                        case EBCLLoggerLogEntries.ContextProzessThreadId:
                            if (AppContext != null)
                                _logBuilder.AppendFormat("{0}{1}", AppContext.ThreadId, LogSeparator);
                            else
                                _logBuilder.AppendFormat("{0}{1}", "NULL", LogSeparator);
                            break;

                        // CONTEXT Logger CLASS
                        case EBCLLoggerLogEntries.ContextClassName:
                            _logBuilder.AppendFormat("{0}{1}", parent != null ? parent.Name : "NULL", LogSeparator);
                            break;
                        case EBCLLoggerLogEntries.ContextClassVersion:
                            _logBuilder.AppendFormat("{0}{1}", parent != null ? parent.Version : "NULL", LogSeparator);
                            break;
                        case EBCLLoggerLogEntries.ContextClassId:
                            if (parent != null) _logBuilder.AppendFormat("{0}{1}", parent.ProzessId, LogSeparator);
                            else _logBuilder.AppendFormat("{0}{1}", "NULL", LogSeparator);
                            break;
                        case EBCLLoggerLogEntries.ContextClassThreadId:
                            if (parent != null) _logBuilder.AppendFormat("{0}{1}", parent.ThreadId, LogSeparator);
                            else _logBuilder.AppendFormat("{0}{1}", "NULL", LogSeparator);
                            break;
                        case EBCLLoggerLogEntries.LogTimeStamp:
                            _logBuilder.AppendFormat("{0}{1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,ffff"), LogSeparator);
                            break;

                        // ENTRY 
                        case EBCLLoggerLogEntries.LogMessage:
                            _logBuilder.AppendFormat("{0}{1}", message, LogSeparator);
                            break;
                        case EBCLLoggerLogEntries.LogData:
                            // Data items are joined by "|" and one "|" closes the group. For data
                            // {5, "ok"} with message "Open", the default columns give
                            // "<timestamp>|Open|5|ok|". An empty array adds only "|", and null
                            // data adds nothing.
                            if (logdata != null)
                            {
                                var anzahlLogData = logdata.Length;
                                var actActLogData = 0;
                                var separator = LogSeparator;
                                foreach (var data in logdata)
                                {
                                    actActLogData++;
                                    if (actActLogData == anzahlLogData)
                                    {
                                        separator = "";
                                    }
                                    _logBuilder.AppendFormat("{0}{1}", data, separator);
                                }

                                _logBuilder.Append(LogSeparator);
                            }
                            break;
                    }
                }

                lock (_locLogQueue)
                    _logQueue.Enqueue(_logBuilder.ToString());
                // Signals after the queue lock is released, so the woken task can take that lock
                // at once.
                _enQueueResetEvent.Set();
                // Returns true once the line is queued, before it has been written to the file.
                return true;
            }
        }
    }
}
