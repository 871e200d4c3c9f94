using System;

namespace MeldaTra.Trace.Attributes
{
    /// <summary>
    /// Marks a class for tracing with the given level.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class CBCTraceClasAttribute : Attribute
    {
        public CBCTraceClasAttribute(EBCTraceLevel tracingLevel)
        {
            this.TracingLevel = tracingLevel;
        }

        public EBCTraceLevel TracingLevel { get; private set; }
    }
}
