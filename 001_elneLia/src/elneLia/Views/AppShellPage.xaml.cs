/*
 * Hosts the app's flyout shell: a popover main menu built from a shared AppShellModel, and a
 * detail page that other code replaces or pushes pages onto. The constructor wires up the menu and
 * registers a callback on IAppShellService so other code can open the menu; Initialize then hands
 * off to the model. Replacing the detail notifies the outgoing page through NotifyOnRemoving. The
 * same notification runs once for the current detail when the shell disappears.
 */
using System.Threading.Tasks;
using elneLia.Components;
using elneLia.Components.Services;
using elneLia.Extensions;
using elneLia.Views.Core;
using elneLia.Views.Main;
using elneLia.Views.Results;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AppShellPage : AppFlyoutPage, IAppShellPage, IOnRemovingNotifiable
    {
        private readonly AppShellModel _vm;
        /// <summary>
        /// Guards OnRemoving so the current detail is notified at most once, even if OnDisappearing
        /// fires more than once.
        /// </summary>
        private bool _wasRemovalProcessed;

        public bool ShowIcon { get; set; } = true;

        public AppShellPage()
        {
            // The model is created first because the menu flyout below is built from it.
            _vm = new AppShellModel(this);

            this.InitializeComponent();

            base.FlyoutLayoutBehavior = FlyoutLayoutBehavior.Popover;

            MainMenu = new MainMenuFlyout(_vm);
            base.Flyout = MainMenu;

            this.ShouldShowToolbarButton();

            // Setting the callback replaces any earlier one on the service, so only the most
            // recently built shell answers requests to open the menu.
            DependencyService.Get<IAppShellService>().OpenMainMenuRequested = () => this.IsMenuOpen = true;
        }

        public bool IsMenuOpen
        {
            get => base.IsPresented;
            set => base.IsPresented = value;
        }

        public MainMenuFlyout MainMenu { get; }

        public Task Initialize() => _vm.Initialize();

        // region Life cycle

        public void OnRemoving()
        {
            if (!_wasRemovalProcessed)
            {
                _wasRemovalProcessed = true;
                this.Detail.NotifyOnRemoving();
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            this.OnRemoving();
        }

        public override bool ShouldShowToolbarButton() => this.ShowIcon;

        // endregion

        //region Public methods

        public Task PushPage(Page page)
        {
            // Pushing needs a navigation stack on the detail, so an unassigned detail fails early
            // with a clear message.
            if (this.Detail == null)
            {
                throw new System.InvalidOperationException("Detail page of the main page was not assigned.");
            }

            return this.Detail.Navigation.PushAsync(page);
        }

        public Task SetPage(Page page)
        {
            // The outgoing detail is notified before it is replaced.
            this.Detail.NotifyOnRemoving();
            this.Detail = page;
            return Task.CompletedTask;
        }

        public async Task SetPageAndCloseMenu(Page page)
        {
            await this.SetPage(page);
            if (this.IsMenuOpen)
            {
                // the delay is required for a known issue: the below mentioned bug occurs quite often on android
                // -> see https://github.com/xamarin/Xamarin.Forms/issues/10288
                if (Device.RuntimePlatform == Device.Android)
                {
                    // On Android the menu is closed only after this short pause following the page
                    // swap.
                    await Task.Delay(200);
                }

                this.IsMenuOpen = false;
            }
        }
        //endregion
    }
}
