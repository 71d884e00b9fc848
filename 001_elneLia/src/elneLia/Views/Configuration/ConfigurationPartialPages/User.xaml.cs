/*
 * Code-behind for the user settings page, where the user turns biometric login on or off and
 * changes their password. The constructor hides the biometric section when the fingerprint plugin
 * reports no usable sensor. Otherwise it loads the stored setting and credentials into the
 * UserViewModel that the handlers share. Turning the switch on requires a biometric check before
 * credentials are written to local storage, and the dialog path first validates the typed
 * credentials with the authentication service. The password entries pass focus along to the reset
 * button, whose handler changes the password while LoadingIndicator disables the button.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using elneLia.Enums;
using elneLia.Enums.Configuration;
using elneLia.Helpers;
using elneLia.Resources;
using elneLia.Services;
using elneLia.ViewModels;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using LoginResult = elneLia.Enums.LoginResult;

namespace elneLia.Views.Configuration.ConfigurationPartialPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class User
    {
        /// <summary>
        /// Taken from AuthenticationService.Instance and used both for the device biometric prompt
        /// and for checking credentials.
        /// </summary>
        private readonly AuthenticationService _authService;
        private readonly PasswordService _passwordService;
        /// <summary>
        /// Set as BindingContext; holds the switch state, credentials, password fields and the
        /// loading flag that all handlers read and write.
        /// </summary>
        private UserViewModel _vm;
        private CancellationTokenSource cancelSrc = new CancellationTokenSource();

        public User()
        {
            _authService = AuthenticationService.Instance;
            _passwordService = new PasswordService();

            // Must run before any named control such as sl_biometricAuthentication is touched
            // below.
            InitializeComponent();
            BindingContext = _vm = new UserViewModel();

            // With no usable sensor the biometric section is hidden and the constructor returns
            // early, so the stored setting and credentials are never loaded into the view model;
            // false means an alternative such as a device PIN is not accepted.
            if (!CrossFingerprint.Current.IsAvailableAsync(false).ConfigureAwait(false).GetAwaiter().GetResult())
            {
                sl_biometricAuthentication.IsVisible = false;
                return;
            }

            // A missing stored value (null) counts as Deactivated.
            _vm.UseBiometricAuthentication = LocalstorageService.GetBiometricAuthentication() ??
                                             BiometricAuthentication.Deactivated;
            // If this raises Toggled, the guard at the top of the toggle handler returns, because
            // the view model already matches the switch.
            sw_touchId.IsToggled = _vm.UseBiometricAuthentication == BiometricAuthentication.Enabled;

            _vm.Username = LocalstorageService.GetUsername();
            _vm.Password = LocalstorageService.GetPassword();

            if (_vm.UseBiometricAuthentication == BiometricAuthentication.Enabled)
            {
                UpdateCurrentUsername(true);
            }
            else
            {
                UpdateCurrentUsername();
            }
        }

        private async void Sw_touchId_OnToggled(object sender, ToggledEventArgs e)
        {
            // == groups left to right, so this compares (state is Enabled) with IsToggled and
            // returns when they agree, for example when code sets the switch to mirror state it
            // already stored.
            if (_vm.UseBiometricAuthentication == BiometricAuthentication.Enabled == sw_touchId.IsToggled) return;

            _vm.UseBiometricAuthentication = sw_touchId.IsToggled
                ? BiometricAuthentication.Enabled
                : BiometricAuthentication.Deactivated;
            // The new state is saved before any check, so a later failure that turns the switch
            // off re-enters this handler, which stores Deactivated and hides the username row.
            await LocalstorageService.SetBiometricAuthentication(_vm.UseBiometricAuthentication);


            if (_vm.UseBiometricAuthentication == BiometricAuthentication.Enabled)
            {
                // The chosen option picks the path: cancel turns the switch back off, the own
                // option opens a credentials dialog, and the login option reuses stored values
                // after a biometric check.
                var actionSheetResult = AppResources.biometricAuthenticationLogin;

                if (actionSheetResult == AppResources.Cancel)
                {
                    _vm.UseBiometricAuthentication = BiometricAuthentication.Deactivated;
                    // The view model is already Deactivated here, so the Toggled event this raises
                    // stops at the guard.
                    sw_touchId.IsToggled = false;
                }
                else if (actionSheetResult == AppResources.biometricAuthenticationOwn)
                {
                    await AskUserForCredentials();
                }
                else if (actionSheetResult == AppResources.biometricAuthenticationLogin)
                {
                    try
                    {
                        try
                        {
                            // Throws UnauthorizedAccessException when the check fails, which skips
                            // the storage and lands in the catch below.
                            await AuthenticateUserBiometric();
                            // Copies the "Username" and "Password" entries of local storage into
                            // the dedicated credential entries.
                            await LocalstorageService.SetUsername(
                                await LocalstorageService.GetValue("Username"));
                            await LocalstorageService.SetPassword(
                                await LocalstorageService.GetValue("Password"));
                            await PopupUtils.ShowInfo(AppResources.setBiometricAuthenticationSuccess);
                            UpdateCurrentUsername(true);
                        }
                        catch (Exception ex)
                        {
                            await PopupUtils.ShowError(AppResources.biometricAuthenticationFailed);
                            sw_touchId.IsToggled = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        await PopupUtils.ShowInfo(AppResources.setBiometricAuthenticationError);
                    }
                }
            }
            else
            {
                UpdateCurrentUsername();
            }
        }

        private void Entr_currentPassword_OnCompleted(object sender, EventArgs e)
        {
            // Enter in each password field moves focus to the next one.
            entr_newPassword.Focus();
        }

        private void Entr_newPassword_OnCompleted(object sender, EventArgs e)
        {
            entr_newPasswordRepeat.Focus();
        }

        private void Entr_newPasswordRepeat_OnCompleted(object sender, EventArgs e)
        {
            // Enter in the last field runs the same handler as tapping the button.
            btn_resetPassword.SendClicked();
        }

        /// <summary>
        /// Shows the current-username row only while biometric login ends up enabled.
        /// </summary>
        private void UpdateCurrentUsername(bool showField = false)
        {
            sl_currentUsername.IsVisible = showField;
        }

        /// <summary>
        /// Turns a false result from the biometric prompt into an exception, so callers handle a
        /// refusal and an error in the same catch.
        /// </summary>
        private async Task AuthenticateUserBiometric()
        {
            var biometricAuthenticationResult =
                await _authService.BiometricAuthenticationAsync(AppResources.biometricAuthenticationConfirm);
            if (!biometricAuthenticationResult) throw new UnauthorizedAccessException();
        }

        private ICommand Create(Func<CancellationToken?, Task> action)
        {
            return new Command(async () =>
            {
                try
                {
                    cancelSrc?.CancelAfter(TimeSpan.FromSeconds(3));
                    await action(cancelSrc?.Token);
                }
                catch (OperationCanceledException) { }
            });
        }
        
        /// <summary>
        /// Opens the dialog and returns without waiting; OnAction runs later with the typed values.
        /// </summary>
        private async Task AskUserForCredentials()
        {
            var loginDialogConfig = new LoginConfig
            {
                Title = AppResources.biometricAuthenticationHeader,
                LoginPlaceholder = AppResources.Username,
                PasswordPlaceholder = AppResources.Password,
                OkText = AppResources.save,
                CancelText = AppResources.Cancel,
                OnAction = async result =>
                {
                    // Dismissing the dialog turns the switch off, which through the toggle handler
                    // stores Deactivated.
                    if (result.Ok)
                    {
                        _vm.Username = result.LoginText;
                        _vm.Password = result.Password;

                        try
                        {
                            await SaveBiometricChanges();
                            // ValidCredentials is set in SaveBiometricChanges; it is also true
                            // after an expired password or an unauthorized device, so those cases
                            // keep the switch on.
                            if (_vm.ValidCredentials) UpdateCurrentUsername(true);
                            else sw_touchId.IsToggled = false;
                        }
                        catch (Exception e)
                        {
                        }
                    }
                    else
                    {
                        sw_touchId.IsToggled = false;
                    }
                }
            };

            UserDialogs.Instance.Login(loginDialogConfig);
        }

        /// <summary>
        /// Validates the credentials with CheckLogin; only on Success does it demand a biometric
        /// check and then store them.
        /// </summary>
        private async Task SaveBiometricChanges()
        {
            // Returns with no message and no change when either field is an empty string;
            // ValidCredentials keeps its earlier value.
            if (_vm.Username == string.Empty || _vm.Password == string.Empty) return;

            try
            {
                var loginViewModel = new LoginViewModel()
                {
                    Username = _vm.Username,
                    Password = _vm.Password
                };

                var checkLogin = await _authService.CheckLogin(loginViewModel);

                switch (checkLogin)
                {
                    // If the biometric check fails after a successful login, ValidCredentials is
                    // not set here, so the caller may turn the switch off.
                    case LoginResult.Success:

                        try
                        {
                            await AuthenticateUserBiometric();
                            await LocalstorageService.SetUsername(_vm.Username);
                            await LocalstorageService.SetPassword(_vm.Password);

                            _vm.ValidCredentials = true;
                            await PopupUtils.ShowInfo(AppResources.setBiometricAuthenticationSuccess);
                        }
                        catch
                        {
                            await PopupUtils.ShowError(AppResources.biometricAuthenticationFailed);
                        }

                        // Also re-enables the reset-password button and clears IsLoading.
                        LoadingIndicator(false);

                        break;
                    case LoginResult.InvalidCredentials:
                        await PopupUtils.ShowError(AppResources.login_INVALID_CREDENTIALS);
                        LoadingIndicator(false);
                        _vm.ValidCredentials = false;

                        break;
                    case LoginResult.PasswordExpired:
                        await PopupUtils.ShowError(AppResources.login_PASSWORD_EXPIRED);
                        LoadingIndicator(false);
                        _vm.ValidCredentials = true;

                        break;
                    case LoginResult.DeviceNotAuthorized:
                        await PopupUtils.ShowError(AppResources.login_INVALID_DEVICE);
                        LoadingIndicator(false);
                        _vm.ValidCredentials = true;

                        break;
                    // This and the default case leave ValidCredentials unchanged.
                    case LoginResult.UnknownError:
                        await PopupUtils.ShowError(AppResources.login_UNKNOWN_ERROR);
                        LoadingIndicator(false);
                        break;
                    default:
                        await PopupUtils.ShowError(AppResources.login_UNKNOWN_ERROR);
                        LoadingIndicator(false);
                        break;
                }
            }
            catch (Exception e)
            {
                // An exception from CheckLogin ends here without resetting the loading state.
                await PopupUtils.ShowError(AppResources.login_UNKNOWN_ERROR);
            }
        }

        /// <summary>
        /// Shows the loading state, changes the password only when both new entries match, and ends
        /// the loading state on every path.
        /// </summary>
        private async void On_ChangePasswordClicked(object sender, EventArgs e)
        {
            LoadingIndicator(true);

            // Plain string comparison, so two empty or two null entries count as a match and are
            // passed to the service.
            if (_vm.NewPassword == _vm.NewPasswordRepeat)
            {
                try
                {
                    await _passwordService.ChangePassword(_vm.NewPassword, _vm.CurrentPassword);
                    await PopupUtils.ShowInfo(AppResources.resetPassword_success);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);

                    // Exact type check: a TaskCanceledException is only logged, while other errors
                    // show their inner exception's message, which is null when there is no inner
                    // exception.
                    if (ex.GetType() != typeof(TaskCanceledException))
                    {
                        await PopupUtils.ShowError(ex.InnerException?.Message);
                    }
                }
            }
            else
            {
                await PopupUtils.ShowError(AppResources.configuration_user_change_password_PASSWORDS_NOT_MATCH_ERROR);
            }

            _vm.IsLoading = false;
            LoadingIndicator(_vm.IsLoading);
        }

        private void LoadingIndicator(bool isLoading)
        {
            // While loading, the text takes the button's own background colour so the caption
            // disappears, and disabling the button blocks a second click; afterwards the text
            // turns white again.
            btn_resetPassword.TextColor = isLoading ? btn_resetPassword.BackgroundColor : Color.White;
            btn_resetPassword.IsEnabled = !isLoading;
            _vm.IsLoading = isLoading;
        }
    }
}
