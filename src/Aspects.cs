using MeldaTra.Aop.Behavior;
using MeldaTra.Aop.Threading;
using PostSharp.Extensibility;

[assembly: AOPNotifyPropertyChanged(InheritPolicy = LaosInheritPolicy.Explicit, Inheritance = MulticastInheritance.Multicast)]
[assembly: AOPNotifyPropertyChangedChecked(Inheritance = MulticastInheritance.Multicast, InheritPolicy = LaosInheritPolicy.Explicit)]

[assembly: AOPThreadingOnSynchronizationContextInvoke]
[assembly: AOPThreadingOnGuiThreadInvoke(InheritPolicy = LaosInheritPolicy.Explicit, Inheritance = MulticastInheritance.Multicast)]
