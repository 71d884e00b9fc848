/*
 * Shows a toast through the IToastNotificator that the DependencyService resolves once, when the
 * class is first used.
 */
using System.Threading.Tasks;
using Plugin.Toasts;
using Xamarin.Forms;

namespace elneLia.Helpers
{
    public static class NotificationUtils
    {
        static readonly IToastNotificator Notificator = DependencyService.Get<IToastNotificator>();
        
        public static async Task<INotificationResult> ShowToast(string title, string text)
        {
            // A null title or text skips the toast and yields a null result, so callers must allow
            // for null.
            if (title == null || text == null)
                return null;
            
            return await Notificator.Notify(new NotificationOptions() {
                    Title = title,
                    Description = text
                }
            );
        }
    }
}
