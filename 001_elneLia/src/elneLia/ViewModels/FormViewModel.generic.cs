using elneLia.ViewModels.Validation;

namespace elneLia.ViewModels
{
    /// <summary>
    /// The self-referencing constraint lets the builder be typed with the concrete form class.
    /// </summary>
    public class FormViewModel<TForm> : FormViewModel where TForm : FormViewModel<TForm>
    {
        /// <summary>
        /// Registers the property with the form, then returns a builder bound to both for further
        /// configuration.
        /// </summary>
        public FormPropertyBuilder<TForm, T> Configure<T>(FormProperty<T> property)
        {
            AddFormProperty(property);

            return new FormPropertyBuilder<TForm, T>(this, property);
        }
    }
}
