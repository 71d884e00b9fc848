using Android.App;
using Android.Content.PM;

using AndroidX.Core.Content;

using System.Threading.Tasks;

using Xamarin.Essentials;

namespace elneLia.Components.Services
{
    internal class NotificationPermission : INotificationPermission
    {
        /// <summary>
        /// Checks only the current grant state and never prompts; anything other than Granted is
        /// reported as Denied.
        /// </summary>
        public Task<PermissionStatus> CheckStatusAsync()
        {
            // PostNotifications is a runtime permission only from Android 13; ContextCompat gives
            // the result on every level.
            var result = ContextCompat.CheckSelfPermission(Application.Context, Android.Manifest.Permission.PostNotifications);
            if (result == Permission.Granted)
            {
                return Task.FromResult(PermissionStatus.Granted);
            }

            return Task.FromResult(PermissionStatus.Denied);
        }
    }
}
