/*
 * Runs the login screen. It checks typed credentials, or reads stored ones after a biometric
 * prompt, and sends them to the authentication service. Depending on the outcome it opens a
 * second-factor popup, an update dialog, a password-renewal page or the initial page. Each
 * command's can-execute test is !IsBusy, and LogIn also guards on IsLoggingIn. Initialize must run
 * first: it logs out, refreshes the biometric flags and starts a biometric login when that is both
 * enabled and preferred.
 */
using System;
using Xamarin.Forms;
using elneLia.Utils;
using elneLia.Services;
using elneLia.Helpers;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Services;
using elneLia.Services.Core;
using elneLia.Resources;
using fenlaNex.Web.Api.V3.Models;
using elneLia.ViewModels;
using elneLia.Views.AppUpdate;

namespace elneLia.Views.Login
{
    public class LoginPageViewModel : FormViewModel<LoginPageViewModel>
    {
        /// <summary>
        /// The constructor's navigation is used only to push the password-renewal page; the other
        /// pages go through the main page's navigation.
        /// </summary>
        private readonly INavigation _navigation = null!;

        public LoginPageViewModel(INavigation navigation, bool preferBiometricAuthentication, string? errorMessage)
        {
            this._navigation = navigation;
            IsBioAuthPreferred = preferBiometricAuthentication;

            Title = AppResources.Login;

            ImageUri = ResourceUtils.GetSvgImageResourceUri(
                "login-undraw-hire.svg"
            );
            IsUserRegistrationEnabled = StyleUtils.IsUserRegistrationEnabled;
            Configure(Username)
                .Display(AppResources.Username)
                .Required(AppResources.ValidationMessage_Username_IsRequired);
            // Trimming is turned off so spaces typed at either end of the password are sent
            // unchanged.
            Configure(Password)
                .TrimOnFocusLost(false)
                .Display(AppResources.Password)
                .Required(AppResources.ValidationMessage_Password_IsRequired);
            GoToUserRegistrationCommand = CommandFactory.Create(this,
                async () => await GoToUserRegistration(),
                () => !IsBusy);
            GoToPasswordResetCommand = CommandFactory.Create(this,
                async () => await GoToPasswordReset(),
                () => !IsBusy);
            LogInWithCredentialCommand = CommandFactory.Create(this,
                async () => await LogInUsingCredential(),
                () => !IsBusy);
            LogInWithBioAuthCommand = CommandFactory.Create(this,
                async () => await LogInUsingBioAuth(),
                () => !IsBusy);

            // A caller-supplied message is shown at once; null shows nothing.
            ValidationMessage = errorMessage;

            // The second-factor view model reports failures here; the message is shown and both
            // fields are cleared so the user types them again.
            MessagingCenter.Subscribe<SecondFactorAuthenticationPageViewModel, string>(this, "2FAErrorMessage", (_, c) =>
            {
                ValidationMessage = c;
                Username.Value = "";
                Password.Value = "";
            });
        }

        public async Task Initialize()
        {
            // The flags must be refreshed before the check below, because IsBioAuthEnabled starts
            // out false.
            await _authService.Logout();
            await UpdateBioAuthStates();
            if (IsBioAuthEnabled && IsBioAuthPreferred)
            {
                await LogInUsingBioAuth();
            }
        }

        public string ImageUri { get; }

        string? _validationMessage;
        public string? ValidationMessage
        {
            get => _validationMessage;
            set => SetProperty(ref _validationMessage, value);
        }

        public FormProperty<string> Username { get; } = new FormProperty<string>(nameof(Username));
        public FormProperty<string> Password { get; } = new FormProperty<string>(nameof(Password));

        public bool IsBioAuthAvailable { get; set; } = false;

        bool _isBioAuthEnabled = false;
        public bool IsBioAuthEnabled
        {
            get => _isBioAuthEnabled;
            set => SetProperty(ref _isBioAuthEnabled, value);
        }

        public bool IsBioAuthPreferred { get; }

        public bool IsUserRegistrationEnabled { get; }

        public ICommandEx GoToUserRegistrationCommand { get; }

        public async Task GoToUserRegistration()
        {
            if (IsUserRegistrationEnabled)
            {
                await PerformNavigation(() => Navigation.PushAsync(new RegisterPage()));
            }
        }

        public ICommandEx GoToPasswordResetCommand { get; }

        public Task GoToPasswordReset() => PerformNavigation(() => Navigation.PushAsync(new ResetPasswordPage()));

        /// <summary>
        /// This is resolved on every access, so pages are pushed onto whichever main page is
        /// current at that moment.
        /// </summary>
        private INavigation Navigation => Application.Current.MainPage.Navigation;

        private enum LoginType
        {
            Credential,
            Biometric,
        }

        private readonly AuthenticationService _authService = AuthenticationService.Instance;
        private readonly BiometricAuthenticator _biometricAuthenticator = new BiometricAuthenticator();
        /// <summary>
        /// This flag is separate from IsBusy so the biometric path can check it before prompting
        /// and avoid opening a prompt while a login is running.
        /// </summary>
        private bool _isLoggingIn = false;

        public bool IsLoggingIn { get => _isLoggingIn; set => SetProperty(ref _isLoggingIn, value); }
        private bool _isBioAuthButtonVisible = true;
        public bool IsBioAuthButtonVisible { get => _isBioAuthButtonVisible; internal set => SetProperty(ref _isBioAuthButtonVisible, value); }

        public ICommandEx LogInWithCredentialCommand { get; }
        public Task LogInUsingCredential() => LogIn(LoginType.Credential);

        public ICommandEx LogInWithBioAuthCommand { get; }
        public async Task LogInUsingBioAuth()
        {
            // Both guards stop a second fingerprint or face prompt from stacking on an active
            // prompt or login.
            if (!IsLoggingIn && !_biometricAuthenticator.IsAuthenticating)
            {
                if (await _biometricAuthenticator.Authenticate())
                {
                    await LogIn(LoginType.Biometric);
                }
            }
        }

        private async Task LogIn(LoginType loginType)
        {
            // This return comes before the try, so the finally block does not run and an ongoing
            // login's busy state stays untouched.
            if (this.IsBusy || this.IsLoggingIn) { return; }

            // It is declared outside the try so the password-expired handler can pass it to the
            // renewal page.
            string currentUsername = string.Empty;
            try
            {
                EnterBusyState();
                IsLoggingIn = true;
                ValidationMessage = null;
                // This re-evaluates the command's !IsBusy test so the login button reflects the
                // new busy state.
                LogInWithCredentialCommand.ChangeCanExecute();

                var wasUserCredentialPersisted = false;
                string currentPassword;
                if (loginType == LoginType.Credential)
                {
                    // A return inside the try still runs the finally, which clears the busy and
                    // logging-in states.
                    if (!Validate()) { return; }
                    currentUsername = Username.Value!;
                    currentPassword = Password.Value!;
                    if (string.IsNullOrWhiteSpace(currentUsername) || string.IsNullOrWhiteSpace(currentPassword))
                    {
                        ValidationMessage = AppResources.InvalidUsernameOrPassword;
                        return;
                    }
                }
                else
                {
                    currentUsername = await LocalstorageService.GetUsername();
                    currentPassword = await LocalstorageService.GetPassword();
                    // On the biometric path this is true only when both stored values are
                    // non-empty; the credential path leaves it false.
                    wasUserCredentialPersisted = !string.IsNullOrEmpty(currentUsername) && !string.IsNullOrEmpty(currentPassword);

                    if (!wasUserCredentialPersisted)
                    {
                        ValidationMessage = AppResources.InvalidUsernameOrPassword;
                        return;
                    }
                }

                var loginResponse = await _authService.Login(currentUsername, currentPassword);

                // Credentials are written only when Login returns without throwing, so rejected
                // credentials never replace stored ones. The biometric path skips the write
                // because they came from storage.
                if (!wasUserCredentialPersisted)
                {
                    await LocalstorageService.SetUsername(currentUsername);
                    await LocalstorageService.SetPassword(currentPassword);
                }

                // Biometric setup is offered once: only after a typed login, with capable
                // hardware, when not yet configured and not under UI tests. The prompt's true or
                // false result is saved as the enabled setting.
                if (!UITestHelper.IsRunningUITests &&
                    loginType == LoginType.Credential && IsBioAuthAvailable && !LocalstorageService.IsBiometricAuthenticationConfigured())
                {
                    // enable biometric authentication if it is not yet configured and demanded by user
                    var biometricAuthSetting = await _biometricAuthenticator.Authenticate();
                    await LocalstorageService.SetIsBiometricAuthenticationEnabled(biometricAuthSetting);
                }

                // This return skips the update check and navigation; the second-factor page
                // continues the flow.
                if (loginResponse.RequiresSecondFactor)
                {
                    await PopupNavigation.Instance.PushAsync(new SecondFactorAuthenticationPage(), true);
                    return;
                }

                // For example, a Required update shows its dialog and then returns, leaving the
                // user on the login page instead of moving on.
                if (PendigFeaturesHelper.IsAppUpdateEnabled && !LocalstorageService.WasAppUpdateHandledSinceLastLaunch)
                {
                    var appUpdateController = new AppUpdateController();
                    var appUpdateInfo = await appUpdateController.GetUpdateInfo();
                    await appUpdateController.ShowUpdateDialogIfApplicable(appUpdateInfo);
                    if (appUpdateInfo?.UpdateType == AppUpdateType.Required)
                    {
                        return;
                    }
                }

                // log in was successful
                await NavigationUtils.NavigateToInitialPage();
            }
            catch (UserNotifiableHttpException ex) when (ex.ErrorCode == ApiErrorCode.UserPasswordExpired)
            {
                // Uses the username that was sent, which for a biometric login is the stored one.
                await _navigation.PushAsync(new RenewPasswordPage(currentUsername));
            }
            catch (Exception ex)
            {
                // Any other failure shows its own message, except invalid credentials, which are
                // mapped to the localized text.
                var errorMessage = ex.Message;
                if (ex is UserNotifiableHttpException uex)
                {
                    if (uex.ErrorCode == ApiErrorCode.InvalidUsernameOrPassword)
                    {
                        errorMessage = AppResources.InvalidUsernameOrPassword;
                    }
                }
                ValidationMessage = errorMessage;
            }
            finally
            {
                // The cleanup runs on every path inside the try, including early returns and
                // errors.
                LeaveBusyState();
                IsLoggingIn = false;
                LogInWithCredentialCommand.ChangeCanExecute();
                // update to possibly enabled biometric authentication etc
                await UpdateBioAuthStates();
            }
        }

        public async Task UpdateBioAuthStates()
        {
            // Enabled needs both capable hardware and the stored setting. For example, available
            // but not opted in gives false, which disables automatic biometric login.
            IsBioAuthAvailable = await _biometricAuthenticator.IsBiometricAuthenticationAvailable();
            IsBioAuthEnabled = IsBioAuthAvailable && LocalstorageService.IsBiometricAuthenticationEnabled();
        }
    }
}
