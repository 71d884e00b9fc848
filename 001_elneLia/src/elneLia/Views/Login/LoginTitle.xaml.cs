/*
 * Builds the login title view and makes the _line element visible only on iOS.
 */
using elneLia.Components;
using Xamarin.Forms;

namespace elneLia.Views.Login
{
    public partial class LoginTitle : ContentView
    {
        public LoginTitle()
        {
            // Must run first so that _line exists.
            InitializeComponent();

            if (Device.RuntimePlatform == Device.iOS)
            {
                _line.IsVisible = true;
            }
        }
    }
}
