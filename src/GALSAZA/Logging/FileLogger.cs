/*
 * Appends pipe-separated log lines to a text file named for the day, in the common documents
 * folder. The constructor fixes the file path, fills LogEntrys with six columns and writes a
 * header block whose caption row lists those columns. WriteLogEntry builds each line in a reused
 * StringBuilder under an instance lock, walking LogEntrys in order. WriteToFile then appends the
 * text under a static lock shared by all instances. File.AppendAllText opens and closes the file
 * on every write.
 */
using MeldaTra.Factory.Contracts;
using MeldaTra.Logging.Bases;
using MeldaTra.Logging.Entries;
using MeldaTra.Logging.Enums;
using System;
using System.Text;
using System.IO;

namespace GALSAZA.Logging
{
	public class FileLogger : CBCLLoggerBase
	{
		/// <summary>
		/// Static, so appends from every FileLogger instance are serialized, including several
		/// instances that write to the same daily file.
		/// </summary>
		private static object _locWriteToFile = new object();
		/// <summary>
		/// Per instance; guards _logBuilder, which is shared between calls.
		/// </summary>
		private object _locLogBuilder = new object();
		private string _logPathFileName;
		private string _logFileVersion = "1";
		private string _logSeparator = "|";
		private string _logDataSeparator = "|";

		private string _logfilePath;
		private string _logFileName;

		private StringBuilder _logBuilder;

		private StreamWriter _fsStream;

		public FileLogger()
			: base()
		{
			_logfilePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
			// The date is taken once here, so an instance keeps writing to the file of the day it
			// was created, even after midnight.
			_logFileName = string.Format("LOG {0}.log", DateTime.Now.ToString("yyyyMMdd"));
			_logPathFileName = Path.Combine(_logfilePath, _logFileName);

			_logBuilder = new StringBuilder();

			// The order of these additions is the column order, both in the header captions and in
			// every entry line.
			LogEntrys = new System.Collections.ObjectModel.Collection<EBCLLoggerLogEntries>();
			LogEntrys.Add(EBCLLoggerLogEntries._008_ServiceID);
			LogEntrys.Add(EBCLLoggerLogEntries._009_ServiceThreadID);
			LogEntrys.Add(EBCLLoggerLogEntries._001_LogLevel);
			LogEntrys.Add(EBCLLoggerLogEntries._012_DateTime);
			LogEntrys.Add(EBCLLoggerLogEntries._013_Message);
			LogEntrys.Add(EBCLLoggerLogEntries._014_Data);

			// Must run after LogEntrys is filled, because the captions are read from it.
			WriteHeader();
		}

		~FileLogger()
		{

		}

		protected override void Dispose(bool disposing)
		{
			if (!IsDisposed)
			{
				if (disposing)
				{
					// Only the stream is released here, and only when disposing is true.
					if (_fsStream != null)
					{
						_fsStream.Close();
						_fsStream.Dispose();
					}
				}
			}
		}

		private bool WriteHeader()
		{
			StringBuilder sbCaption = new StringBuilder();
			StringBuilder sbHeader = new StringBuilder();

			string seperator = _logSeparator;

			// Column Captions
			int captioncnt = LogEntrys.Count;
			int i = 0;

			foreach (EBCLLoggerLogEntries entry in LogEntrys)
			{
				i++;
				// The last caption gets no separator: with the six columns above, i reaches 6 at
				// _014_Data, giving six names joined by five pipes.
				if (i == captioncnt) seperator = "";
				sbCaption.AppendFormat("{0}{1}", entry, seperator);
			}

			int headerlenght = sbCaption.Length;
			// The dash rule is exactly as wide as the caption row.
			string headerline = new String('-', headerlenght);

			// Start Line
			sbHeader.AppendLine(headerline);
			sbHeader.AppendLine(headerline);
			sbHeader.AppendLine("LOGGER START " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,ffff"));
			sbHeader.AppendLine(headerline);
			sbHeader.AppendLine(sbCaption.ToString());
			sbHeader.AppendLine(headerline);

			return this.WriteToFile(sbHeader.ToString());
		}

		/// <summary>
		/// Returns true whenever it returns; an exception from AppendAllText propagates.
		/// AppendAllText creates the file if it does not exist.
		/// </summary>
		private bool WriteToFile(string logwrite)
		{
			lock (_locWriteToFile)
			{
				File.AppendAllText(_logPathFileName, logwrite);

			}

			return true;
		}

		protected override bool WriteLogEntry(EBCLLogLevel level, IBCFServiceContext service, string message, params object[] logdata)
		{
			lock (_locLogBuilder)
			{

				// Needed because the builder is reused; without it, each line would repeat every
				// earlier one.
				_logBuilder.Clear();

				foreach (EBCLLoggerLogEntries entry in LogEntrys)
				{
					switch (entry)
					{
						// Only entries that are present in LogEntrys are written. An entry with no
						// matching case adds nothing, not even a separator.
						case EBCLLoggerLogEntries._000_Ver:
							_logBuilder.AppendFormat("{0}{1}", _logFileVersion, _logSeparator);
							break;
						case EBCLLoggerLogEntries._001_LogLevel:
							_logBuilder.AppendFormat("{0}{1}", level, _logSeparator);

							break;
						case EBCLLoggerLogEntries._002_ApplicationName:
							if (AppContext != null) _logBuilder.AppendFormat("{0}{1}", AppContext.Name, _logSeparator);
							else _logBuilder.AppendFormat("{0}{1}", "NULL", _logSeparator);

							break;
						case EBCLLoggerLogEntries._003_ApplicationVersion:
							if (AppContext != null) _logBuilder.AppendFormat("{0}{1}", AppContext.Version, _logSeparator);
							else _logBuilder.AppendFormat("{0}{1}", "NULL", _logSeparator);

							break;
						case EBCLLoggerLogEntries._004_ApplicationID:
							if (AppContext != null) _logBuilder.AppendFormat("{0}{1}", AppContext.ProzessId, _logSeparator);
							else _logBuilder.AppendFormat("{0}{1}", "NULL", _logSeparator);

							break;
						case EBCLLoggerLogEntries._005_ApplicationThreadID:
							if (AppContext != null) _logBuilder.AppendFormat("{0}{1}", AppContext.ThreadId, _logSeparator);
							else _logBuilder.AppendFormat("{0}{1}", "NULL", _logSeparator);

							break;
						case EBCLLoggerLogEntries._006_ServiceName:
							if (service != null) _logBuilder.AppendFormat("{0}{1}", service.Name, _logSeparator);
							else _logBuilder.AppendFormat("{0}{1}", "NULL", _logSeparator);

							break;
						case EBCLLoggerLogEntries._007_ServiceVersion:
							if (service != null) _logBuilder.AppendFormat("{0}{1}", service.Version, _logSeparator);
							else _logBuilder.AppendFormat("{0}{1}", "NULL", _logSeparator);

							break;
						case EBCLLoggerLogEntries._008_ServiceID:
							if (service != null) _logBuilder.AppendFormat("{0}{1}", service.ProzessId, _logSeparator);
							else _logBuilder.AppendFormat("{0}{1}", "NULL", _logSeparator);

							break;
						case EBCLLoggerLogEntries._009_ServiceThreadID:
							if (service != null) _logBuilder.AppendFormat("{0}{1}", service.ThreadId, _logSeparator);
							else _logBuilder.AppendFormat("{0}{1}", "NULL", _logSeparator);

							break;
						case EBCLLoggerLogEntries._012_DateTime:
							_logBuilder.AppendFormat("{0}{1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss,ffff"), _logSeparator);

							break;
						case EBCLLoggerLogEntries._013_Message:
							_logBuilder.AppendFormat("{0}{1}", message, _logSeparator);

							break;
						case EBCLLoggerLogEntries._014_Data:
							// With logdata {a, b} this writes "a|b|". An empty array writes just
							// "|". A null array writes nothing for the column.
							if (logdata != null)
							{
								int datacnt = logdata.Length;
								int itemNo = 0;
								string seperator = _logDataSeparator;
								foreach (var data in logdata)
								{
									itemNo++;
									if (itemNo == datacnt)
									{
										seperator = "";
									}

									_logBuilder.AppendFormat("{0}{1}", data, seperator);
								}
								_logBuilder.Append(_logSeparator);
							}
							break;
					}
				}

				// Every field is followed by _logSeparator, so entry lines end with a trailing
				// pipe, unlike the caption row.
				_logBuilder.AppendLine();

				// Called while _locLogBuilder is still held, so building and appending one line
				// are not interleaved with another call on this instance.
				return this.WriteToFile(_logBuilder.ToString());

			}
		}

	}
}
