/*
 * Binds an event, picked by name through reflection, to a handler delegate and turns each firing
 * into a guarded Command call.
 */
using System;
using System.Reflection;
using System.Windows.Input;
using Xamarin.Forms;

namespace ValvaLor.Core.Behaviors
{
    /// <summary>
    /// Runs Command when the named event of the element fires. The parameter is the event's args
    /// (through EventArgsConverter when one is given) when the event carries any, else
    /// CommandParameter (the split slider binds its row there while its command reads the args).
    /// </summary>
    public class EventToCommandBehavior : BindableBehavior<View>
    {
        public static readonly BindableProperty EventNameProperty = BindableProperty.Create(nameof(EventName), typeof(string), typeof(EventToCommandBehavior));
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(EventToCommandBehavior));
        public static readonly BindableProperty EventArgsConverterProperty = BindableProperty.Create(nameof(EventArgsConverter), typeof(IValueConverter), typeof(EventToCommandBehavior));

        public string EventName { get => (string)GetValue(EventNameProperty); set => SetValue(EventNameProperty, value); }
        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
        public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }
        public IValueConverter EventArgsConverter { get => (IValueConverter)GetValue(EventArgsConverterProperty); set => SetValue(EventArgsConverterProperty, value); }

        private EventInfo _event;
        private Delegate _handler;

        protected override void OnAttachedTo(View view)
        {
            base.OnAttachedTo(view);
            // EventName is read once, here; a name with no matching event throws at attach, and
            // later changes to EventName don't rebind.
            _event = view.GetType().GetRuntimeEvent(EventName) ?? throw new ArgumentException($"EventToCommandBehavior: no event '{EventName}' on {view.GetType().Name}");
            // The private OnEvent(object, object) is bound to the event's own handler type, which
            // fits handlers whose two parameters are reference types.
            _handler = GetType().GetTypeInfo().GetDeclaredMethod(nameof(OnEvent)).CreateDelegate(_event.EventHandlerType, this);
            _event.AddEventHandler(view, _handler);
        }

        protected override void OnDetachingFrom(View view)
        {
            // The null check covers an attach that threw before _event was set.
            _event?.RemoveEventHandler(view, _handler);
            base.OnDetachingFrom(view);
        }

        private void OnEvent(object sender, object eventArgs)
        {
            // EventArgs.Empty is compared by reference, so events raised with it fall back to
            // CommandParameter while any other args instance is used; the converter gets object as
            // target type, no parameter and no culture.
            var parameter = eventArgs != null && eventArgs != EventArgs.Empty
                ? (EventArgsConverter != null ? EventArgsConverter.Convert(eventArgs, typeof(object), null, null) : eventArgs)
                : CommandParameter;
            // Nothing runs when Command is null or CanExecute refuses this same parameter.
            if (Command?.CanExecute(parameter) == true)
                Command.Execute(parameter);
        }
    }
}
