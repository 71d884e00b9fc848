using elneLia.Helpers;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace elneLia.Utils
{
    /// <summary>
    /// Opens url (website) inside in-app browser, sets delayed logout and resets delay reset.
    /// </summary>
    public static class OpenUrlHelper
    {
        /// <summary>
        /// The logout delay is set before the browser opens so the session survives while it is in
        /// front. Any exception resets the delay, and invalid URLs are ignored silently.
        /// </summary>
        public static async Task TryOpenUrl(object sender, string url)
        {
            try
            {
                Uri uri = TryBuildUrl(url);
                if (uri == null)
                {
                    return;
                }

                if (await Launcher.CanOpenAsync(uri))
                {
                    LogoutDelayHelper.SetLogoutDelayDuration(sender, LogoutDelayHelper.UserActionDelayDuration);
                    await Browser.OpenAsync(uri);
                }
            }
            catch (Exception)
            {
                // Browser does not exit or currently in use (by Face Id window).
                // Do not open and reset delayed logout
                LogoutDelayHelper.ResetLogoutDelayDuration(sender);
            }
        }

        static Uri TryBuildUrl(string url)
        {
            if (String.IsNullOrEmpty(url))
            {
                return null;
            }

            // url must contains http (found in results)
            // second check is just in case
            if ((Uri.TryCreate(url, UriKind.Absolute, out Uri uri) || Uri.TryCreate($"https://{url}", UriKind.Absolute, out uri)) &&
                 (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                return uri;
            }

            return null;
        }
    }
}
