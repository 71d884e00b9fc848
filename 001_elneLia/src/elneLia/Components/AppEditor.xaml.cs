/*
 * Multi-line editor bound to a FormProperty in the same way as the other validatable inputs: each
 * Text change is sent with the IntermediateChange scenario, and the property's Value and HasErrors
 * changes are copied back. A focus change builds one InputFocusChangedEventArgs, which goes first
 * to the property and then to the IInputFocusService from DependencyService. A MinHeight bindable
 * property sets a floor on the measured height and leaves the rest of measuring unchanged.
 */
using elneLia.Components.Services;
using elneLia.ViewModels;
using elneLia.ViewModels.Validation;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using System.ComponentModel;

namespace elneLia.Components
{
    public class AppEditor : Editor, IValidatableInput
    {
        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            var prop = FormProperty;

            if (prop != null)
            {
                if (propertyName == nameof(Text))
                {
                    // Text edits count as intermediate changes here, while the date picker sends
                    // FullChange.
                    prop.SetValueObject(Text, ValidationScenario.IntermediateChange);
                }
                else if (propertyName == nameof(IsFocused))
                {
                    var args = new InputFocusChangedEventArgs(this, prop.Name, IsFocused);
                    prop.OnFormInputFocusChanged(args);
                    // The service is looked up on every focus change, and both gaining and losing
                    // focus are reported.
                    DependencyService.Get<IInputFocusService>().OnFocusChanged(args);
                }
            }
        }

        public static readonly BindableProperty FormPropertyProperty = ValidatableInputProperties.CreateFormPropertyProperty((s, o, n) =>
        {
            var c = s as AppEditor;
            c.OnFormPropertyChanged(o, n);
        });

        public static readonly BindableProperty HasErrorsProperty = ValidatableInputProperties.HasErrorsProperty;

        /// <summary>
        /// The default of -1 means no minimum; OnMeasure treats any value of zero or below the same
        /// way.
        /// </summary>
        public static readonly BindableProperty MinHeightProperty = BindableProperty.Create(nameof(MinHeight), typeof(double), typeof(AppEditor), -1.0);

        public FormProperty FormProperty
        {
            get => (FormProperty)GetValue(FormPropertyProperty);
            set => SetValue(FormPropertyProperty, value);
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

                // A value that is not a string becomes null and clears the editor.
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

        public double MinHeight
        {
            get => (double)GetValue(MinHeightProperty);
            set => SetValue(MinHeightProperty, value);
        }

        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            var requiredMinH = MinHeight;
            // A MinHeight of zero or less skips the adjustment and returns the base measurement as
            // it is.
            if (requiredMinH <= 0)
                return base.OnMeasure(widthConstraint, heightConstraint);

            var baseRequest = base.OnMeasure(widthConstraint, heightConstraint);
            var requestH = baseRequest.Request.Height;
            // Example: a base request 40 tall with MinHeight 100 gives 100, and a base request of
            // 150 stays 150; the width is kept in both cases.
            if(requestH < requiredMinH)
                requestH = requiredMinH;

            // The single-size SizeRequest constructor uses this size as both request and minimum,
            // so the base minimum is not kept.
            return new SizeRequest(new Size(baseRequest.Request.Width, requestH));
        }

        public AppEditor()
        {
        }
    }
}
