/*
 * BoxView that takes its look from the HorizontalLine application style resource.
 */
using Xamarin.Forms;

namespace elneLia.Components
{
    public sealed class HorizontalLine : BoxView
    {
        public HorizontalLine()
        {
            Style = Application.Current.Resources["HorizontalLine"] as Style;
        }
    }
}
