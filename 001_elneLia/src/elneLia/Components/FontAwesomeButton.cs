using System.Windows.Input;
using Xamarin.Forms;

namespace elneLia.Components
{
    /// <summary>
    /// An icon which can be displayed with a font family and interacted with as a button.
    /// </summary>
    public class FontAwesomeButton : FontAwesomeIcon
    {
        /// <summary>
        /// Gesture recognizer to enable tap events.
        /// </summary>
        private readonly TapGestureRecognizer _tapper;

        /// <summary>
        /// Bindable property for the <see cref="Command"/>.
        /// </summary>
        public static readonly BindableProperty CommandProperty = BindableProperty.Create("Command", typeof(ICommand), typeof(FontAwesomeButton), null, BindingMode.OneWay,
            propertyChanged: (b, o, n) => (b as FontAwesomeButton)?.OnCommandChanged((ICommand)n));

        /// <summary>
        /// Bindable property for the <see cref="CommandParameter"/>.
        /// </summary>
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create("CommandParameter", typeof(object), typeof(FontAwesomeButton), null, BindingMode.OneWay,
            propertyChanged: (b, o, n) => (b as FontAwesomeButton)?.OnCommandParameterChanged(n));

        /// <summary>
        /// All taps go through the single recognizer added here. Command and CommandParameter are
        /// only forwarded to it.
        /// </summary>
        public FontAwesomeButton()
        {
            // The style key must exist in application resources when the button is constructed.
            // Subclass constructors set their own values after this runs.
            _tapper = new TapGestureRecognizer();
            GestureRecognizers.Add(_tapper);

            // Set the font styling to the styling from App.xaml to illustrate this being a button
            Style = Application.Current.Resources["FontAwesomeButtonStyle"] as Style;
        }
        /// <summary>
        /// Set <see cref="Command"/>.
        /// </summary>
        private void OnCommandChanged(ICommand command)
        {
            // A null command leaves a tap doing nothing.
            _tapper.Command = command;
        }

        /// <summary>
        /// Gets or sets the command to execute when this button is tapped.
        /// </summary>
        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        /// <summary>
        /// Set <see cref="CommandParameter"/>.
        /// </summary>
        private void OnCommandParameterChanged(object commandParameter)
        {
            // Command and parameter are forwarded independently, so they can be set in either
            // order.
            _tapper.CommandParameter = commandParameter;
        }

        /// <summary>
        /// Gets or sets the command parameter to bind to the <see cref="Command"/>.
        /// </summary>
        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }
    }
}
