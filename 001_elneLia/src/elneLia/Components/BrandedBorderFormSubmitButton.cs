/*
 * Button whose look comes entirely from the BrandedBorderFormSubmitButtonStyle resource, which is
 * applied at construction.
 */
using Xamarin.Forms;

namespace elneLia.Components
{
    class BrandedBorderFormSubmitButton : Xamarin.Forms.Button
    {
        public BrandedBorderFormSubmitButton()
        {
            Style = (Xamarin.Forms.Style)Application.Current.Resources["BrandedBorderFormSubmitButtonStyle"];
        }
    }
}
