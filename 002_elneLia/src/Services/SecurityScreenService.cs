/*
 * Adds or clears FLAG_SECURE, which blocks screenshots, on the window of MainActivity.Current;
 * AreScreenshotsEnabled is only stored here and read by MainActivity.
 */
using Android.Views;

using elneLia.Droid;


namespace elneLia.Services
{
    public sealed class SecurityScreenService : IAndroidSecurityScreenService
    {
        public bool AreScreenshotsEnabled { get; set; }

        public void SetSecurityScreenEnabled(bool enabled)
        {
            var window = MainActivity.Current.Window;
            // Nothing happens while the activity has no window.
            if (window is null)
                return;

            if (enabled)
            {
                window.AddFlags(WindowManagerFlags.Secure);
            }
            else
            {
                window.ClearFlags(WindowManagerFlags.Secure);
            }
        }
    }
}
