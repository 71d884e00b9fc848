/*
 * Grid that stacks a styled button and an activity indicator in the same cell, with the indicator
 * drawn over the button because it is added later. Text, Command and ButtonAutomationId are
 * forwarded straight to the inner button through their change callbacks, and IsEnabled on the grid
 * is copied to the button. Setting IsSubmitting disables the button and shows and runs the
 * indicator; clearing it reverses both.
 */
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.Forms;

namespace elneLia.Components
{
    /// <summary>
    /// Submit button for forms
    /// </summary>
    public sealed class FormSubmitButtonWithIndicator : Grid
    {
        /// <summary>
        /// Created once in the constructor and never replaced, so every change callback can write
        /// to it.
        /// </summary>
        private readonly Button _button;
        private readonly ActivityIndicator _activityIndicator;

        public FormSubmitButtonWithIndicator()
        {
            _button = new Button
            {
                Style = (Style) Application.Current.Resources["BrandedFormSubmitButtonStyle"]
            };
            // OnCommandChanged sets the command on the button, so the button itself invokes it.
            Children.Add(_button);

            // Starts hidden so it appears only while IsSubmitting is true; the white color and
            // centering place it over the middle of the button.
            _activityIndicator = new ActivityIndicator
            {
                IsVisible = false,
                Color = Color.White,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
            };
            Children.Add(_activityIndicator);
        }

        protected override void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            // IsEnabled and IsSubmitting both write the button's IsEnabled, so whichever changed
            // last decides whether the button can be tapped.
            if (propertyName == nameof(IsEnabled))
            {
                _button.IsEnabled = IsEnabled;
            }
        }

        #region Bindable Properties

        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }
        private void OnTextChanged(string text)
        {
            _button.Text = text;
        }

        public ICommand Command { get { return (ICommand)GetValue(CommandProperty); } set { SetValue(CommandProperty, value); } }
        private void OnCommandChanged(ICommand command)
        {
            _button.Command = command;
        }

        public bool IsSubmitting { get { return (bool)GetValue(IsSubmittingProperty); } set { SetValue(IsSubmittingProperty, value); } }
        private void OnIsSubmittingChanged(bool isSubmitting)
        {
            // With the button disabled, taps cannot invoke its command until IsSubmitting is
            // cleared.
            _button.IsEnabled = !isSubmitting;
            _activityIndicator.IsVisible = isSubmitting;
            _activityIndicator.IsRunning = isSubmitting;
        }
        
        public string ButtonAutomationId { get { return (string)GetValue(ButtonAutomationIdProperty); } set { SetValue(ButtonAutomationIdProperty, value); } }
        private void OnButtonAutomationIdChanged(string buttonAutomationId)
        {
            _button.AutomationId = buttonAutomationId;
        }

        /// <summary>
        /// These fields are assigned in the static constructor; the change callbacks do not run for
        /// default values, so a new instance has an enabled button with no text or command.
        /// </summary>
        public static readonly BindableProperty TextProperty, CommandProperty, ButtonAutomationIdProperty;
        public static readonly BindableProperty IsSubmittingProperty;

        static FormSubmitButtonWithIndicator()
        {
            TextProperty = BindableProperty.Create(
                nameof(Text),
                typeof(string),
                typeof(FormSubmitButtonWithIndicator),
                propertyChanged: (b, o, n) => ((FormSubmitButtonWithIndicator)b).OnTextChanged((string)n));

            CommandProperty = BindableProperty.Create(
                nameof(Command),
                typeof(ICommand),
                typeof(FormSubmitButtonWithIndicator),
                propertyChanged: (b, o, n) => ((FormSubmitButtonWithIndicator)b).OnCommandChanged((ICommand)n));

            IsSubmittingProperty = BindableProperty.Create(
                nameof(IsSubmitting),
                typeof(bool),
                typeof(FormSubmitButtonWithIndicator),
                defaultValue: false,
                propertyChanged: (b, o, n) => ((FormSubmitButtonWithIndicator)b).OnIsSubmittingChanged((bool)n));

            ButtonAutomationIdProperty = BindableProperty.Create(
                nameof(ButtonAutomationId),
                typeof(string),
                typeof(FormSubmitButtonWithIndicator),
                propertyChanged: (b, o, n) => ((FormSubmitButtonWithIndicator)b).OnButtonAutomationIdChanged((string)n));
        }

        #endregion
    }
}
