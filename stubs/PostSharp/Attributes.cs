// Stand-in for PostSharp (compile-time aspect weaver, not served here): only the aspect attributes that the
// tree's files set from PostSharp namespaces; they mark code and nothing is woven.
using System;
using PostSharp.Extensibility;

namespace PostSharp.Patterns.Diagnostics
{
    /// <summary>Traces entry and exit of the marked members.</summary>
    public sealed class LogAttribute : MulticastAttribute
    {
    }

    /// <summary>Logs the exceptions that leave the marked members.</summary>
    public sealed class LogExceptionAttribute : MulticastAttribute
    {
    }

    /// <summary>Traces the marked members.</summary>
    public sealed class TraceAttribute : MulticastAttribute
    {
    }
}

namespace PostSharp.Patterns.Threading
{
    /// <summary>Runs the marked method on the thread of its object's synchronization context.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class DispatchedAttribute : Attribute
    {
    }

    /// <summary>Lets one thread at a time into the marked members.</summary>
    public sealed class SynchronizedAttribute : MulticastAttribute
    {
    }
}

namespace PostSharp.Aspects.Advices
{
    /// <summary>Runs the marked method by BeginInvoke on the control's thread.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class BeginInvokeBooleanAttribute : Attribute
    {
        public bool ForceOnMainThread { get; set; }
    }

    /// <summary>Intercepts the marked event handler.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class EventInterceptor3Attribute : Attribute
    {
    }

    /// <summary>Advice on the marked method that shows the current channel.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class ShowCurrentChanelAdviceAttribute : Attribute
    {
    }
}
