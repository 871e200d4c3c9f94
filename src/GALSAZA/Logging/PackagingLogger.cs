using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MeldaTra.Factory.Contracts;
using MeldaTra.Logging.Bases;
using MeldaTra.Logging.Entries;
using MeldaTra.Logging.Enums;
using MeldaTra.Utilities.File;
using MeldaTra.Utilities.Format;

namespace GALSAZA.Logging
{
public class PackagingLogger : CBCLLoggerBase
{
	bool _noEntrys = true;
	private readonly object _locLogBuilder = new object();
	private readonly object _locLogQueue = new object();
	private readonly Queue<string> _logQueue = new Queue<string>();
	private readonly ManualResetEventSlim _enQueueResetEvent = new ManualResetEventSlim(false);

	private string _logFileName, _logPathFileName, _logfilePath;
	private StringBuilder _logBuilder;
	private PackagePart _logPart;
	private Stream _logStream;
	private StreamWriter _logStringWriter;
	private Package _logfilePackage;
	private const string LogDataSeparator = "|";
	private const string LogFileVersion = "1";
	private const string LogSeparator = "|";
	private Task _logTask;
	private bool _needStop;

	#region Overrides of CBCLLoggerBase

	/// <summary>
	/// Setting the file name starts the writer task, which opens that file.
	/// </summary>
	public override string LogFileName
	{
		get => base.LogFileName;
		set
		{
			base.LogFileName = value;
			_logTask = Task.Factory.StartNew(LoggerTask);
		}
	}

	/// <summary>
	/// Diese Methode ist für die eigentliche Initialisierung der Instanz zuständig und muss von allen
	/// abgeleiteten Klassen implementiert werden.
	/// </summary>
	protected override void InitializeInternal()
	{
		_logBuilder = new StringBuilder();
		// Sets the default column order for every entry and for the header line.
		LogEntrys = new Collection<EBCLLoggerLogEntries>
					{
						EBCLLoggerLogEntries.Severity, //1
						EBCLLoggerLogEntries.TimeStamp, //12
						EBCLLoggerLogEntries.Message, //13
						EBCLLoggerLogEntries.LogData //14
					};
	}

	#endregion

	#region <Dispose-Pattern>

	/// <summary>
	/// Finalisiert die Instanz wenn zuvor mit <see cref="IBCObject.Dispose"/> das Dispose-Pattern angewendet wurde.
	/// </summary>
	~PackagingLogger()
	{
		Dispose(true);
	}

	/// <summary>
	/// Behandelt den Part eines generischen Dispose-Patterns das für diese Klasse benötigt wird.
	/// </summary>
	/// <param name="disposing">Gibt an ob Managed Ressourcen verwaltet werden müssen.</param>
	protected override void Dispose(bool disposing)
	{
		if (IsDisposed)
			return;

		if (disposing)
		{
			IsDisposed = true;
			if (_logTask != null)
			{
				// The stop flag must be set before the event is signalled, otherwise the task
				// could wake, see no stop and wait again forever.
				_needStop = true;
				_enQueueResetEvent.Set();
				// Blocks until CloseLogFile has flushed and closed the package, so the file is
				// complete when Dispose returns.
				_logTask.Wait();
				_logTask.Dispose();
			}
		}
	}

	#endregion

	#region private Methods for Task

	private void LoggerTask()
	{
		OpenCreateLogFile();
		WriteHeader();
		while (!_needStop)
		{
			// The event is reset before the queue is drained. An entry enqueued after the drain
			// sets it again, so Wait returns and that entry is not left waiting.
			_enQueueResetEvent.Reset();
			lock (_locLogQueue)
			{
				while (_logQueue.Count > 0)
				{
					// Runs on the background task, so the writer is only touched by this thread;
					// lines are written in enqueue order.
					_logStringWriter.WriteLine(_logQueue.Dequeue());
				}
			}
			// Sleeps until WriteLogEntry, WriteHeader or Dispose sets the event; after Dispose
			// sets it, the loop ends.
			_enQueueResetEvent.Wait();
		}
		// Entries queued between the last drain and the stop request are written here, so
		// nothing accepted before Dispose is lost.
		lock (_locLogQueue)
		{
			while (_logQueue.Count > 0)
				_logStringWriter.WriteLine(_logQueue.Dequeue());
		}
		CloseLogFile();
	}

	#endregion

	private void OpenCreateLogFile()
	{
		_logfilePath = string.Format(@"{0}{1}\{2}\", Path.GetTempPath(), "seldetec", "DigiControl");

		_logFileName = string.Format(@"{0}.DCAppSystLog", CBCUFormat.GetFormattedDateTime(DateTime.Now));
		_logPathFileName = _logfilePath + _logFileName;
		//Wenn eine Protokoll-Datei eingestellt wurde kann diese direkt verwendet werden
		if (LogFileName != null)
		{
			_logPathFileName = LogFileName;
		}

		//Wenn Datei existiert, Datei löschen wenn diese noch keine Daten enthält
		if (File.Exists(_logPathFileName))
		{
			var fileInfo = new FileInfo(_logPathFileName);
			// Only a zero-length file is removed; a non-empty file is opened with OpenOrCreate,
			// and a new part is added next to the existing ones.
			if (fileInfo.Length == 0)
			{
				File.Delete(_logPathFileName);
			}
			// A file with earlier parts holds data, so it is kept on close.
			else
				_noEntrys = false;
		}

		//Dateiname und Verzeichnis bestimmen
		_logFileName = Path.GetFileName(_logPathFileName);
		_logfilePath = Path.GetDirectoryName(_logPathFileName);
		CBCUFilePaths.CheckCreateDirectory(_logfilePath);

		//Part-Namen vergeben
		var partName = string.Format(@"Logger\log{0}.log", DateTime.Now.ToString("yyyyMMddhhmmssfff"));
		// CreatePartUri turns the relative name into a part URI that starts with a slash.
		var partPackageUri = PackUriHelper.CreatePartUri(new Uri(partName, UriKind.Relative));

		//Create our text logger part, and store a reference to it in a class-wide
		//variable

		_logfilePackage = Package.Open(_logPathFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);

		_logPart = _logfilePackage.CreatePart(partPackageUri, "text/plain", CompressionOption.Normal);
		_logStream = _logPart.GetStream(FileMode.Create, FileAccess.ReadWrite);
		_logStringWriter = new StreamWriter(_logStream);
	}

	private void CloseLogFile()
	{
		//Writer schließen
		if (_logStringWriter != null)
		{
			_logStringWriter.Flush();
			_logStringWriter.Dispose();
			_logStringWriter = null;
		}

		//Datei schließen
		if (_logPart != null)
		{
			_logPart.Package.Flush();
			_logPart.Package.Close();
		}
		// The flag is cleared by WriteLogEntry or for a file that already held parts, so a new file
		// holding nothing but the header is deleted on close.
		if (_noEntrys)
			File.Delete(_logPathFileName);

	}

	private void WriteHeader()
	{
		var builder = new StringBuilder();
		var header = new StringBuilder();

		var separator = LogSeparator;
		var count = LogEntrys.Count;
		var i = 0;
		foreach (var item in LogEntrys)
		{
			i++;
			// The last column gets no separator; for four columns the line reads
			// "Severity|TimeStamp|Message|LogData".
			if (i == count)
				separator = "";
			builder.AppendFormat("{0}{1}", item, separator);
		}

		// The dash line has the same length as the column line, 34 dashes for the four default
		// columns.
		var dashLine = new string('-', builder.Length);
		header.AppendLine(dashLine);
		header.AppendLine(dashLine);
		header.AppendLine("LOGGER START " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,ffff"));
		header.AppendLine(dashLine);
		header.AppendLine(builder.ToString());
		header.AppendLine(dashLine);

		// Enqueued without taking _locLogQueue. This is called from LoggerTask before its first
		// drain, so the header is the first line in the part.
		_logQueue.Enqueue(header.ToString());
		_enQueueResetEvent.Set();
	}

	#region Overrides of CBCLLoggerBase

	protected override bool WriteLogEntry(EBCLLogLevel level, IBCFServiceContext parent, string message, params object[] logdata)
	{
		// Guards the shared _logBuilder, so concurrent callers cannot mix their fields.
		lock (_locLogBuilder)
		{
			_logBuilder.Clear();

			//Logeinträge erzeugen
			foreach (var item in LogEntrys)
			{
				// Set inside the loop, so the flag stays true when LogEntrys is empty.
				_noEntrys = false;
				switch (item)
				{
					case EBCLLoggerLogEntries.ProtocolVersion:
						_logBuilder.AppendFormat("{0}{1}", LogFileVersion, LogDataSeparator);
						break;
					case EBCLLoggerLogEntries.Severity:
						_logBuilder.AppendFormat("{0}{1}", level, LogDataSeparator);
						break;
					case EBCLLoggerLogEntries.AModulName:
						_logBuilder.AppendFormat("{0}{1}", AppContext == null ? "NULL" : AppContext.Name, LogDataSeparator);
						break;
					case EBCLLoggerLogEntries.AModuleVers:
						_logBuilder.AppendFormat("{0}{1}", AppContext == null ? "NULL" : AppContext.Version, LogDataSeparator);
						break;
					case EBCLLoggerLogEntries.AProcessId:
						if (AppContext != null)
							_logBuilder.AppendFormat("{0}{1}", AppContext.ProzessId, LogDataSeparator);
						else
							_logBuilder.AppendFormat("{0}{1}", "NULL", LogDataSeparator);
						break;
					case EBCLLoggerLogEntries.AThreadId:
						if (AppContext != null)
							_logBuilder.AppendFormat("{0}{1}", AppContext.ThreadId, LogDataSeparator);
						else
							_logBuilder.AppendFormat("{0}{1}", "NULL", LogDataSeparator);
						break;
					case EBCLLoggerLogEntries.SModulName:
						_logBuilder.AppendFormat("{0}{1}", parent == null ? "NULL" : parent.Name, LogDataSeparator);
						break;
					case EBCLLoggerLogEntries.SModuleVers:
						_logBuilder.AppendFormat("{0}{1}", parent == null ? "NULL" : parent.Version, LogDataSeparator);
						break;
					case EBCLLoggerLogEntries.SProcessId:
						if (parent != null)
							_logBuilder.AppendFormat("{0}{1}", parent.ProzessId, LogDataSeparator);
						else
							_logBuilder.AppendFormat("{0}{1}", "NULL", LogDataSeparator);
						break;
					case EBCLLoggerLogEntries.SThreadId:
						if (parent != null)
							_logBuilder.AppendFormat("{0}{1}", parent.ThreadId, LogDataSeparator);
						else
							_logBuilder.AppendFormat("{0}{1}", "NULL", LogDataSeparator);
						break;
					case EBCLLoggerLogEntries.TimeStamp:
						_logBuilder.AppendFormat("{0}{1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,ffff"), LogDataSeparator);
						break;
					case EBCLLoggerLogEntries.Message:
						_logBuilder.AppendFormat("{0}{1}", message, LogDataSeparator);
						break;
					case EBCLLoggerLogEntries.LogData:
						if (logdata != null)
						{
							var cnt = logdata.Length;
							var i = 0;
							var seperator = LogSeparator;
							foreach (var sub in logdata)
							{
								// The items are joined by "|" with none after the last one, then a
								// single "|" closes the field; logdata {1, 2} gives "1|2|". A null
								// logdata adds nothing, not even the separator.
								i++;
								if (i == cnt)
								{
									seperator = "";
								}
								_logBuilder.AppendFormat("{0}{1}", sub, seperator);
							}
							_logBuilder.Append(LogSeparator);
						}
						break;
				}
			}

			lock (_locLogQueue)
			{
				_logQueue.Enqueue(_logBuilder.ToString());
			}
			_enQueueResetEvent.Set();

			return true;
		}
	}

	#endregion
}
}
