using elneLia.Components.Services;
using Xamarin.Forms;

namespace elneLia.Components
{
    /// <summary>
    /// Button to open the main menu overlay by interacting with the app shell service.
    /// </summary>
    public sealed class FlyoutButton : FontAwesomeButton
    {
        /// <summary>
        /// Initializes properties and values of the button.
        /// </summary>
        public FlyoutButton()
        {
            Icon = Utils.FontIcon.Hamburger;
            // The service is resolved once at construction, so it must be registered before any
            // FlyoutButton is created.
            Command = new Command(DependencyService.Get<IAppShellService>().OpenMainMenu);
        }
    }
}
