/*
 * Reports, as an already completed task, whether the app may post notifications; it only checks
 * and never asks the user.
 */
using Android.App;
using Android.Content.PM;

using AndroidX.Core.Content;

using System.Threading.Tasks;

using Xamarin.Essentials;

namespace elneLia.Components.Services
{
    internal class NotificationPermission : INotificationPermission
    {
        public Task<PermissionStatus> CheckStatusAsync()
        {
            // PostNotifications is a runtime permission only from Android 13; below that level
            // it needs no grant.
            if (Android.OS.Build.VERSION.SdkInt < Android.OS.BuildVersionCodes.Tiramisu)
            {
                return Task.FromResult(PermissionStatus.Granted);
            }

            // Checked against the application context, not an activity.
            var result = ContextCompat.CheckSelfPermission(Application.Context, Android.Manifest.Permission.PostNotifications);
            // Every other result maps to Denied, so no Unknown or Restricted status is returned.
            if (result == Permission.Granted)
            {
                return Task.FromResult(PermissionStatus.Granted);
            }

            return Task.FromResult(PermissionStatus.Denied);
        }
    }
}
