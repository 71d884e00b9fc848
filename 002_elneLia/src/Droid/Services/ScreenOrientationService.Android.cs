/*
 * Asks the main activity to reapply its supported orientations, as AppContentPageRenderer also
 * does after changing the rotation restriction.
 */
using elneLia;
using Xamarin.Forms;

namespace elneLia.Droid.Services
{
    public class ScreenOrientationService: Components.Services.IScreenOrientationService
    {
        public void SetSupportedScreenOrientation()
        {
            var activity = (MainActivity)Xamarin.Forms.Forms.Context;
            activity.SetSupportedInterfaceOrientations();
        }
    }
}
