/*
 * Label styled by the ForwardNavigationIconStyle resource; a resource that is not a Style leaves
 * it unstyled.
 */
using Xamarin.Forms;

namespace elneLia.Components
{
    public sealed class ForwardNavigationIcon : Label
    {
        public ForwardNavigationIcon()
        {
            Style = Application.Current.Resources["ForwardNavigationIconStyle"] as Style;
        }
    }
}
