/*
 * Picker that keeps its selection in step with a FormProperty. Assigning FormProperty subscribes
 * to its change notifications, copies its value and error flag into the picker and registers the
 * picker as that property's component. Later Value changes update SelectedItem and HasErrors
 * changes update the error flag. In the other direction, each SelectedItem change is pushed into
 * the form property with a full-change validation scenario.
 */
using System.ComponentModel;
using Xamarin.Forms;

namespace elneLia.Components
{
    public class AppPicker : Picker, IValidatableInput
    {
        public AppPicker()
        {
            // Localized placeholder shown until an item is selected.
            Title = elneLia.Resources.AppResources.Picker_PleaseSelect;
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            var formProperty = FormProperty;

            if (formProperty != null)
            {
                // Only selection changes are forwarded. Because SetSelectedItem writes
                // SelectedItem, a value coming from the form property also arrives here and is
                // written back to it with FullChange.
                if (propertyName == AppPicker.SelectedItemProperty.PropertyName)
                {
                    formProperty.SetValueObject(SelectedItem, elneLia.ViewModels.Validation.ValidationScenario.FullChange);
                }
            }
        }

        public static readonly BindableProperty FormPropertyProperty = ValidatableInputProperties.CreateFormPropertyProperty((s, o, n) => (s as AppPicker).OnFormPropertyChanged(o, n));

        public elneLia.ViewModels.FormProperty FormProperty
        {
            get => (elneLia.ViewModels.FormProperty)GetValue(FormPropertyProperty);
            set => SetValue(FormPropertyProperty, value);
        }

        private void OnFormPropertyChanged(elneLia.ViewModels.FormProperty oldProperty, elneLia.ViewModels.FormProperty newProperty)
        {
            // Detaching the old property stops it from driving this picker once it has been
            // replaced.
            if (oldProperty != null)
            {
                oldProperty.PropertyChanged -= OnFormPropertyPropertyChanged;
            }

            if (newProperty != null)
            {
                newProperty.PropertyChanged += OnFormPropertyPropertyChanged;
                SetSelectedItem(newProperty);
                HasErrors = newProperty.HasErrors;
                newProperty.SetFormComponent(this);
            }
        }

        private void OnFormPropertyPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            if (sender is elneLia.ViewModels.FormProperty prop)
            {
                // nameof on the generic type gives just "Value", so a Value change on any
                // FormProperty matches.
                if (args.PropertyName == nameof(elneLia.ViewModels.FormProperty<object>.Value))
                {
                    SetSelectedItem(prop);
                }
                else if (args.PropertyName == nameof(elneLia.ViewModels.FormProperty.HasErrors))
                {
                    HasErrors = prop.HasErrors;
                }
            }
        }

        private void SetSelectedItem(elneLia.ViewModels.FormProperty prop)
        {
            base.SelectedItem = prop.GetValueObject();
        }

        /// <summary>
        /// Reuses the shared definition from ValidatableInputProperties rather than creating one
        /// for this type.
        /// </summary>
        public static readonly BindableProperty HasErrorsProperty = ValidatableInputProperties.HasErrorsProperty;

        public bool HasErrors
        {
            get => (bool)GetValue(HasErrorsProperty);
            set => SetValue(HasErrorsProperty, value);
        }
    }
}
