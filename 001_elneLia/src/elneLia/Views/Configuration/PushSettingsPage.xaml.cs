/*
 * Binds a tabbed page to a push settings view model, initializing it when the page appears and
 * cancelling its operations when the page disappears or is removed. Toggling a switch off sends
 * the settings, and any other toggle opens the settings dialog.
 */
using System.Diagnostics.CodeAnalysis;
using elneLia.Components;
using elneLia.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Configuration
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PushSettingsPage : AppTabbedContentPage
    {
        private readonly PushSettingsPageViewModel _vm;
        
        public PushSettingsPage() : base(null)
        {
            InitializeComponent();
            // The same instance serves as the binding context and as the _vm field used by the
            // handlers.
            BindingContext = _vm = new PushSettingsPageViewModel();
        }
        
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await _vm.Initialize();
        }

        protected override void OnRemovingCore()
        {
            base.OnRemovingCore();
            _vm.CancelOperations();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _vm.CancelOperations();
        }

        private async void SavePushSettings(object sender, ToggledEventArgs e)
        {
            // A sender that is not a Switch also takes the dialog branch.
            if (sender is Switch && !(sender as Switch).IsToggled) {
                await _vm.SendPushSettings();
            }
            else {
                await _vm.CallPushSettingsDialog();
            }
        }
    }
}
