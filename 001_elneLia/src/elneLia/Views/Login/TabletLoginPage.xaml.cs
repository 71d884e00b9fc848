/*
 * Tablet login page that passes its biometric preference and error message to the base page, and
 * hides the biometric button while the keyboard is shown.
 */
using elneLia.Components;
using Xamarin.Forms;

namespace elneLia.Views.Login
{
    public partial class TabletLoginPage : BaseLoginPage
    {
        internal TabletLoginPage(bool preferBiometricAuthentication, string errorMessage)
            : base(preferBiometricAuthentication, errorMessage)
        {
            // Runs before the subscription below, because _keyboardAwareView comes from the XAML.
            InitializeComponent();

            _keyboardAwareView.KeyboardVisibilityChanged += visible => { VM.IsBioAuthButtonVisible = !visible; };
        }
    }
}
