// Stands in for Xamarin.CommunityToolkit's EventToCommandBehavior: runs a command when the element raises the named
// event. The command gets CommandParameter if set, else the event args passed through EventArgsConverter, else the
// event args themselves. The behavior takes the element's BindingContext, so its bindings resolve against it.
using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Input;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Behaviors
{
    public class EventToCommandBehavior : Behavior<VisualElement>
    {
        public static readonly BindableProperty EventNameProperty = BindableProperty.Create(nameof(EventName), typeof(string), typeof(EventToCommandBehavior),
            propertyChanged: (b, o, n) => ((EventToCommandBehavior)b).Subscribe());

        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));

        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(EventToCommandBehavior));

        public static readonly BindableProperty EventArgsConverterProperty = BindableProperty.Create(nameof(EventArgsConverter), typeof(IValueConverter), typeof(EventToCommandBehavior));

        static readonly MethodInfo HandlerMethod = typeof(EventToCommandBehavior).GetTypeInfo().GetDeclaredMethod(nameof(OnEventRaised));

        VisualElement _element;
        EventInfo _event;
        Delegate _handler;

        public string EventName
        {
            get => (string)GetValue(EventNameProperty);
            set => SetValue(EventNameProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        public IValueConverter EventArgsConverter
        {
            get => (IValueConverter)GetValue(EventArgsConverterProperty);
            set => SetValue(EventArgsConverterProperty, value);
        }

        protected override void OnAttachedTo(VisualElement bindable)
        {
            base.OnAttachedTo(bindable);
            _element = bindable;
            BindingContext = bindable.BindingContext;
            bindable.BindingContextChanged += OnElementBindingContextChanged;
            Subscribe();
        }

        protected override void OnDetachingFrom(VisualElement bindable)
        {
            Unsubscribe();
            bindable.BindingContextChanged -= OnElementBindingContextChanged;
            BindingContext = null;
            _element = null;
            base.OnDetachingFrom(bindable);
        }

        void OnElementBindingContextChanged(object sender, EventArgs e) => BindingContext = _element.BindingContext;

        void Subscribe()
        {
            Unsubscribe();
            if (_element == null || string.IsNullOrEmpty(EventName))
                return;

            _event = _element.GetType().GetRuntimeEvent(EventName)
                ?? throw new ArgumentException($"{nameof(EventToCommandBehavior)}: {_element.GetType().Name} has no event {EventName}.");
            _handler = HandlerMethod.CreateDelegate(_event.EventHandlerType, this);
            _event.AddEventHandler(_element, _handler);
        }

        void Unsubscribe()
        {
            if (_event != null && _element != null)
                _event.RemoveEventHandler(_element, _handler);
            _event = null;
            _handler = null;
        }

        void OnEventRaised(object sender, object eventArgs)
        {
            var command = Command;
            if (command == null)
                return;

            var parameter = CommandParameter
                ?? (EventArgsConverter != null
                    ? EventArgsConverter.Convert(eventArgs, typeof(object), null, CultureInfo.CurrentUICulture)
                    : eventArgs);

            if (command.CanExecute(parameter))
                command.Execute(parameter);
        }
    }
}
