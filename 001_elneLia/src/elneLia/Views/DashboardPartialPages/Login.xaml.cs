/*
 * Code-behind for a login page that checks typed credentials, or loads saved ones after a
 * successful fingerprint prompt, and passes the view model to the authentication service. On
 * success it navigates to the results page and, for typed logins, stores the credentials; on any
 * other result it shows an error and refreshes whether fingerprint login is offered. While an
 * entry has focus, a small login button replaces the large one, and the root scroll view is moved
 * toward the login button. OpenBiometricAuthentication must set _isBiometricAuthentication before
 * calling Btn_Login_OnClicked, because that flag picks where the credentials come from.
 */
using System;
using System.Threading.Tasks;
using elneLia.Effects;
using elneLia.Helpers;
using elneLia.Services;
using elneLia.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static elneLia.Resources.AppResources;

namespace elneLia.Views.DashboardPartialPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Login : ContentPage
    {
        private readonly AuthenticationService _authService = AuthenticationService.Instance;

        /// <summary>
        /// Taken from the BindingContext that InitializeComponent sets up, so it must be read after
        /// that call; the "as" cast leaves it null for any other type, and most handlers
        /// dereference it.
        /// </summary>
        private readonly LoginViewModel _vm;
        private bool _isBiometricAuthentication;
        /// <summary>
        /// Cleared by HandleBtnLoginOverlap and set by the scroll handler, so that the automatic
        /// scroll runs once and not on every later Scrolled event.
        /// </summary>
        private bool _overlapPositionReached;

        public Login()
        {
            InitializeComponent();

            _vm = BindingContext as LoginViewModel;
            _isBiometricAuthentication = false;

            sv_root.Scrolled += async (sender, args) =>
            {
                // Compared with exact equality; for example, a button at X 20 with height 50 gives
                // 120, and only a ScrollY of exactly 120 counts as reached.
                var elementLimit = btn_Login.Bounds.X + btn_Login.Bounds.Size.Height * 2;

                if (((ScrollView) sender).ScrollY == elementLimit)
                {
                    _overlapPositionReached = true;
                }
                else if (entr_password.IsFocused || entr_username.IsFocused)
                {
                    // While either entry has focus and the target has not been marked reached,
                    // scroll once more, then set the flag after the awaited scroll.
                    if (args.ScrollY != elementLimit && !_overlapPositionReached)
                    {
                        await HandleBtnLoginOverlap();
                        _overlapPositionReached = true;
                    }
                    else if (args.ScrollY == Y && !_overlapPositionReached)
                    {
                        _overlapPositionReached = true;
                    }
                }
            };
        }

        /// <summary>
        /// Called from Entry_OnFocused. A pending small-button click takes priority and brings back
        /// the large button even if an entry still has focus. FadeTo is not awaited, so IsVisible
        /// changes at once while the fade runs.
        /// </summary>
        private void CheckFocus(object sender, FocusEventArgs e)
        {
            uint fadeTimer = 750;
            if (_smallLoginButtonClicked)
            {
                btn_LoginSmall.FadeTo(0, 250);
                btn_LoginSmall.IsVisible = false;
                fr_LoginSmall.IsVisible = false;
                btn_Login.FadeTo(1, fadeTimer);
                btn_Login.IsVisible = true;
            }
            else if (entr_username.IsFocused || entr_password.IsFocused)
            {
                btn_LoginSmall.FadeTo(1, fadeTimer);
                btn_LoginSmall.IsVisible = true;
                fr_LoginSmall.IsVisible = true;
                btn_Login.FadeTo(0, 250);
                btn_Login.IsVisible = false;
            }
            else
            {
                btn_LoginSmall.FadeTo(0, 250);
                btn_LoginSmall.IsVisible = false;
                fr_LoginSmall.IsVisible = false;
                btn_Login.FadeTo(1, fadeTimer);
                btn_Login.IsVisible = true;
            }
        }

        protected override async void OnAppearing()
        {
            // Availability is refreshed first, so the automatic prompt below uses the current
            // stored setting.
            await InitFingerPrint();
            base.OnAppearing();
            if (_vm.BiometricAuthenticationAvailable)
            {
                // A fresh object as sender matches none of the controls checked in
                // Btn_Login_OnClicked, so the biometric flag survives.
                OpenBiometricAuthentication(new object(), new EventArgs());
            }
        }

        private async Task InitFingerPrint()
        {
            // Device support alone is not enough; the next step also needs the stored setting to
            // be Activated.
            _vm.BiometricAuthenticationAvailable = await Plugin.Fingerprint.CrossFingerprint.Current.IsAvailableAsync(true);

            //Check if current biometricAuthentication-setting activates login with fingerprint on the login page
            if (Xamarin.Forms.Application.Current.Properties.ContainsKey("UseBiometricAuthentication") &&
                _vm.BiometricAuthenticationAvailable)
            {
                _vm.BiometricAuthenticationAvailable =
                    LocalstorageService.GetBiometricAuthentication() == Enums.Configuration.BiometricAuthentication
                        .Activated;
            }
            else
            {
                _vm.BiometricAuthenticationAvailable = false;
            }

            // Unavailable leaves the fingerprint button disabled and shown at 0.2 opacity instead
            // of hidden.
            btn_biometricAuth.IsEnabled = _vm.BiometricAuthenticationAvailable;

            if (_vm.BiometricAuthenticationAvailable)
            {
                btn_biometricAuth.Opacity = 1;
            }
            else
            {
                btn_biometricAuth.Opacity = 0.2;
            }
        }

        private async void Btn_Login_OnClicked(object sender, EventArgs e)
        {
            // Only explicit login taps and a password-entry completion clear the flag. The
            // fingerprint path keeps it, so the credentials source depends on who raised the
            // event.
            if (sender == btn_Login || sender == btn_LoginSmall || sender == fr_LoginSmall || sender == entr_password)
            {
                _isBiometricAuthentication = false;
            }

            // Every early return below turns the indicator off again before leaving.
            LoadingIndicator(true);

            var savedUserDataExists = false;
            if (!_isBiometricAuthentication)
            {
                if (string.IsNullOrEmpty(_vm.Username))
                {
                    await PopupUtils.ShowError(login_EMPTY_FIELDS);
                    LoadingIndicator(false);
                    return;
                }
                
                if (string.IsNullOrEmpty(_vm.Password))
                {
                    await PopupUtils.ShowError(login_EMPTY_FIELDS);
                    LoadingIndicator(false);
                    return;
                }
            }
            else
            {
                try
                {
                    var username = await LocalstorageService.GetValue("Username");
                    var password = await LocalstorageService.GetValue("Password");

                    _vm.Username = username;
                    _vm.Password = password;

                    // Only set when both reads succeed. If a read fails, the info popup is shown
                    // and login is still tried with whatever the view model holds.
                    savedUserDataExists = true;
                }
                catch (Exception)
                {
                    await PopupUtils.ShowInfo(login_INVALID_CREDENTIALS);
                }
            }

            switch (await _authService.Login(_vm))
            {
                case Enums.LoginResult.Success:
                    // Navigation starts before the loading state is cleared.
                    NavigationUtils.InitResultsPage();
                    LoadingIndicator(false);
                    // Credentials are written only after a successful typed login; ones just
                    // loaded from storage are not written back. A storage failure is only logged
                    // to the console.
                    if (!savedUserDataExists)
                    {
                        try
                        {
                            await LocalstorageService.SetValue("Username", _vm.Username);
                            await LocalstorageService.SetValue("Password", _vm.Password);
                        }
                        catch (Exception)
                        {
                            Console.WriteLine("Fehler");
                        }
                    }

                    break;

                case Enums.LoginResult.InvalidCredentials:
                    await PopupUtils.ShowError(login_INVALID_CREDENTIALS);
                    // Each failure case reruns InitFingerPrint, so the fingerprint button again
                    // matches the device and the stored setting.
                    await InitFingerPrint();
                    LoadingIndicator(false);
                    break;

                case Enums.LoginResult.PasswordExpired:
                    await PopupUtils.ShowError(login_PASSWORD_EXPIRED);
                    await InitFingerPrint();
                    LoadingIndicator(false);
                    break;

                case Enums.LoginResult.DeviceNotAuthorized:
                    await PopupUtils.ShowError(login_INVALID_DEVICE);
                    await InitFingerPrint();
                    LoadingIndicator(false);
                    break;

                case Enums.LoginResult.UnknownError:
                    await PopupUtils.ShowError(login_UNKNOWN_ERROR);
                    await InitFingerPrint();
                    LoadingIndicator(false);
                    break;

                default:
                    await PopupUtils.ShowError(login_UNKNOWN_ERROR);
                    await InitFingerPrint();
                    LoadingIndicator(false);
                    break;
            }
            // Reset after every attempt, so later focus changes use the entries' focus state
            // again.
            _smallLoginButtonClicked = false;
            entr_username.Unfocus();
        }

        /// <summary>
        /// Hides the button text by giving it the same color as the background and disables all
        /// three login controls, so a second tap cannot start another attempt while this one runs.
        /// </summary>
        private void LoadingIndicator(bool isLoading)
        {
            btn_Login.TextColor = isLoading ? btn_Login.BackgroundColor : Color.White;
            btn_LoginSmall.TextColor = isLoading ? btn_LoginSmall.BackgroundColor : Color.White;
            btn_Login.IsEnabled = !isLoading;
            btn_LoginSmall.IsEnabled = !isLoading;
            fr_LoginSmall.IsEnabled = !isLoading;
            
            _vm.IsLoading = isLoading;
        }

        private void Btn_biometricAuth_OnClicked(object sender, EventArgs e)
        {
            OpenBiometricAuthentication(sender, e);
        }

        /// <summary>
        /// Only a successful prompt continues. The same sender (the fingerprint button or the dummy
        /// object) is passed on, so the flag is not cleared. Being async void, the login call is
        /// not awaited here.
        /// </summary>
        private async void OpenBiometricAuthentication(object sender, EventArgs e)
        {
            if (await _authService.BiometricAuthenticationAsync(fingerprint_LOGIN))
            {
                _isBiometricAuthentication = true;
                Btn_Login_OnClicked(sender, e);
            }
        }

        private void btn_forgotPassword_OnClicked(object sender, EventArgs e)
        {
            PopupUtils.ShowForgotPassword();
        }

        private void Entr_password_OnCompleted(object sender, EventArgs e)
        {
            // The password entry is in Btn_Login_OnClicked's list of senders, so pressing
            // Completed always uses the typed credentials.
            Btn_Login_OnClicked(sender, e);
        }

        private void Entr_username_OnCompleted(object sender, EventArgs e)
        {
            entr_password.Focus();
        }

        private void Btn_openRegistration_OnClicked(object sender, EventArgs e)
        {
            NavigationUtils.InitRegisterPage();
        }

        private async void Entry_OnFocused(object sender, FocusEventArgs e)
        {
            CheckFocus(sender, e);
            await HandleBtnLoginOverlap();
        }
        private async Task HandleBtnLoginOverlap()
        {
            _overlapPositionReached = false;
            // Scroll target is the button's X plus its height plus 100; for example, X 20 and
            // height 50 scroll to 170.
            var scrollY = btn_Login.Bounds.X + btn_Login.Bounds.Size.Height + 100;
            await sv_root.ScrollToAsync(0, scrollY, true);
        }
        
        /// <summary>
        /// Read by CheckFocus. Set by the small button and cleared at the end of each login
        /// attempt.
        /// </summary>
        private bool _smallLoginButtonClicked = false;
        private void btn_LoginSmall_Clicked(object sender, EventArgs e)
        {
            // Set before the entries lose focus, so CheckFocus shows the large button. The small
            // button is a sender that clears the biometric flag, so this login always uses the
            // typed credentials.
            _smallLoginButtonClicked = true;
            entr_username.Unfocus();
            entr_password.Unfocus();
            Btn_Login_OnClicked(sender, e);
        }
    }
}
