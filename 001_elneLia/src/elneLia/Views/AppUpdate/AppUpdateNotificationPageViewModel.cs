/*
 * Drives a popup that tells the user an app update exists, set up from an update-info response
 * whose type must not be None. The constructor picks the title and description by whether the
 * update is optional or required, and builds the two button commands. The update button opens the
 * app's store listing and closes the popup only when the update isn't required, so a required
 * notice stays on screen after returning from the store. The remind-later button records in local
 * storage that the update was handled since the last launch, then closes. Closing removes the page
 * passed to the constructor from the popup navigation stack, with animation.
 */
using System;
using System.Threading.Tasks;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Resources;
using elneLia.Services;
using elneLia.ViewModels;
using elneLia.Views.Results.Details.Components;
using Plugin.LatestVersion;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace elneLia.Views.AppUpdate
{
    public class AppUpdateNotificationPageViewModel : BaseViewModel
    {
        private readonly AppUpdateNotificationPage _page;
        private readonly AppUpdateInfoResponse _appUpdateInfo;

        public AppUpdateNotificationPageViewModel(
            AppUpdateNotificationPage page,
            AppUpdateInfoResponse appUpdateInfo)
        {
            _page = page;
            _appUpdateInfo = appUpdateInfo;

            // Only Optional and Required are meaningful here; any other type falls into the
            // required branch below.
            if (_appUpdateInfo.UpdateType == AppUpdateType.None)
                throw new ArgumentException($"Unexpected update type '{_appUpdateInfo.UpdateType}'.", nameof(appUpdateInfo));

            UpdateButton = new ButtonViewModel(new Command(async () => await Update()));

            RemindMeLaterButton = new ButtonViewModel(new Command(async () => await RemindMeLater()));

            if (_appUpdateInfo.UpdateType == AppUpdateType.Optional)
            {
                Title = AppResources.AppUpdate_UpdateAvailable;
                // The optional text names the version carried in CurrentVersion by formatting it
                // into the localized resource string.
                UpdateDescription = string.Format(AppResources.AppUpdate_UpdateToVersion_X_IsAvailable, _appUpdateInfo.CurrentVersion);
            }
            else
            {
                Title = AppResources.AppUpdate_UpdateRequired;
                UpdateDescription = AppResources.AppUpdate_UpdateToTheLastestVersionToContinueUsingIt;

                // Don't show remind me later for required updates
                RemindMeLaterButton.IsVisible = false;
            }
        }

        private string _updateDescription = "";

        public string UpdateDescription {
            get => _updateDescription;
            set => SetProperty(ref _updateDescription, value);
        }

        public ButtonViewModel UpdateButton { get; }

        private async Task Update()
        {
            await CrossLatestVersion.Current.OpenAppInStore();

            if (_appUpdateInfo.UpdateType != AppUpdateType.Required)
                await Close();
        }

        public ButtonViewModel RemindMeLaterButton { get; }

        private Task RemindMeLater()
        {
            // The flag is set before closing, so it is recorded even if removing the page fails.
            LocalstorageService.WasAppUpdateHandledSinceLastLaunch = true;
            return Close();
        }

        private Task Close()
        {
            return PopupNavigation.Instance.RemovePageAsync(_page, true);
        }
    }
}
