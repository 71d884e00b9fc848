using elneLia.ViewModels;
using Xamarin.Forms;

namespace elneLia.Components
{
    /// <summary>
    /// A form group for one form property: the property's display name as caption above the input
    /// it holds and the property's validation message below it. Without a display name the caption
    /// stays hidden.
    /// </summary>
    public class FormGroup : FormGroupLayout
    {
        public static readonly BindableProperty FormPropertyProperty = BindableProperty.Create(
            nameof(FormProperty),
            typeof(FormProperty),
            typeof(FormGroup),
            null,
            propertyChanged: (b, o, n) => ((FormGroup)b).OnFormPropertyChanged((FormProperty)n));

        private readonly FormLabel _label = new FormLabel { IsVisible = false };
        private readonly FormValidationDisplay _validationDisplay = new FormValidationDisplay();

        public FormProperty FormProperty
        {
            get => (FormProperty)GetValue(FormPropertyProperty);
            set => SetValue(FormPropertyProperty, value);
        }

        /// <summary>
        /// The caption and the validation display are added on the first property, after the input
        /// the XAML put in, so they enclose it.
        /// </summary>
        private void OnFormPropertyChanged(FormProperty formProperty)
        {
            if (!Children.Contains(_label))
            {
                Children.Insert(0, _label);
                Children.Add(_validationDisplay);
            }

            _label.Text = formProperty?.DisplayName;
            _label.IsVisible = !string.IsNullOrEmpty(formProperty?.DisplayName);
            _validationDisplay.FormProperty = formProperty;
        }
    }
}
