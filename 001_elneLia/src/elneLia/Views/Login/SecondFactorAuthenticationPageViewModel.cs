/*
 * View model behind a second-factor PIN prompt shown as a popup. A completed PIN entry or the
 * submit command both run SubmitForm. SubmitForm sends the PIN and trusted-device flag to the
 * authentication service, then closes the popup and goes to the initial page. A notifiable HTTP
 * error either ends the prompt (401) or keeps it open for another try; any other error is
 * rethrown.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using elneLia.Helpers;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Services.Core;
using elneLia.Utils;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace elneLia.Views.Login
{
    public class SecondFactorAuthenticationPageViewModel : ViewModels.FormViewModel
    {
        private readonly PinController _pinController;
        private string _errorMessage;
        private bool _isTrustedDevice;

        public SecondFactorAuthenticationPageViewModel(PinController pinController)
        {
            _pinController = pinController;
            // Filling in every PIN entry submits without a button press; the callback hands back
            // the submit task.
            _pinController.Completed = () =>
            {
                return this.SubmitForm();
            };

            // The command is disabled while IsBusy, so a second tap cannot start an overlapping
            // submission.
            SubmitFormCommand = CommandFactory.Create(this,
                async () => await SubmitForm(),
                () => !IsBusy);
        }

        public string ErrorMessage
        {
            get => _errorMessage;
            set => this.SetProperty(ref _errorMessage, value);
        }

        public bool IsTrustedDevice
        {
            get => _isTrustedDevice;
            set => this.SetProperty(ref _isTrustedDevice, value);
        }

        public ICommandEx SubmitFormCommand { get; }

        public Task SubmitForm()
        {
            return SubmitForm(o =>
            {
                o.Operation(async op =>
                {
                    try
                    {
                        // Cleared first so a message from an earlier failed attempt does not stay
                        // on screen during a retry.
                        ErrorMessage = null;
                        var pin = _pinController.GetPin();
                        await AuthenticationService.Instance.Login2F(pin, IsTrustedDevice, op.CancellationToken);
                        // The prompt popup is closed before navigating to the initial page.
                        await PopupNavigation.Instance.PopAsync();
                        await NavigationUtils.NavigateToInitialPage();
                    }
                    catch (Exception exc)
                    {
                        if (exc is UserNotifiableHttpException httpException)
                        {
                            // A 401 ends the flow: subscribers to "2FAErrorMessage" receive the
                            // resource text and the popup closes, with no retry.
                            if (httpException.StatusCode == HttpStatusCode.Unauthorized)
                            {
                                MessagingCenter.Send(this, "2FAErrorMessage", AppResources.TwoFaWasAbortedDueToTooManyFailedAttempts);
                                await PopupNavigation.Instance.PopAsync();
                            }
                            else
                            {
                                // Any other status keeps the popup open, shows the exception
                                // message and resets the PIN entries for a new attempt.
                                this.ErrorMessage = httpException.Message;
                                _pinController.Clear();
                                _pinController.FocusFirstPinEntry();
                            }
                        }
                        else
                        {
                            // Exceptions that are not UserNotifiableHttpException propagate out of
                            // the operation unchanged.
                            throw;
                        }
                    }
                });
            });
        }
    }
}
