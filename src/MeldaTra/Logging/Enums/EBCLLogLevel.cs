namespace MeldaTra.Logging.Enums
{
    /// <summary>
    /// The comparisons depend on this order. Off must stay last so it can suppress Fatal.
    /// </summary>
    public enum EBCLLogLevel
    {
        // Verbose and Failure only label measurement log entries; they stay outside 0..6, the
        // values the settings store.
        Failure = -2,
        Verbose = -1,
        Trace,
        Debug,
        Info,
        Information = Info,
        Warning,
        Error,
        Fatal,
        Off
    }
}
