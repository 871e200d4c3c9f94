// Stand-in for PostSharp (compile-time aspect weaver, not served here): only the aspect argument types
// that the woven code in the tree builds by hand; nothing is woven.
namespace PostSharp.Aspects
{
    /// <summary>Arguments of an intercepted method.</summary>
    public abstract class Arguments
    {
    }

    /// <summary>What a woven method hands to its aspects: the instance and the arguments.</summary>
    public class MethodExecutionArgs
    {
        public MethodExecutionArgs(object instance, Arguments arguments)
        {
            Instance = instance;
            Arguments = arguments;
        }

        public object Instance { get; set; }

        public Arguments Arguments { get; set; }
    }
}

namespace PostSharp.Aspects.Internals
{
    /// <summary>The arguments of a woven one-argument method (a property setter's value).</summary>
    public sealed class Arguments<TArg0> : PostSharp.Aspects.Arguments
    {
        public TArg0 Arg0;
    }
}
