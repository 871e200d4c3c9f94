// Stand-in for PostSharp (compile-time aspect weaver, not served here): namespaces that files of the tree
// import but take no type from; nothing is woven.
namespace PostSharp.Aspects.Dependencies { }
namespace PostSharp.Constraints { }
namespace PostSharp.Patterns.Collections { }
namespace PostSharp.Patterns.Contracts { }
namespace PostSharp.Patterns.Model { }
namespace PostSharp.Reflection { }
namespace PostSharp.Serialization { }
