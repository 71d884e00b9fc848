/*
 * A settings page with five switches, one for each category of push notification. The constructor
 * reads each stored choice from LocalstorageService and sets the view model and the matching
 * switch. OnAppearing then asks the view model to load the push settings. Each toggle handler
 * turns its switch state into an Activated or Disabled enum value, saves it locally, and then
 * sends the whole view model through DeviceService. Errors are shown in a popup.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using elneLia.Enums.Configuration;
using elneLia.Helpers;
using elneLia.Services;
using elneLia.ViewModels.Configuration;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Configuration.ConfigurationPartialPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Push : ContentPage
    {
        /// <summary>
        /// The only caller is ChangePushSettings, which uses it to send all five settings together.
        /// </summary>
        private readonly DeviceService _service;
        private readonly PushViewModel _vm;

        public Push()
        {
            _service = new DeviceService();
            InitializeComponent();
            BindingContext = _vm = new PushViewModel();
            // A missing stored value (null) counts as Disabled. The switch is on only when the
            // value is exactly Activated.
            _vm.PushNormalResults = LocalstorageService.GetPushNormalResults() ?? NormalResultPush.Disabled;
            sw_normalResults.IsToggled = _vm.PushNormalResults == NormalResultPush.Activated;
            _vm.PushUrgentResults = LocalstorageService.GetPushUrgentResults() ?? UrgentResultPush.Disabled;
            sw_urgentResults.IsToggled = _vm.PushUrgentResults == UrgentResultPush.Activated;
            _vm.PushConfirmableResults = LocalstorageService.GetPushConfirmableResults() ?? ConfirmableResultPush.Disabled;
            sw_confirmableResults.IsToggled = _vm.PushConfirmableResults == ConfirmableResultPush.Activated;
            // These two getters are read through Result, so the constructor blocks until each
            // stored value is returned.
            _vm.PushPathologicalResults = LocalstorageService.GetPushPathologicalResults().Result ?? PathologicalResultPush.Disabled;
            sw_pathologicalResults.IsToggled = _vm.PushPathologicalResults == PathologicalResultPush.Activated;
            _vm.PushHighPathologicalResults = LocalstorageService.GetPushHighPathologicalResults().Result ?? HighPathologicalResultPush.Disabled;
            sw_highpathologicalResults.IsToggled = _vm.PushHighPathologicalResults == HighPathologicalResultPush.Activated;
        }

        #region -- Overrides --

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            try
            {
                // Any exception from loading the settings is caught below, so a failure does not
                // escape this async void override.
                await _vm.GetPushSettings();
            }
            catch (Exception e)
            {
                // The popup shows only the inner exception's message. When there is no inner
                // exception, null is passed.
                await PopupUtils.ShowError(e.InnerException?.Message);
            }
        }

        #endregion

        #region -- Private helpers --

        private async void sw_normalResults_Toggled(object sender, ToggledEventArgs e)
        {
            // The value is saved locally before the remote call, so the local choice is stored
            // even if ChangePushSettings later fails.
            _vm.PushNormalResults = sw_normalResults.IsToggled ? NormalResultPush.Activated : NormalResultPush.Disabled;
            await LocalstorageService.SetPushNormalResults(_vm.PushNormalResults);
            ChangePushSettings();
        }

        private async void sw_urgentResults_Toggled(object sender, ToggledEventArgs e)
        {
            _vm.PushUrgentResults = sw_urgentResults.IsToggled ? UrgentResultPush.Activated : UrgentResultPush.Disabled;
            await LocalstorageService.SetPushUrgentResults(_vm.PushUrgentResults);
            ChangePushSettings();
        }

        /// <summary>
        /// This method is async void and not awaited by the handlers, so each handler returns once
        /// the local save is done. Errors must be handled inside this method.
        /// </summary>
        private async void ChangePushSettings()
        {
            try
            {
                // The whole view model is sent, so every toggle resends all five categories. The
                // default token means this call cannot be cancelled from here.
                await _service.ChangePushSettings(_vm, default(CancellationToken));
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
                // The check compares the exact type, so only a plain TaskCanceledException is
                // logged without a popup.
                if (exception.GetType() != typeof(TaskCanceledException))
                    await PopupUtils.ShowError(exception.InnerException?.Message);
            }
        }

        private async void Sw_confirmableResults_OnToggled(object sender, ToggledEventArgs e)
        {
            _vm.PushConfirmableResults = sw_confirmableResults.IsToggled ? ConfirmableResultPush.Activated : ConfirmableResultPush.Disabled;
            await LocalstorageService.SetPushConfirmableResults(_vm.PushConfirmableResults);
            ChangePushSettings();
        }

        private async void Sw_pathologicalResults_OnToggled(object sender, ToggledEventArgs e)
        {
            _vm.PushPathologicalResults = sw_pathologicalResults.IsToggled ? PathologicalResultPush.Activated : PathologicalResultPush.Disabled;
            await LocalstorageService.SetPushPathologicalResults(_vm.PushPathologicalResults);
            ChangePushSettings();
        }

        /// <summary>
        /// This is the same pattern as the other switches: map the state, save it locally, then
        /// send all settings.
        /// </summary>
        private async void Sw_highpathologicalResults_OnToggled(object sender, ToggledEventArgs e)
        {
            _vm.PushHighPathologicalResults = sw_highpathologicalResults.IsToggled ? HighPathologicalResultPush.Activated : HighPathologicalResultPush.Disabled;
            await LocalstorageService.SetPushHighPathologicalResults(_vm.PushHighPathologicalResults);
            ChangePushSettings();
        }

        #endregion
    }
}
