/*
 * Single-line entry with the same FormProperty binding as the editor: Text changes go to the
 * property with the IntermediateChange scenario, Value and HasErrors changes come back, and focus
 * changes are reported to both the property and the IInputFocusService. It also turns off text
 * prediction when the entry becomes a password field, unless prediction was set explicitly.
 */
using System.ComponentModel;
using elneLia.Components.Services;
using elneLia.ViewModels;
using elneLia.ViewModels.Validation;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;

namespace elneLia.Components
{
    public class AppEntry : Entry, IValidatableInput
    {
        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            var prop = FormProperty;

            if (prop != null)
            {
                if (propertyName == nameof(Text))
                {
                    // This also runs when Text is set from the property in OnFormPropertyChanged
                    // or OnFormPropertyPropertyChanged, so loaded values are sent straight back.
                    prop.SetValueObject(Text, ValidationScenario.IntermediateChange);
                }
                else if (propertyName == nameof(IsFocused))
                {
                    var args = new InputFocusChangedEventArgs(this, prop.Name, IsFocused);
                    prop.OnFormInputFocusChanged(args);
                    DependencyService.Get<IInputFocusService>().OnFocusChanged(args);
                }
            }

            if (propertyName == nameof(IsPassword))
            {
                // Do not allow predictive text in password fields by default.
                if (IsPassword && !IsSet(IsTextPredictionEnabledProperty))
                {
                    IsTextPredictionEnabled = false;
                }
            }
        }

        public static readonly BindableProperty FormPropertyProperty = ValidatableInputProperties.CreateFormPropertyProperty((s, o, n) =>
        {
            var c = s as AppEntry;
            c.OnFormPropertyChanged(o, n);
        });

        public static readonly BindableProperty HasErrorsProperty = ValidatableInputProperties.HasErrorsProperty;

        public FormProperty FormProperty
        {
            get => (FormProperty)GetValue(FormPropertyProperty);
            set => SetValue(FormPropertyProperty, value);
        }

        private void OnFormPropertyChanged(FormProperty oldProperty, FormProperty newProperty)
        {
            if (oldProperty != null)
            {
                // Detaching the handler from a replaced property stops its later changes from
                // reaching this entry.
                oldProperty.PropertyChanged -= OnFormPropertyPropertyChanged;
            }
            if (newProperty != null)
            {
                newProperty.PropertyChanged += OnFormPropertyPropertyChanged;

                // A value that is not a string becomes null, which empties the entry.
                Text = newProperty.GetValueObject() as string;
                HasErrors = newProperty.HasErrors;
                newProperty.SetFormComponent(this);
            }
        }

        private void OnFormPropertyPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            if (sender is FormProperty fp)
            {
                if (args.PropertyName == nameof(FormProperty<object>.Value))
                {
                    Text = fp.GetValueObject() as string;
                }
                else if (args.PropertyName == nameof(FormProperty.HasErrors))
                {
                    HasErrors = fp.HasErrors;
                }
            }
        }
        
        public bool HasErrors
        {
            get => (bool)GetValue(HasErrorsProperty);
            set => SetValue(HasErrorsProperty, value);
        }

        public AppEntry()
        {
        }
    }
}
