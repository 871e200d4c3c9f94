/*
 * Names the fields of a log entry. The first fifteen members are generic names. The later groups
 * list the columns of the file, packaging and COM loggers, and each group has its own spelling for
 * the same kinds of field.
 */
namespace MeldaTra.Logging.Entries
{
    public enum EBCLLoggerLogEntries
    {
        /// <summary>
        /// Values are implicit and count up from 0 across all groups, so inserting a member changes
        /// the number of every member after it.
        /// </summary>
        LOGVERSION,
        LEVEL,
        CONTEXTNAME,
        CONTEXTVERSION,
        CONTEXTPROZESSID,
        CONTEXTTHREADID,
        PARENTNAME,
        PARENTVERSION,
        PARENTPROZESSID,
        PARENTTHREADID,
        MODUL,
        FUNCTION,
        DATETIME,
        MESSAGE,
        DATA,

        // FileLogger columns
        _000_Ver,
        _001_LogLevel,
        _002_ApplicationName,
        _003_ApplicationVersion,
        _004_ApplicationID,
        _005_ApplicationThreadID,
        _006_ServiceName,
        _007_ServiceVersion,
        _008_ServiceID,
        _009_ServiceThreadID,
        /// <summary>
        /// The prefix numbers skip 010 and 011.
        /// </summary>
        _012_DateTime,
        _013_Message,
        _014_Data,

        // PackagingLogger columns
        ProtocolVersion,
        Severity,
        AModulName,
        AModuleVers,
        AProcessId,
        AThreadId,
        SModulName,
        SModuleVers,
        SProcessId,
        SThreadId,
        TimeStamp,
        Message,
        LogData,

        // ComLogger columns
        HeaderComLoggerVersion,
        LogLevel,
        ContextProzessName,
        ContextProzessVersion,
        ContextProzessId,
        ContextProzessThreadId,
        ContextClassName,
        ContextClassVersion,
        ContextClassId,
        ContextClassThreadId,
        LogTimeStamp,
        LogMessage
    }
}
