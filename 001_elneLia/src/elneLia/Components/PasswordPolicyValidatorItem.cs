/*
 * Represents one password rule line, made of its text, an automation id and a predicate.
 * ValidatePassword runs the predicate and stores the result. When the result changes, it swaps
 * StateIcon and StateColor between the shared success and failure visuals, and each property
 * raises its own change notification.
 */
using System;
using System.Drawing;
using elneLia.Utils;
using elneLia.ViewModels;

namespace elneLia.Components
{
    public sealed class PasswordPolicyValidatorItem : ObservableObject
    {
        /// <summary>
        /// Shared by every item, so these icons are built once per type rather than once per rule.
        /// </summary>
        private static readonly FontIcon ValidIcon = FontIcon.Check.WithColor(StyleUtils.ValidationSucceededColor);
        private static readonly FontIcon InvalidIcon = FontIcon.XMark.WithColor(StyleUtils.ValidationFailedColor);
        private bool _isValid;
        /// <summary>
        /// Starts in the failed look to match _isValid's default of false. UpdateVisualStates runs
        /// only on a change, so it would not set these for a first result of false.
        /// </summary>
        private FontIcon _stateIcon = InvalidIcon;
        private Color _stateColor = StyleUtils.ValidationFailedColor;

        public PasswordPolicyValidatorItem(string text, string automationId, Func<string, bool> validate) : base()
        {
            Text = text;
            AutomationId = automationId;
            Validate = validate;
        }

        public string Text { get; }
        public string AutomationId { get; }
        public Func<string, bool> Validate { get; }

        public bool ValidatePassword(string password)
        {
            IsValid = Validate(password);
            return IsValid;
        }

        public bool IsValid
        {
            get => _isValid;
            private set
            {
                // Visuals are refreshed only when SetProperty reports that the value changed, so
                // repeated equal results do no extra work.
                if (SetProperty(ref _isValid, value))
                {
                    UpdateVisualStates();
                }
            }
        }

        private void UpdateVisualStates()
        {
            StateIcon = IsValid ? ValidIcon : InvalidIcon;
            StateColor = IsValid ? StyleUtils.ValidationSucceededColor : StyleUtils.ValidationFailedColor;
        }

        public FontIcon StateIcon
        {
            get => _stateIcon;
            private set => SetProperty(ref _stateIcon, value);
        }

        public Color StateColor
        {
            get => _stateColor;
            private set => SetProperty(ref _stateColor, value);
        }
    }
}
