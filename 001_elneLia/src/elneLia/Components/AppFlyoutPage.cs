/*
 * Subclasses the Xamarin.Forms flyout page without adding any behaviour or state.
 */
using Xamarin.Forms;

namespace elneLia.Components
{
    public class AppFlyoutPage : FlyoutPage
    {
        public AppFlyoutPage()
        {

        }

    }
}
