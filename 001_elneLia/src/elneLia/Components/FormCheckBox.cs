/*
 * Checkbox that keeps its checked state in two-way sync with a bound FormProperty and mirrors that
 * property's error state in HasErrors. User changes to IsChecked are pushed into the property with
 * a full-change validation, while changes to the property's Value or HasErrors come back through
 * its PropertyChanged event. Binding a new property unsubscribes the old one, copies the new one's
 * current value and errors, and registers this checkbox with it.
 */
using System.ComponentModel;
using elneLia.ViewModels;
using elneLia.ViewModels.Validation;
using Xamarin.Forms;

namespace elneLia.Components
{
    /// <summary>
    /// A checkbox designed for use in forms
    /// </summary>
    public class FormCheckBox : CheckBox, IValidatableInput
    {
        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            if (FormProperty != null)
            {
                // Only IsChecked is forwarded; every other property change is ignored, and nothing
                // is forwarded while no FormProperty is bound.
                if (propertyName == nameof(IsChecked))
                {
                    FormProperty.SetValueObject(IsChecked, ValidationScenario.FullChange);
                }
            }
        }

        #region Bindable Properties

        public FormProperty FormProperty
        {
            get { return (FormProperty)GetValue(FormPropertyProperty); }
            set { SetValue(FormPropertyProperty, value); }
        }
        private void OnFormPropertyChanged(FormProperty oldProperty, FormProperty newProperty)
        {
            if (oldProperty != null)
            {
                oldProperty.PropertyChanged -= OnFormPropertyPropertyChanged;
            }

            if (newProperty != null)
            {
                newProperty.PropertyChanged += OnFormPropertyPropertyChanged;
                SetIsChecked(newProperty);
                HasErrors = newProperty.HasErrors;
                newProperty.SetFormComponent(this);
            }
        }
        private void OnFormPropertyPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            if (sender is FormProperty fp)
            {
                switch (args.PropertyName)
                {
                    // nameof yields only the member name, so this case matches Value whatever the
                    // generic argument is.
                    case nameof(FormProperty<object>.Value):
                        SetIsChecked(fp);
                        break;
                    case nameof(fp.HasErrors):
                        HasErrors = fp.HasErrors;
                        break;
                }
            }
        }
        private void SetIsChecked(FormProperty prop)
        {
            var value = prop.GetValueObject();
            // A null value means unchecked; any other value must be a boolean or the cast throws.
            IsChecked = value != null && (bool)value;
        }

        public bool HasErrors
        {
            get { return (bool)GetValue(HasErrorsProperty); }
            set { SetValue(HasErrorsProperty, value); }
        }

        public static readonly BindableProperty FormPropertyProperty = ValidatableInputProperties.CreateFormPropertyProperty((s, o, n) => ((FormCheckBox)s).OnFormPropertyChanged(o, n));
        public static readonly BindableProperty HasErrorsProperty = ValidatableInputProperties.HasErrorsProperty;
        #endregion
    }
}
