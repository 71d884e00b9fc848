/*
 * Loads the device's six push notification switches from the server, lets the page bind to them,
 * and sends them back through DeviceService. Initialize loads the switches first. If the operating
 * system has not granted notification permission while any switch is on, it shows
 * SystemSettingsPage. When the app resumes or that page type posts PopupIsClosed, the permission
 * is checked again: without it every switch is turned off and the all-off settings are sent, and
 * with it the current switches are sent. Loading and sending both run through
 * PerformSingletonBusyOperation.
 */
using fenlaNex.Web.Api.V3.Models;
using elneLia.Components.Services;
using elneLia.Helpers;
using elneLia.Resources;
using elneLia.Services;
using static elneLia.Services.Core.DeviceServiceCore;
using elneLia.ViewModels;
using elneLia.Views.Core;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace elneLia.Views.Configuration
{
    public class PushSettingsPageViewModel : BaseViewModel
    {
        private readonly DeviceService _service = new DeviceService();

        /// <summary>
        /// Platform implementation resolved once at construction; it reports the operating system's
        /// notification permission, which is separate from the server-side switches below.
        /// </summary>
        private readonly INotificationPermission _notificationPermissionService = DependencyService.Get<INotificationPermission>();

        private bool _isNormalPushEnabled;
        private bool _isUrgentPushEnabled;
        private bool _isConfirmablePushEnabled;
        private bool _isPathoPushEnabled;
        private bool _isHighPathoPushEnabled;
        private bool _isNewsPushEnabled;

        public PushSettingsPageViewModel()
        {
            // Both messages lead to the same recheck, so a permission the user grants or denies in
            // the system settings is picked up on returning to the app.
            MessagingCenter.Subscribe<App>(this, "IsResuming", sender =>
            {
                OnPopUpDisappearing();
            });

            MessagingCenter.Subscribe<SystemSettingsPage>(this, "PopupIsClosed", sender =>
            {
                OnPopUpDisappearing();
            });
        }

        public bool IsNormalPushEnabled { get => _isNormalPushEnabled; set => SetProperty(ref _isNormalPushEnabled, value); }

        public bool IsUrgentPushEnabled { get => _isUrgentPushEnabled; set => SetProperty(ref _isUrgentPushEnabled, value); }

        public bool IsConfirmablePushEnabled { get => _isConfirmablePushEnabled; set => SetProperty(ref _isConfirmablePushEnabled, value); }

        public bool IsPathoPushEnabled { get => _isPathoPushEnabled; set => SetProperty(ref _isPathoPushEnabled, value); }

        public bool IsHighPathoPushEnabled { get => _isHighPathoPushEnabled; set => SetProperty(ref _isHighPathoPushEnabled, value); }

        public bool IsNewsPushEnabled { get => _isNewsPushEnabled; set => SetProperty(ref _isNewsPushEnabled, value); }

        private Task GetPushSettings()
        {
            return PerformSingletonBusyOperation(async () =>
            {
                // Starts from a new GetDeviceInfo so the finally block always has an instance to
                // copy. If the request throws, the switches take that instance's values and the
                // exception still leaves the operation.
                GetDeviceInfo deviceInfo = new GetDeviceInfo();
                try
                {
                    // The null-forgiving ! only silences the compiler; it adds no run-time check.
                    deviceInfo = (await _service.GetCurrentDeviceInfo(new GetCurrentArgs()))!;
                }
                finally
                {
                    IsNormalPushEnabled = deviceInfo.PushNormal;
                    IsUrgentPushEnabled = deviceInfo.PushUrgent;
                    IsConfirmablePushEnabled = deviceInfo.PushConfirmable;
                    IsPathoPushEnabled = deviceInfo.PushPathological;
                    IsHighPathoPushEnabled = deviceInfo.PushHighPathological;
                    IsNewsPushEnabled = deviceInfo.PushNews;
                }
            });
        }

        public Task SendPushSettings()
        {
            return PerformSingletonBusyOperation(async () =>
            {
                await _service.ChangePushSettings(new PatchPushSettingsArgs()
                {
                    PushNormal = IsNormalPushEnabled,
                    PushUrgent = IsUrgentPushEnabled,
                    PushConfirmable = IsConfirmablePushEnabled,
                    PushPathological = IsPathoPushEnabled,
                    PushHighPathological = IsHighPathoPushEnabled,
                    PushNews = IsNewsPushEnabled,
                });
            });
        }

        /// <summary>
        /// Loading comes first because the permission check below reads the switches just loaded.
        /// With no switch on, nothing is shown even without permission.
        /// </summary>
        public async Task Initialize()
        {
            //Hole Nachrichtenstatus
            await GetPushSettings();

            //Wenn Push aktive (Button wird nicht angezeigt), passiert nichts 
            if (_notificationPermissionService.CheckStatusAsync().Result != PermissionStatus.Granted)
                //Wenn ein Knopf an ist
                if (IsNormalPushEnabled ||
                    IsUrgentPushEnabled ||
                    IsConfirmablePushEnabled ||
                    IsPathoPushEnabled ||
                    IsHighPathoPushEnabled ||
                    IsNewsPushEnabled)
                {
                    //Versuche die Push des OS anzuschalten
                    await CallPushSettingsDialog();
                }
        }

        /// <summary>
        /// Neither branch awaits the send it starts, so this returns while the request is still
        /// running.
        /// </summary>
        private void OnPopUpDisappearing()
        {
            if (_notificationPermissionService.CheckStatusAsync().Result != PermissionStatus.Granted)
            {
                //Schalte App Push-Einstellungen ab und aktualisiere API
                DeaktivateAllPushSettings();
            }
            else //Wenn Push schon aktiviert, speicher Einstellungen im Backend
                SendPushSettings();
        }

        /// <summary>
        /// Turns every switch off before the send so the server receives all six as false.
        /// </summary>
        private void DeaktivateAllPushSettings()
        {
            IsHighPathoPushEnabled = false;
            IsPathoPushEnabled = false;
            IsConfirmablePushEnabled = false;
            IsUrgentPushEnabled = false;
            IsNormalPushEnabled = false;
            IsNewsPushEnabled = false;
            SendPushSettings();
        }

        /// <summary>
        /// Without permission it only shows the page and sends nothing; the settings reach the
        /// server once PopupIsClosed or resuming triggers OnPopUpDisappearing.
        /// </summary>
        public async Task CallPushSettingsDialog()
        {
            //Frage das Device, ob Benachrichtigungen aktiviert sind
            if (await _notificationPermissionService.CheckStatusAsync() == PermissionStatus.Granted)
                //Wenn ja, sende die Einstellungen an das Backend
                await SendPushSettings();
            else
                //Wenn nein, zeige einen Dialog das die Notifications am Device geändert werden müssen
                await NavigationUtils.ShowModal(new SystemSettingsPage(AppResources.PopUp_PushSettings_Title,
                    AppResources.PopUp_PushSettings_Text));
        }
    }
}
