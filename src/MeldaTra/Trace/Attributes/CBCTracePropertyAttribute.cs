using System;

namespace MeldaTra.Trace.Attributes
{
    /// <summary>
    /// Marks a property for tracing with the given level.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class CBCTracePropertyAttribute : Attribute
    {
        public CBCTracePropertyAttribute(EBCTraceLevel tracingLevel)
        {
            this.TracingLevel = tracingLevel;
        }

        public EBCTraceLevel TracingLevel { get; private set; }
    }
}
