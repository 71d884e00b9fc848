using System;
using elneLia.ViewModels;
using Xamarin.Forms;

namespace elneLia.Components
{
    /// <summary>
    /// The bindable properties that every <see cref="IValidatableInput"/> has.
    /// </summary>
    public static class ValidatableInputProperties
    {
        public static readonly BindableProperty HasErrorsProperty = BindableProperty.Create(
                "HasErrors",
                typeof(bool),
                typeof(View),
                false);

        /// <summary>
        /// Creates the FormProperty property of an input; <paramref name="onChanged"/> gets the input and the
        /// old and new form property.
        /// </summary>
        public static BindableProperty CreateFormPropertyProperty(Action<BindableObject, FormProperty, FormProperty> onChanged)
        {
            return BindableProperty.Create(
                "FormProperty",
                typeof(FormProperty),
                typeof(View),
                null,
                propertyChanged: (b, o, n) => onChanged(b, (FormProperty)o, (FormProperty)n));
        }
    }
}
