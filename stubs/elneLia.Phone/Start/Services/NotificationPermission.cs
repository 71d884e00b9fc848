// Stands in for the Android head's 002_elneLia/src/Components/Services/NotificationPermission.cs: the phone's setting
// that lets the app post notifications. Allowed until the person denies it in the system settings (the phone's
// "notify allow|deny"); the app only reads it, anything but allowed reads as Denied.
using System;
using System.Threading.Tasks;
using elneLia.Components.Services;
using Xamarin.Essentials;

namespace elneLia.Phone.Start.Services
{
    public sealed class NotificationPermission : INotificationPermission
    {
        public static NotificationPermission Device { get; } = new NotificationPermission();

        public bool Allowed { get; set; } = true;

        public Task<PermissionStatus> CheckStatusAsync() => Task.FromResult(Allowed ? PermissionStatus.Granted : PermissionStatus.Denied);

        public void Answer(string answer)
        {
            Allowed = answer == "allow" ? true : answer == "deny" ? false : throw new ArgumentException("notify allow|deny");
        }
    }
}
