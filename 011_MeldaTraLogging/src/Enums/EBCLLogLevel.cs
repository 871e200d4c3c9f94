namespace MeldaTra.Logging.Enums
{
    /// <summary>
    /// The comparisons depend on this order. Off must stay last so it can suppress Fatal.
    /// </summary>
    public enum EBCLLogLevel
    {
        Trace,
        Debug,
        Info,
        Warning,
        Error,
        Fatal,
        Off
    }
}
