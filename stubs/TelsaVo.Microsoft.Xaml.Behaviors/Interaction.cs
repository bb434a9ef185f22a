// Stand-in for Microsoft.Xaml.Behaviors.Wpf, which the package registry here does not serve: the
// attached triggers that the project's views use, under the assembly and namespace the code names.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows;
using System.Windows.Markup;

namespace TelsaVo.Microsoft.Xaml.Behaviors
{
    public static class Interaction
    {
        /// <summary>
        /// Registered under another name, so that XAML goes through GetTriggers and adds to the
        /// collection that attaches each trigger.
        /// </summary>
        public static readonly DependencyProperty TriggersProperty =
            DependencyProperty.RegisterAttached("ShadowTriggers", typeof(TriggerCollection), typeof(Interaction));

        public static TriggerCollection GetTriggers(DependencyObject obj)
        {
            if (!(obj.GetValue(TriggersProperty) is TriggerCollection triggers))
            {
                triggers = new TriggerCollection(obj);
                obj.SetValue(TriggersProperty, triggers);
            }
            return triggers;
        }
    }

    public class TriggerCollection : Collection<TriggerBase>
    {
        private readonly DependencyObject _associatedObject;

        internal TriggerCollection(DependencyObject associatedObject)
        {
            _associatedObject = associatedObject;
        }

        protected override void InsertItem(int index, TriggerBase item)
        {
            base.InsertItem(index, item);
            item.Attach(_associatedObject);
        }
    }

    [ContentProperty(nameof(Actions))]
    public abstract class TriggerBase : DependencyObject
    {
        public List<TriggerAction> Actions { get; } = new List<TriggerAction>();

        protected internal abstract void Attach(DependencyObject associatedObject);

        protected void InvokeActions(object parameter)
        {
            foreach (TriggerAction action in Actions)
            {
                action.Invoke(parameter);
            }
        }
    }

    /// <summary>
    /// Runs its actions each time the event named by EventName fires on the object it is attached to.
    /// </summary>
    public class EventTrigger : TriggerBase
    {
        public string EventName { get; set; }

        protected internal override void Attach(DependencyObject associatedObject)
        {
            EventInfo eventInfo = associatedObject.GetType().GetEvent(EventName);
            // Bound through the MethodInfo, which lets OnEvent take any event's arguments as EventArgs.
            MethodInfo handler = typeof(EventTrigger).GetMethod(nameof(OnEvent), BindingFlags.Instance | BindingFlags.NonPublic);
            eventInfo.AddEventHandler(associatedObject, Delegate.CreateDelegate(eventInfo.EventHandlerType, this, handler));
        }

        private void OnEvent(object sender, EventArgs e)
        {
            InvokeActions(e);
        }
    }

    public abstract class TriggerAction : DependencyObject
    {
        protected internal abstract void Invoke(object parameter);
    }
}
