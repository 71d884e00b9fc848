/*
 * Shows an app update notice as a popup, handing this page and the update info to its view model,
 * which is bound before the XAML loads.
 */
using fenlaNex.Web.Api.V3.Models;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace elneLia.Views.AppUpdate
{
    public partial class AppUpdateNotificationPage : Components.AppPopupPage
    {
        public AppUpdateNotificationPage(AppUpdateInfoResponse updateInfo)
        {
            BindingContext = new AppUpdateNotificationPageViewModel(this, updateInfo);

            InitializeComponent();
        }

        /// <summary>
        /// Returning true marks the back press as handled, so the hardware back button does not
        /// close the popup.
        /// </summary>
        protected override bool OnBackButtonPressed() => true;
    }
}
