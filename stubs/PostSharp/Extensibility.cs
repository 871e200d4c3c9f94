// Stand-in for PostSharp (compile-time aspect weaver, not served here): only the multicast attribute base
// and the enums that the tree's attributes name; nothing is woven.
using System;

namespace PostSharp.Extensibility
{
    /// <summary>Base of the aspect attributes: AttributeExclude takes a member out of an aspect set on its type.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
    public abstract class MulticastAttribute : Attribute
    {
        public bool AttributeExclude { get; set; }
    }

    public enum MulticastInheritance
    {
        None,
        Strict,
        Multicast
    }

    /// <summary>Inherit policy of the older (Laos) aspect attributes.</summary>
    public enum LaosInheritPolicy
    {
        None,
        Explicit
    }
}
