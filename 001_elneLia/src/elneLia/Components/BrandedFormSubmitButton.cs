/*
 * Button styled at construction from the app resource BrandedFormSubmitButtonStyle.
 */
using Xamarin.Forms;

namespace elneLia.Components
{
    public sealed class BrandedFormSubmitButton : Button
    {
        public BrandedFormSubmitButton()
        {
            Style = (Xamarin.Forms.Style)Application.Current.Resources["BrandedFormSubmitButtonStyle"];
        }
    }
}
