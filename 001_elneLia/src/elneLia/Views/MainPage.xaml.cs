/*
 * Hosts the side menu and the detail area, and swaps the detail when a menu entry is picked.
 * NavigateFromMenu maps each menu type to a fresh page wrapped in a NavigationPage. All five
 * result types share ResultsPage, which receives the type itself, and the two laboratory types
 * share one page that differs only by click type. Logout builds no page: it awaits the
 * authentication service and then either returns to the dashboard or shows an error. The detail is
 * replaced and the menu closed only when a page was built.
 */
using System.Threading.Tasks;
using elneLia.Enums;
using elneLia.Enums.Laboratory;
using elneLia.Helpers;
using elneLia.Models;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Views.FAQ;
using elneLia.Views.LaboratoryPages.LaboratorysOverview;
using elneLia.Views.Patient.PatientOverview;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using LaboratoryPage = elneLia.Views.LaboratoryPages.LaboratorysOverview.LaboratorysPage;

namespace elneLia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainPage : MasterDetailPage
    {
        public MainPage()
        {
            InitializeComponent();
            
            // Shows the menu split beside the detail in portrait orientation.
            MasterBehavior = MasterBehavior.SplitOnPortrait;
        }

        public async Task NavigateFromMenu(MenuItemType type)
        {
            // Stays null for logout and for any type not listed, which skips the detail swap
            // below.
            NavigationPage newPage = null;

            switch (type)
            {
                case MenuItemType.RESULTS_TODAY:
                case MenuItemType.RESULTS_WEEK:
                case MenuItemType.RESULTS_MONTH:
                case MenuItemType.RESULTS_ALL:
                case MenuItemType.RESULTS_ARCHIVE:
                    newPage = new NavigationPage(new ResultsPage(type));
                    break;
                case MenuItemType.NEWS:
                    newPage = new NavigationPage(new NewsPage());
                    break;
                case MenuItemType.LABORATORY_SPECIFICATIONS:
                    newPage = new NavigationPage(new LaboratoryPage(LaboratoryClickType.Specifications));
                    break;
                case MenuItemType.LABORATORYS:
                    newPage = new NavigationPage(new LaboratoryPage(LaboratoryClickType.Detail));
                    break;
                case MenuItemType.PATIENTS:
                    newPage = new NavigationPage(new PatientsPage());
                    break;
                case MenuItemType.ABOUT:
                    newPage = new NavigationPage(new AboutPage());
                    break;
                case MenuItemType.SETTINGS:
                    newPage = new NavigationPage(new ConfigurationPage());
                    break;
                case MenuItemType.LOGOUT:
                    // In every logout outcome no page is built, so the menu is not closed by the
                    // code below.
                    var result = await AuthenticationService.Instance.Logout();
                    
                    switch (result)
                    {
                        case LogoutResult.Success:
                            NavigationUtils.InitDashboardPage();
                            break;
                        case LogoutResult.InvalidToken:
                            await PopupUtils.ShowError(AppResources.logout_INVALID_TOKEN);
                            break;
                        case LogoutResult.UnknownError:
                        // Any result other than the two named ones, unknown errors included, shows
                        // the generic login error text.
                        default:
                            await PopupUtils.ShowError(AppResources.login_UNKNOWN_ERROR);
                            break;
                    }
                    break;
                case MenuItemType.FAQ:
                    newPage = new NavigationPage(new FAQPage());
                    break;
            }

            if (newPage != null && Detail != newPage)
            {
                Detail = newPage;

                if (Device.RuntimePlatform == Device.Android)
                {
                    // wait a short amount of time, otherwise side menu gets glitchy
                    await Task.Delay(100);
                } 
                
                // Closes the side menu once the new detail is in place.
                IsPresented = false;
            }
        }
    }
}
