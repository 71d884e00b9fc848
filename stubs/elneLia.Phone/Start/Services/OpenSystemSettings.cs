// Stands in for the Android head's 002_elneLia/src/Droid/Services/OpenSystemSettings.Android.cs: opening the app's page
// in the phone's system settings. The settings screen comes on top, so the app goes to the background; there a person
// sets the permissions (notify allow|deny, camera allow|deny) and comes back with resume.
using elneLia.Components.Services;

namespace elneLia.Phone.Start.Services
{
    public sealed class OpenSystemSettings : IOpenSystemSettings
    {
        readonly Phone _phone;

        public OpenSystemSettings(Phone phone)
        {
            _phone = phone;
        }

        public void OpenSettings()
        {
            _phone.Note("system settings: the app's page is open (notify allow|deny, camera allow|deny; resume goes back)");
            _phone.Ui.Post(_phone.GoToBackground);
        }
    }
}
