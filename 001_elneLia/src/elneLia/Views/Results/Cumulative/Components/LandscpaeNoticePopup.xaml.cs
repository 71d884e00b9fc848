/*
 * Popup page whose two button handlers both dismiss it through the shared popup navigation; one
 * first saves a false show-landscape-notice setting.
 */
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using elneLia.Components;
using elneLia.Services;

namespace elneLia.Views.Results.Cumulative.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LandscpaeNoticePopup : AppPopupPage
    {
        public LandscpaeNoticePopup()
        {
            InitializeComponent();
        }

        private async void DontShowAgain(object sender, EventArgs e)
        {
            // The setting is awaited before closing, so the popup stays open until the save
            // completes.
            await LocalstorageService.SetShowLandscapeNotice(false);
            await Close();
        }

        private async void Accept(object sender, EventArgs e)
        {
            // Closes without saving anything, unlike DontShowAgain.
            await Close();
        }

        private async Task Close()
        {
            await PopupNavigation.Instance.RemovePageAsync(this);
        }
    }
}
