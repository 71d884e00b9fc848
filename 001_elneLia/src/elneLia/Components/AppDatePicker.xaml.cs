/*
 * Date picker that keeps its Date in step with a bound FormProperty: user changes are pushed to
 * the property with the FullChange scenario, and the property's Value and HasErrors changes flow
 * back into Date and HasErrors. Replacing FormProperty moves the event subscription from the old
 * property to the new one, then loads the new property's current state and registers the picker
 * with it.
 */
using elneLia.Resources;
using elneLia.ViewModels;
using elneLia.ViewModels.Validation;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using System;
using System.ComponentModel;

namespace elneLia.Components
{
    public class AppDatePicker : DatePicker, IValidatableInput
    {
        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            var prop = FormProperty;
            if (prop != null && propertyName == nameof(Date))
            {
                // Runs for any change to Date, including the ones SetDate makes, so a value loaded
                // from the property is written back to it.
                prop.SetValueObject(Date, ValidationScenario.FullChange);
            }
        }

        public static readonly BindableProperty FormPropertyProperty = ValidatableInputProperties.CreateFormPropertyProperty((s, o, n) =>
        {
            var c = s as AppDatePicker;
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
            // Unsubscribing first stops a replaced property from still driving this picker.
            if (oldProperty != null)
            {
                oldProperty.PropertyChanged -= OnFormPropertyPropertyChanged;
            }
            if (newProperty != null)
            {
                newProperty.PropertyChanged += OnFormPropertyPropertyChanged;

                SetDate(newProperty);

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
                    SetDate(fp);
                }
                else if (args.PropertyName == nameof(FormProperty.HasErrors))
                {
                    HasErrors = fp.HasErrors;
                }
            }
        }

        private void SetDate(FormProperty prop)
        {
            var date = prop.GetValueObject();
            // A null value shows the current date instead; any non-null value must be a boxed
            // DateTime, or the unboxing cast throws.
            Date = date == null ? DateTime.Now : (DateTime)date;
        }

        public bool HasErrors
        {
            get => (bool)GetValue(HasErrorsProperty);
            set => SetValue(HasErrorsProperty, value);
        }

        public AppDatePicker()
        {
        }
    }
}
