/*
 * View model for the authentication settings page. On appearing it loads whether the device
 * supports biometrics, the stored biometric flag and the stored username. Turning biometric login
 * on requires a successful biometric check before the flag is saved. Submitting the form runs
 * local validation, calls the authentication service to change the password, and turns a
 * wrong-credentials API error into a validation error on CurrentPassword. That error is a single
 * shared object: the exception handler adds it and the next validation removes it.
 */
using System;
using System.Threading.Tasks;
using elneLia.Components;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Services.Core;
using elneLia.Utils;
using elneLia.ViewModels;
using elneLia.ViewModels.Validation;

namespace elneLia.Views.Configuration
{
    public class AuthSettingsPageViewModel : FormViewModel<AuthSettingsPageViewModel>,
        IAuthPasswordChangeViewModel<AuthSettingsPageViewModel>
    {
        string _username;
        bool _isBioAuthAvailable;
        bool _isBioAuthEnabled;

        readonly AuthenticationService _authService = AuthenticationService.Instance;
        readonly BiometricAuthenticator _biometricAuthenticator = new BiometricAuthenticator();
        /// <summary>
        /// One error object is reused so that the instance added after a rejected submit is the
        /// same one that can be removed on the next attempt.
        /// </summary>
        readonly PropertyValidationError _currentPasswordIsInvalidError = new PropertyValidationError("WebAPI", Guid.NewGuid(), nameof(CurrentPassword), AppResources.Api_Error_Register_OldPasswordWrong);

        public FormProperty<string> CurrentPassword { get; } = new FormProperty<string>(nameof(CurrentPassword));
        public FormProperty<string> NewPassword { get; } = new FormProperty<string>(nameof(NewPassword));
        public FormProperty<string> NewPasswordRepeat { get; } = new FormProperty<string>(nameof(NewPasswordRepeat));
        public PasswordPolicyValidator NewPasswordPolicyValidator { get; } = new PasswordPolicyValidator();

        bool _isCredentialValid = true;

        public AuthSettingsPageViewModel()
        {
            this.ConfigurePasswordChangeProperties();

            // The command can run only while IsBusy is false.
            SubmitFormCommand = CommandFactory.Create(this, async () => { await SubmitForm(); }, () => !IsBusy);
        }

        public async Task OnAppearing()
        {
            IsBioAuthAvailable = await _biometricAuthenticator.IsBiometricAuthenticationAvailable();
            // A stored enabled flag reads as false when the device does not support biometrics.
            IsBioAuthEnabled = IsBioAuthAvailable && LocalstorageService.IsBiometricAuthenticationEnabled();

            Username = await LocalstorageService.GetUsername();
        }

        public string Username
        {
            get => _username;
            private set => SetProperty(ref _username, value);
        }

        public override void OnFormPropertyInputFocusChanged(InputFocusChangedEventArgs e)
        {
            base.OnFormPropertyInputFocusChanged(e);
            if (e.PropertyName == nameof(NewPassword))
            {
                // Leaving the field hides the policy hints only when the new password meets the
                // policy, so a weak password keeps its hints on screen after focus moves away.
                NewPasswordPolicyValidator.IsVisible = e.IsFocused || !NewPasswordPolicyValidator.IsValid;
            }
        }

        public bool IsBioAuthAvailable
        {
            get => _isBioAuthAvailable;
            private set => SetProperty(ref _isBioAuthAvailable, value);
        }

        public bool IsBioAuthEnabled
        {
            get => _isBioAuthEnabled;
            private set => SetProperty(ref _isBioAuthEnabled, value);
        }

        public async Task TrySetBioAuthEnabled(bool enabled)
        {
            // Does nothing when the requested value already matches, for example when a binding
            // sends back the value it just received.
            if (IsBioAuthEnabled == enabled)
            {
                return;
            }

            // Only turning the feature on needs a biometric check. Turning it off skips the check.
            if (enabled && !await _biometricAuthenticator.Authenticate())
            {
                // The value is already off, so only the change is raised: the switch the user
                // turned on goes back to off.
                OnPropertyChanged(nameof(IsBioAuthEnabled));
                return;
            }

            // Storage is written before the property is set, so if saving throws, the switch keeps
            // its old value.
            await LocalstorageService.SetIsBiometricAuthenticationEnabled(enabled);
            IsBioAuthEnabled = enabled;

            if (enabled)
            {
                await NotificationUtils.ShowSnackbarAsync(NotificationType.Success, AppResources.BiometricAuth_Activated);
            }
            else
            {
                await NotificationUtils.ShowSnackbarAsync(NotificationType.Success, AppResources.BiometricAuth_Deactivated);
            }
        }

        public bool IsCredentialValid
        {
            get => _isCredentialValid;
            set => SetProperty(ref _isCredentialValid, value);
        }

        public ICommandEx SubmitFormCommand { get; set; }

        /// <summary>
        /// The stored username is read first. The base SubmitForm task is then returned without
        /// being awaited, so awaiting this method waits only for the username lookup.
        /// </summary>
        public async Task<Task> SubmitForm()
        {
            var username = await LocalstorageService.GetUsername();

            return SubmitForm(o =>
            {
                o
                .Validate(async () =>
                {
                    // Clears a wrong-password error left from an earlier attempt before the local
                    // checks, which count every stored error, so it does not block sending again.
                    Validator.RemoveError(_currentPasswordIsInvalidError);

                    // The request is sent only when both the field rules and the password policy
                    // pass. Otherwise the failure handler runs and no request is sent.
                    if (!Validate() ||
                        !NewPasswordPolicyValidator.IsValid)
                    {
                        await OnValidationFailedOnFormSubmit();
                        return false;
                    }

                    return true;
                })
                .Operation(op => _authService.ChangePassword(username, CurrentPassword.Value, NewPassword.Value, op.CancellationToken))
                .OnException(ex =>
                {
                    // Only a UserNotifiableHttpException with InvalidUsernameOrPassword is marked
                    // as handled, by showing the error on CurrentPassword. Any other exception
                    // returns false.
                    var httpError = ex as UserNotifiableHttpException;
                    if (httpError != null && httpError.ErrorCode == ApiErrorCode.InvalidUsernameOrPassword)
                    {
                        Validator.AddError(_currentPasswordIsInvalidError);

                        return true;
                    }

                    return false;
                });
            });
        }
    }
}
