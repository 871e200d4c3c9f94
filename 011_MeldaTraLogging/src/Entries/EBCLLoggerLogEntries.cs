namespace MeldaTra.Logging.Entries
{
    /// <summary>
    /// These values name the fields of one log entry, listed in the order they are declared.
    /// </summary>
    public enum EBCLLoggerLogEntries
    {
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
        DATA
    }
}
