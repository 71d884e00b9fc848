// Stands in for the Android head's 002_elneLia/src/Services/SecurityScreenService.cs: the window's secure flag
// (FLAG_SECURE), which keeps the screen out of screenshots and the recent-apps preview. The phone notes each change.
using elneLia.Services;

namespace elneLia.Phone.Start.Services
{
    public sealed class SecurityScreenService : IAndroidSecurityScreenService
    {
        readonly Phone _phone;
        bool? _secure;

        public SecurityScreenService(Phone phone)
        {
            _phone = phone;
        }

        public bool AreScreenshotsEnabled { get; set; }

        public void SetSecurityScreenEnabled(bool enabled)
        {
            if (_secure == enabled)
                return;
            _secure = enabled;
            _phone.Note(enabled ? "window secure: no screenshots" : "window not secure: screenshots allowed");
        }
    }
}
