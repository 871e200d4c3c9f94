using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;

namespace MeldaTra.UI.Binding
{
    /// <summary>
    /// Mono's Windows Forms binding reads a data source property again only on the source's
    /// "&lt;Property&gt;Changed" event, never on INotifyPropertyChanged (which the woven notify aspects
    /// raise). Registered at the program's start under Mono for the bound models, this gives them
    /// such an event per property, raised by their PropertyChanged; a
    /// change raised on a worker thread reaches the bound control on the control's thread.
    /// </summary>
    public sealed class BCUNotifyChangedEventsProvider : TypeDescriptionProvider
    {
        private BCUNotifyChangedEventsProvider(TypeDescriptionProvider parent)
            : base(parent)
        {
        }

        /// <summary>
        /// For the given model types and the types derived from them.
        /// </summary>
        public static void Register(params Type[] modelTypes)
        {
            if (Type.GetType("Mono.Runtime") == null)
                return;
            foreach (Type type in modelTypes)
                TypeDescriptor.AddProvider(new BCUNotifyChangedEventsProvider(TypeDescriptor.GetProvider(type)), type);
        }

        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
        {
            ICustomTypeDescriptor descriptor = base.GetTypeDescriptor(objectType, instance);
            return descriptor != null && typeof(INotifyPropertyChanged).IsAssignableFrom(objectType)
                ? Wrappers.GetValue(descriptor, parent => new NotifyDescriptor(parent))
                : descriptor;
        }

        private static readonly ConditionalWeakTable<ICustomTypeDescriptor, NotifyDescriptor> Wrappers =
            new ConditionalWeakTable<ICustomTypeDescriptor, NotifyDescriptor>();

        private sealed class NotifyDescriptor : CustomTypeDescriptor
        {
            public NotifyDescriptor(ICustomTypeDescriptor parent)
                : base(parent)
            {
            }

            public override EventDescriptorCollection GetEvents()
            {
                return WithChangedEvents(base.GetEvents());
            }

            public override EventDescriptorCollection GetEvents(Attribute[] attributes)
            {
                return WithChangedEvents(base.GetEvents(attributes));
            }

            private EventDescriptorCollection WithChangedEvents(EventDescriptorCollection events)
            {
                var all = events.Cast<EventDescriptor>().ToList();
                foreach (PropertyDescriptor property in GetProperties())
                    if (events.Find(property.Name + "Changed", false) == null)
                        all.Add(new ChangedEvent(property));
                return new EventDescriptorCollection(all.ToArray(), true);
            }
        }

        private sealed class ChangedEvent : EventDescriptor
        {
            private static readonly ConditionalWeakTable<object, Dictionary<Tuple<string, Delegate>, PropertyChangedEventHandler>> Handlers =
                new ConditionalWeakTable<object, Dictionary<Tuple<string, Delegate>, PropertyChangedEventHandler>>();

            // the subscribers (bindings) being called on this thread: a binding's own write echoed back is not passed on to it
            [ThreadStatic] private static HashSet<object> _calling;

            private readonly PropertyDescriptor _property;

            public ChangedEvent(PropertyDescriptor property)
                : base(property.Name + "Changed", null)
            {
                _property = property;
            }

            public override Type ComponentType => _property.ComponentType;

            public override Type EventType => typeof(EventHandler);

            public override bool IsMulticast => true;

            public override void AddEventHandler(object component, Delegate value)
            {
                var handler = (EventHandler)value;
                // the bindings subscribe on their window's thread: a change raised on another thread is posted there
                var thread = Thread.CurrentThread;
                var context = SynchronizationContext.Current;
                PropertyChangedEventHandler changed = (sender, e) =>
                {
                    if (!string.IsNullOrEmpty(e.PropertyName) && e.PropertyName != _property.Name)
                        return;
                    // the model's value that a binding being added (not yet in its collection) writes into its component is not written back
                    var binding = handler.Target as System.Windows.Forms.Binding;
                    if (binding != null && binding.BindableComponent == sender && binding.BindableComponent.DataBindings[binding.PropertyName] != binding)
                        return;
                    if (Thread.CurrentThread != thread && context != null)
                        context.Post(state => handler(sender, EventArgs.Empty), null);
                    else if ((_calling ?? (_calling = new HashSet<object>())).Add(handler.Target))
                        try { handler(sender, EventArgs.Empty); } finally { _calling.Remove(handler.Target); }
                };
                var handlers = Handlers.GetOrCreateValue(component);
                lock (handlers)
                    handlers[Tuple.Create(_property.Name, value)] = changed;
                ((INotifyPropertyChanged)component).PropertyChanged += changed;
            }

            public override void RemoveEventHandler(object component, Delegate value)
            {
                PropertyChangedEventHandler changed;
                var handlers = Handlers.GetOrCreateValue(component);
                lock (handlers)
                {
                    if (!handlers.TryGetValue(Tuple.Create(_property.Name, value), out changed))
                        return;
                    handlers.Remove(Tuple.Create(_property.Name, value));
                }
                ((INotifyPropertyChanged)component).PropertyChanged -= changed;
            }
        }
    }
}
