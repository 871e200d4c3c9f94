using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MeldaTra.UI.Binding
{
    /// <summary>
    /// Mono's Windows Forms binding reads a data source property again only on the source's
    /// "&lt;Property&gt;Changed" event, never on INotifyPropertyChanged (which the woven notify aspects
    /// raise). Registered at the program's start under Mono, this gives the types implementing
    /// INotifyPropertyChanged such an event per property, raised by their PropertyChanged; a
    /// change raised on a worker thread reaches the bound control on the control's thread.
    /// </summary>
    public sealed class BCUNotifyChangedEventsProvider : TypeDescriptionProvider
    {
        private BCUNotifyChangedEventsProvider(TypeDescriptionProvider parent)
            : base(parent)
        {
        }

        public static void Register()
        {
            if (Type.GetType("Mono.Runtime") != null)
                TypeDescriptor.AddProvider(new BCUNotifyChangedEventsProvider(TypeDescriptor.GetProvider(typeof(object))), typeof(object));
        }

        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
        {
            ICustomTypeDescriptor descriptor = base.GetTypeDescriptor(objectType, instance);
            return typeof(INotifyPropertyChanged).IsAssignableFrom(objectType) ? new NotifyDescriptor(descriptor) : descriptor;
        }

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
                var control = (handler.Target as System.Windows.Forms.Binding)?.Control;
                PropertyChangedEventHandler changed = (sender, e) =>
                {
                    if (!string.IsNullOrEmpty(e.PropertyName) && e.PropertyName != _property.Name)
                        return;
                    if (control != null && control.InvokeRequired)
                    {
                        if (control.IsHandleCreated && !control.IsDisposed)
                            control.BeginInvoke(handler, sender, EventArgs.Empty);
                        return;
                    }
                    handler(sender, EventArgs.Empty);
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
