/*
 * Builds the login screen, picking a tablet or phone page from the current screen mode; the phone
 * page hides the biometric sign-in button while the keyboard is visible.
 */
using elneLia.Utils;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Login
{
    public sealed class LoginPageFactory
    {
        /// <summary>
        /// The cast to Page gives both branches of the conditional a common type.
        /// </summary>
        public Page CreatePage(bool preferBiometricAuthentication, string errorMessage) =>
            StyleUtils.IsWideHorizontalScreenMode
                ? new TabletLoginPage(preferBiometricAuthentication, errorMessage)
                : (Page) new LoginPage(preferBiometricAuthentication, errorMessage);
    }

    public partial class LoginPage : BaseLoginPage
    {
        internal LoginPage(bool preferBiometricAuthentication, string errorMessage) : base(preferBiometricAuthentication,
            errorMessage)
        {
            InitializeComponent();
            
            // The flag is inverted, so the button returns when the keyboard closes.
            _keyboardAwareView.KeyboardVisibilityChanged += visible => { VM.IsBioAuthButtonVisible = !visible; };
        }
    }
}
