/*
 * Base for login pages that marks the page as a form with extra bottom padding, hides the
 * navigation bar, and binds a LoginPageViewModel. The view model attaches to form services and
 * initializes each time the page appears, and detaches when the page disappears or is removed.
 */
using elneLia.Components;
using Xamarin.Forms;

namespace elneLia.Views.Login
{
    public abstract class BaseLoginPage : AppContentPage
    {
        public BaseLoginPage(bool preferBiometricAuthentication, string errorMessage)
        {
            IsForm = true;
            HasExtraBottomPadding = true;
            SetValue(NavigationPage.HasNavigationBarProperty, false);

            VM = new LoginPageViewModel(Navigation, preferBiometricAuthentication, errorMessage);
            BindingContext = VM;
        }

        protected LoginPageViewModel VM { get; }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            VM.AttachToFormServices();
            await VM.Initialize();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            VM.DetachFromFormServices();
        }

        /// <summary>
        /// Detaching here as well as in OnDisappearing covers removal of the page.
        /// </summary>
        protected override void OnRemovingCore()
        {
            base.OnRemovingCore();

            VM.DetachFromFormServices();
        }
    }
}
