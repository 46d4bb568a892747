// Stand-in for Microsoft.Xaml.Behaviors.Wpf: EventTrigger, runs its actions when the named event
// of its element is raised.
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows;
using System.Windows.Markup;

namespace Microsoft.Xaml.Behaviors
{
    [ContentProperty(nameof(Actions))]
    public class EventTrigger : DependencyObject
    {
        private static readonly MethodInfo OnEventMethod =
            typeof(EventTrigger).GetMethod(nameof(OnEvent), BindingFlags.Instance | BindingFlags.NonPublic);

        private DependencyObject _associatedObject;
        private EventInfo _event;
        private Delegate _handler;

        public string EventName { get; set; }

        public Collection<TriggerAction> Actions { get; } = new Collection<TriggerAction>();

        internal void Attach(DependencyObject obj)
        {
            Detach();
            _associatedObject = obj;
            // Listens only on this element and reads EventName only when attached; the library's
            // trigger also takes SourceName or SourceObject and follows EventName changes.
            _event = obj.GetType().GetEvent(EventName)
                     ?? throw new ArgumentException($"{obj.GetType().Name} has no event {EventName}.");
            _handler = Delegate.CreateDelegate(_event.EventHandlerType, this, OnEventMethod);
            _event.AddEventHandler(obj, _handler);
        }

        internal void Detach()
        {
            _event?.RemoveEventHandler(_associatedObject, _handler);
            _associatedObject = null;
            _event = null;
            _handler = null;
        }

        private void OnEvent(object sender, EventArgs e)
        {
            foreach (var action in Actions) action.Invoke(e);
        }
    }
}
