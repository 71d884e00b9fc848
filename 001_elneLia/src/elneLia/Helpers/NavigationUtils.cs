/*
 * Replaces the application's main page, either with the initialized shell or with a login page,
 * and pushes popup pages. Each main-page replacement first notifies the page being removed.
 */
using elneLia.Components;
using elneLia.Views;
using elneLia.Views.Login;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace elneLia.Helpers
{
    public static class NavigationUtils
    {
        #region Pages

        public static async Task NavigateToInitialPage()
        {
            AppShellPage shellPage = new();
            // The shell is initialized before it becomes the main page.
            await shellPage.Initialize();

            SetApplicationMainPage(shellPage);
        }

        /// <summary>
        /// Navigate to the <see cref="LoginPage"/>
        /// </summary>
        public static void NavigateToLoginPage(bool preferBiometricAuthentication = true, string errorMessage = null)
        {
            LoginPageFactory pageFactory = new();
            // The factory builds the page from the biometric preference and an optional error
            // message.
            Page page = pageFactory.CreatePage(preferBiometricAuthentication, errorMessage);

            // Wrapped in a NavigationPage so the login page has a navigation stack.
            SetApplicationMainPage(new NavigationPage(page));
        }

        #endregion

        #region popups

        public static async Task ShowModal(PopupPage page)
        {
            await PopupNavigation.Instance.PushAsync(page);
        }

        #endregion

        static void SetApplicationMainPage(Page page)
        {
            // The current main page gets a removal notification before it is replaced.
            OnRemovingNotifiableHelper.NotifyOnRemoving(Application.Current.MainPage);

            Application.Current.MainPage = page;
        }
    }
}
