// Stands in for the Android head's 002_elneLia/src/Droid/Services/ScreenOrientationService.Android.cs and the
// orientation part of MainActivity (SetSupportedInterfaceOrientations): while the app restricts rotation a phone is held
// upright (a tablet across), otherwise a phone turns as its user turns it. The phone notes each change.
using elneLia.Components.Services;
using Xamarin.Forms;

namespace elneLia.Phone.Start.Services
{
    public sealed class ScreenOrientationService : IScreenOrientationService
    {
        readonly Phone _phone;

        public ScreenOrientationService(Phone phone)
        {
            _phone = phone;
        }

        /// <summary>
        /// The orientation the activity asks for: "portrait (locked)", "landscape (locked)", "as the user turns it", or null
        /// before the first request.
        /// </summary>
        public string RequestedOrientation { get; private set; }

        public void SetSupportedScreenOrientation()
        {
            var restrict = (Application.Current as App)?.RestrictRotation == true;
            string requested;
            if (restrict && Device.Idiom == TargetIdiom.Tablet)
                requested = "landscape (locked)";
            else if (restrict && Device.Idiom == TargetIdiom.Phone)
                requested = "portrait (locked)";
            else if (Device.Idiom != TargetIdiom.Tablet)
                requested = "as the user turns it";
            else
                requested = RequestedOrientation;
            if (requested == RequestedOrientation)
                return;
            RequestedOrientation = requested;
            _phone.Note("screen orientation: " + requested);
        }
    }
}
