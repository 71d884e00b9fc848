/*
 * Holds a single value of a form together with its name, display name and error flag. A value
 * change is reported through ValueChanged and, for scenarios with a trigger, validated by the
 * owning FormViewModel. The non-generic base lets the form handle values as objects. Focus changes
 * can trim string values before being forwarded to the form. Most members throw
 * InvalidOperationException while no form is assigned.
 */
using elneLia.ViewModels.Validation;
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace elneLia.ViewModels
{
    public class FormProperty<T> : FormProperty
    {
        private FormViewModel _form;

        private T _value;

        /// <summary>
        /// Passing null explicitly turns the name into an empty string, which the base constructor
        /// rejects with ArgumentException.
        /// </summary>
        public FormProperty([CallerMemberName] string propertyName = null) : base(propertyName ?? "",
                                                                                  null)
        {
        }

        public FormProperty(FormViewModel form,
                            string propertyName,
                            string propertyDisplayName) : base(propertyName,
                                                               propertyDisplayName)
        {
            _form = form;
        }

        #region Properties

        public T Value
        {
            get => _value;
            set
            {
                // Throws InvalidOperationException until a form has been assigned through the
                // constructor or SetForm.
                CheckFormIsAssigned();

                // Setting Value from outside always uses the intermediate-change scenario.
                SetValue(value, ValidationScenario.IntermediateChange);
            }
        }

        #endregion

        #region Internal Properties

        internal override object GetValueObject()
        {
            return _value;
        }

        private void SetValue(T newValue, ValidationScenario scenario)
        {
            var oldValue = _value;
            // ValueChanged and validation happen only when SetProperty reports an actual change;
            // assigning an equal value does neither.
            if (SetProperty(ref _value, newValue, propertyName: nameof(Value)))
            {
                OnValueChanged(oldValue, _value);

                // A scenario whose trigger is None changes the value without validating it.
                if (scenario.Trigger != ValidationTriggerType.None)
                {
                    _form?.ValidateFormProperty(Name, scenario);
                }
            }
        }

        internal override void SetValueObject(object value, ValidationScenario scenario)
        {
            // Throws InvalidCastException for a value of another type. For a value-type T,
            // unboxing null throws NullReferenceException.
            var newValue = (T) value;

            SetValue(newValue, scenario);
        }

        internal override void SetForm(FormViewModel form)
        {
            _form = form;
        }

        internal override void SetFormComponent(object component)
        {
        }

        #endregion

        #region Internal Methods

        internal override void OnFormInputFocusChanged(InputFocusChangedEventArgs e)
        {
            CheckFormIsAssigned();

            // Trimming runs before the form is told about the focus change, so the form sees the
            // trimmed value.
            if (IsTrimmingOnFocusLostEnabled)
            {
                TrimValue();
            }

            _form?.OnFormPropertyInputFocusChanged(e);
        }

        internal override string GetFirstErrorMessage()
        {
            CheckFormIsAssigned();

            if (_form == null)
            {
                return null;
            }

            // The error with the lowest Index wins; the result is null when the property has no
            // errors.
            var error = _form.GetPropertyErrors(Name).OrderBy(x => x.Index).FirstOrDefault();

            return error?.ErrorMessage;
        }

        #endregion

        private void CheckFormIsAssigned()
        {
            if (_form == null)
            {
                throw new InvalidOperationException("Form property: The form is not assigned.");
            }
        }
    }

    public abstract class FormProperty : ObservableObject
    {
        private bool _hasErrors;

        public FormProperty(string propertyName,
                            string propertyDisplayName)
        {
            if (string.IsNullOrEmpty(propertyName))
            {
                throw new ArgumentException("The property name must be specified.", nameof(propertyName));
            }

            Name = propertyName;
            DisplayName = propertyDisplayName;
        }

        /// <summary>
        /// Trimming on focus loss is enabled unless internal code turns it off.
        /// </summary>
        public bool IsTrimmingOnFocusLostEnabled { get; internal set; } = true;

        public string Name { get; }

        public string DisplayName { get; internal set; }

        internal event EventHandler ErrorsChanged;

        internal void OnErrorsChanged()
        {
            ErrorsChanged?.Invoke(this, EventArgs.Empty);
        }

        public bool HasErrors
        {
            get => _hasErrors;
            set => SetProperty(ref _hasErrors, value);
        }

        internal event EventHandler<PropertyValueChangedEventArgs> ValueChanged;

        protected void OnValueChanged(object oldValue,
                                      object newValue)
        {
            ValueChanged?.Invoke(this, new PropertyValueChangedEventArgs("Value", oldValue, newValue));
        }

        protected void TrimValue()
        {
            if (GetValueObject() is string s)
            {
                // Only string values are trimmed. The write uses ValidationScenario.None instead
                // of the intermediate-change scenario used by the Value setter.
                SetValueObject(s.Trim(), ValidationScenario.None);
            }
        }

        internal abstract object GetValueObject();

        internal abstract void SetValueObject(object value, ValidationScenario scenario);

        internal abstract void SetForm(FormViewModel form);

        internal abstract void SetFormComponent(object component);

        internal abstract void OnFormInputFocusChanged(InputFocusChangedEventArgs e);

        internal abstract string GetFirstErrorMessage();
    }
}
