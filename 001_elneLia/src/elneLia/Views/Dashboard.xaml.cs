/*
 * Shows the start screen: a carousel of three welcome slides, each an image with localised text,
 * with a separate indicator strip kept on the slide in view, plus login and register buttons that
 * hand off to the navigation helpers. The constructor must build the indicator command before
 * filling the carousel, because InitWelcomePage passes that command to the carousel, and doing it
 * the other way round would pass null.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using elneLia.Helpers;
using elneLia.Models;
using elneLia.Resources;
using PanCardView.EventArgs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Dashboard : ContentPage
    {
        public ICommand SetIndicatorPosition;

        public Dashboard()
        {
            InitializeComponent();
            
            // When the carousel reports an item appearing, that item's index becomes the indicator
            // position; the third slide, for example, sets position 2.
            SetIndicatorPosition = new Command<ItemAppearedEventArgs>(args => { CarouselIndicators.Position = args.Index; });
            
            InitWelcomePage();
        }

        private void InitWelcomePage()
        {
            // init dashboard
            var welcomeCollection = new ObservableCollection<WelcomePageModel>
            {
                new WelcomePageModel {Source = "fenlaNexScreen1.png", Text = AppResources.Welcome1},
                new WelcomePageModel {Source = "fenlaNexScreen2.png", Text = AppResources.Welcome2},
                new WelcomePageModel {Source = "fenlaNexScreen3.png", Text = AppResources.Welcome3},
            };
            WelcomePage.InitWelcomeView(welcomeCollection);
            // Binding the very same collection gives the indicator one entry per slide, so its
            // positions line up with the carousel indexes.
            CarouselIndicators.ItemsSource = welcomeCollection;
            WelcomePage.OnItemAppear = SetIndicatorPosition;
        }

        private void Btn_login_OnClicked(object sender, System.EventArgs e)
        {
            NavigationUtils.InitLoginPage();
        }

        private void Btn_register_OnClicked(object sender, System.EventArgs e)
        {
            NavigationUtils.InitRegisterPage();
        }
    }
}
