namespace MeldaTra.Trace.Attributes
{
    /// <summary>
    /// How much of a traced class or property is traced.
    /// </summary>
    public enum EBCTraceLevel
    {
        full
    }
}
