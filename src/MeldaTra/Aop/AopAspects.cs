using System;
using PostSharp.Extensibility;

namespace MeldaTra.Aop
{
    // The project's own aspects. PostSharp weaves nothing in this build; the notify aspects are woven
    // by PropertyChanged.Fody (FodyWeavers.xml), the others only mark the
    // members and carry the values their uses set.

    /// <summary>
    /// Runs the marked method on the GUI thread of its control.
    /// </summary>
    public sealed class GuiThreadAspectAttribute : MulticastAttribute
    {
    }

    /// <summary>
    /// Runs the marked method on the GUI thread.
    /// </summary>
    public sealed class GuiThreadAttribute : MulticastAttribute
    {
    }

    /// <summary>
    /// Detail of the trace written by TraceAspect.
    /// </summary>
    public enum eTraceConfig
    {
        Normal,
        Detail
    }

    /// <summary>
    /// Traces entry and exit of the marked method.
    /// </summary>
    public sealed class TraceAspectAttribute : MulticastAttribute
    {
        public TraceAspectAttribute()
        {
            TraceConfig = eTraceConfig.Normal;
        }

        public TraceAspectAttribute(eTraceConfig traceConfig)
        {
            TraceConfig = traceConfig;
        }

        public eTraceConfig TraceConfig { get; private set; }
    }

    /// <summary>
    /// Marks a measurement value that is written to the report, with its report text.
    /// </summary>
    public sealed class BCPReportAttribute : MulticastAttribute
    {
        public BCPReportAttribute(string description)
        {
            Description = description;
        }

        public string Description { get; private set; }
    }

    /// <summary>
    /// Logs every write through the marked setter.
    /// </summary>
    public sealed class IoLoggingMixInAttribute : MulticastAttribute
    {
    }

    /// <summary>
    /// Runs the marked progress method on the thread of the progress form.
    /// </summary>
    public sealed class MethodImpl_ProgressAttribute : MulticastAttribute
    {
    }

    /// <summary>
    /// Raises the change notification after the marked setter.
    /// </summary>
    public sealed class NotifyChangedAttribute : MulticastAttribute
    {
    }

    /// <summary>
    /// Raises PropertyChanged for the properties of the marked class.
    /// </summary>
    public sealed class NotifyPropertyChangedAttribute : MulticastAttribute
    {
    }

    /// <summary>
    /// Takes the marked method out of the logging and exception handling aspects.
    /// </summary>
    public sealed class SuppressLoggingAndExceptionHandlingAttribute : MulticastAttribute
    {
    }

    /// <summary>
    /// Records execution information of the methods of the marked class.
    /// </summary>
    public sealed class MethodExecutionInfoAspectAttribute : MulticastAttribute
    {
    }
}

namespace MeldaTra.Aop.Aop
{
    /// <summary>
    /// Raises the change notification and the success hook after the marked property is set.
    /// </summary>
    public sealed class OnSuccessHookExcuteAttribute : MulticastAttribute
    {
    }
}

namespace MeldaTra.Aop.Aspects
{
    /// <summary>
    /// Module versions a value needs.
    /// </summary>
    public enum EModulVersion
    {
        SOTNR,
        STM3
    }

    /// <summary>
    /// Marks a member that only exists from the given module versions on.
    /// </summary>
    public sealed class CBooleanEvolveRequiredAttribute : MulticastAttribute
    {
        public CBooleanEvolveRequiredAttribute(params EModulVersion[] modulVersions)
        {
            ModulVersions = modulVersions;
        }

        public EModulVersion[] ModulVersions { get; private set; }
    }

    /// <summary>
    /// Marks a member that may only be read, not changed by the user.
    /// </summary>
    public sealed class ReadOnlyCoreAttribute : MulticastAttribute
    {
    }

    /// <summary>
    /// Names the properties the marked property depends on.
    /// </summary>
    public sealed class DependentOnAttribute : MulticastAttribute
    {
        public DependentOnAttribute(params string[] dependencies)
        {
            Dependencies = dependencies;
        }

        public string[] Dependencies { get; private set; }
    }

    /// <summary>
    /// Aspects used while developing the parameter buffers.
    /// </summary>
    public static class MulticastDev
    {
        /// <summary>
        /// Controls the parameter buffer around the marked setter.
        /// </summary>
        public sealed class BufferControlAspectAttribute : MulticastAttribute
        {
        }
    }

    /// <summary>
    /// Aspects used while debugging.
    /// </summary>
    public static class MulticastDebug
    {
        /// <summary>
        /// Debug output for the marked setter.
        /// </summary>
        public sealed class ANCLargeMulticastDebuggerAttribute : MulticastAttribute
        {
        }
    }
}

namespace MeldaTra.Aop.Aspects.Logging
{
    /// <summary>
    /// Logs the entry into the marked member with the given text.
    /// </summary>
    public sealed class LogAttribute : MulticastAttribute
    {
        public string EntryText { get; set; }
    }
}

namespace MeldaTra.Aop.Aspects.Obsolete
{
    /// <summary>
    /// Breaks into the debugger when the marked method is entered.
    /// </summary>
    public sealed class CBBreakpointAttribute : MulticastAttribute
    {
    }
}

namespace MeldaTra.Aop.Core.Aspects.Logging
{
    /// <summary>
    /// Logs the calls of the marked members; ProfileArgs names the arguments to profile.
    /// </summary>
    public sealed class LogAspectAttribute : MulticastAttribute
    {
        public string ProfileArgs { get; set; }
    }
}

namespace MeldaTra.Aop.Logging.Contracts
{
    /// <summary>
    /// Kind of message published by a setter.
    /// </summary>
    public enum EventMessageType
    {
        IsSetOf
    }

    /// <summary>
    /// Publishes a message for the named property each time the marked setter runs.
    /// </summary>
    public sealed class PublishAttribute : MulticastAttribute
    {
        public PublishAttribute(string propertyName, EventMessageType messageType)
        {
            PropertyName = propertyName;
            MessageType = messageType;
        }

        public string PropertyName { get; private set; }

        public EventMessageType MessageType { get; private set; }
    }
}

namespace MeldaTra.Aop.Exceptions
{
    /// <summary>
    /// Logs the exceptions that leave the members of the marked class.
    /// </summary>
    public sealed class ExceptionLogAttribute : MulticastAttribute
    {
    }
}

namespace MeldaTra.Aop.AOPs.FormLogger
{
    /// <summary>
    /// Traces the marked form method.
    /// </summary>
    public sealed class TraceAttribute : MulticastAttribute
    {
    }
}

namespace MeldaTra.Aop.Behavior
{
    /// <summary>
    /// Raises PropertyChanged after the setters of the classes it is multicast to.
    /// </summary>
    public sealed class AOPNotifyPropertyChangedAttribute : MulticastAttribute
    {
        public LaosInheritPolicy InheritPolicy { get; set; }

        public MulticastInheritance Inheritance { get; set; }
    }

    /// <summary>
    /// Like AOPNotifyPropertyChanged, but raises only when the value really changes.
    /// </summary>
    public sealed class AOPNotifyPropertyChangedCheckedAttribute : MulticastAttribute
    {
        public LaosInheritPolicy InheritPolicy { get; set; }

        public MulticastInheritance Inheritance { get; set; }
    }
}

namespace MeldaTra.Aop.Threading
{
    /// <summary>
    /// Invokes the marked members through the current synchronization context.
    /// </summary>
    public sealed class AOPThreadingOnSynchronizationContextInvokeAttribute : MulticastAttribute
    {
    }

    /// <summary>
    /// Invokes the marked members on the GUI thread.
    /// </summary>
    public sealed class AOPThreadingOnGuiThreadInvokeAttribute : MulticastAttribute
    {
        public LaosInheritPolicy InheritPolicy { get; set; }

        public MulticastInheritance Inheritance { get; set; }
    }
}

namespace MeldaTra.Aop.Attribute
{
    /// <summary>
    /// Raises PropertyChanged for the properties of the marked class.
    /// </summary>
    public sealed class ABCAspectNotifyPropertyChangedAttribute : MulticastAttribute
    {
    }
}

namespace MeldaTra.Aop.Attribute.Diagnostic
{
    /// <summary>
    /// Names the device interface a measurement task class belongs to.
    /// </summary>
    public sealed class MeasTaskAttribute : MulticastAttribute
    {
        public MeasTaskAttribute(Type deviceType)
        {
            DeviceType = deviceType;
        }

        public Type DeviceType { get; private set; }
    }
}

namespace MeldaTra.PostSharp.Aspects
{
    /// <summary>
    /// Keeps the marked method off the main thread.
    /// </summary>
    public sealed class DoNotUseMainThreadAttribute : MulticastAttribute
    {
    }

    /// <summary>
    /// Keeps the marked method off the UI thread.
    /// </summary>
    public sealed class DoNotUiThreadAttribute : MulticastAttribute
    {
    }
}

namespace MeldaTra.IO.BlackBox
{
    /// <summary>
    /// Records the calls of the marked method in the black box.
    /// </summary>
    public sealed class BlackBoxAspectAttribute : MulticastAttribute
    {
    }
}

namespace MeldaTra.Utilities
{
    /// <summary>
    /// Raises the PropertyChanged event after the marked property is set.
    /// </summary>
    public sealed class NotifyPropertyChangedEventAttribute : MulticastAttribute
    {
    }

    /// <summary>
    /// Runs the marked method asynchronously.
    /// </summary>
    public sealed class AsyncExecutionAspectAttribute : MulticastAttribute
    {
    }
}

namespace MeldaTra.Helpers
{
    /// <summary>
    /// Guards the marked event handler.
    /// </summary>
    public sealed class BCEventAspectAttribute : MulticastAttribute
    {
    }
}

namespace GALSAZA.AopCommand
{
    /// <summary>
    /// Steps through the marked method in the debugger.
    /// </summary>
    public sealed class DebuggerStepThroughAttribute : MulticastAttribute
    {
    }
}
