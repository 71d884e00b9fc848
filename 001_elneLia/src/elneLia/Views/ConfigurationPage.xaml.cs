/*
 * Builds a three-tab settings page for user, push and display settings, each tab a NavigationPage
 * around its settings page. When opened as a menu item it hides its own navigation bar. When
 * opened any other way it shows the bar and hides the shell's toolbar icon through
 * AppShellPage.ShowIcon, then restores the icon when it disappears. The second constructor then
 * chooses the starting tab.
 */
using elneLia.Components;
using elneLia.Views.Configuration;
using elneLia.Views.Configuration.Components;
using elneLia.Views.Main;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using AppResources = elneLia.Resources.AppResources;

namespace elneLia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfigurationPage : AppTabbedPage
    {
        /// <summary>
        /// This is set before Initialize runs because Initialize reads it; the parameterless
        /// constructor always sets it to true.
        /// </summary>
        private readonly bool _isMenuItem;

        public ConfigurationPage()
        {
            _isMenuItem = true;
            Initialize();
        }

        public ConfigurationPage(ConfigurationSelectedTabType selectedTabType, bool isMenuItem)
        {
            _isMenuItem = isMenuItem;
            Initialize();

            // Tab indices follow the order in which Initialize adds the children: 0 is user, 1 is
            // push, 2 is display. None keeps the default first tab.
            switch (selectedTabType)
            {
                case ConfigurationSelectedTabType.Auth:
                    CurrentPage = Children[0];
                    break;
                case ConfigurationSelectedTabType.Push:
                    CurrentPage = Children[1];
                    break;
                case ConfigurationSelectedTabType.Display:
                    CurrentPage = Children[2];
                    break;
                case ConfigurationSelectedTabType.None:
                    break;
                default:
                    return;
            }
        }

        // region Life Cycle

        protected override void OnDisappearing()
        {
            if (!_isMenuItem)
            {
                // Only a page opened outside the menu hid the shell icon, so only such a page
                // turns it back on here.
                NavigationPage.SetHasNavigationBar(this, false);
                (Application.Current.MainPage as AppShellPage).ShowIcon = true;
            }
        }

        // endregion

        // region Helper

        private void Initialize()
        {
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, !_isMenuItem);
            if (!_isMenuItem)
            {
                (Application.Current.MainPage as AppShellPage).ShowIcon = false;
            }

            // Add content pages
            Children.Add(new NavigationPage(new AuthSettingsPage())
            {
                Title = AppResources.User,
                IconImageSource = Utils.StyleUtils.GetIconImageSource(Utils.FontIcon.UserCircle),
            });
            // These additions fix the tab order that the constructor's index-based selection
            // relies on; reordering them changes which tab each ConfigurationSelectedTabType
            // opens.
            Children.Add(new NavigationPage(new PushSettingsPage())
            {
                Title = AppResources.Configuration_Titles_Push,
                IconImageSource = Utils.StyleUtils.GetIconImageSource(Utils.FontIcon.Bell)
            });
            Children.Add(new NavigationPage(new DisplaySettingsPage())
            {
                Title = AppResources.Configuration_Miscellaneous,
                IconImageSource = Utils.StyleUtils.GetIconImageSource(Utils.FontIcon.SlidersHSquare)
            });
        }

        // endregion
    }
}
