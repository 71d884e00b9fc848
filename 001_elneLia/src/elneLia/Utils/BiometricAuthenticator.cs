using System;
using System.Diagnostics;
using System.Threading.Tasks;
using elneLia.Helpers;
using elneLia.Resources;
using elneLia.Services;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using Xamarin.Essentials;
using Xamarin.Forms;
using static elneLia.Helpers.LogoutDelayHelper;

namespace elneLia.Utils
{
    /// <summary>
    /// Wraps the biometric authentication (Face ID, Touch ID, Fingerprint) provided by the underlying OS and makes
    /// it accessible for application developers.
    /// </summary>
    public class BiometricAuthenticator
    {
        /// <summary>
        /// Determines whether authentication via biometrics (like Face ID, Touch ID or Fingerprint) is available on the current device.
        /// </summary>
        public async Task<bool> IsBiometricAuthenticationAvailable()
        {
            // Get the default biometric authentication provider for the platform, typically Face ID or Fingerprint.
            var availability = await CrossFingerprint.Current.GetAvailabilityAsync(allowAlternativeAuthentication: false);

            // Available means a biometric is enrolled and usable, so no further checks are needed.
            if (availability == FingerprintAvailability.Available)
                return true;

            // Any status other than NoFingerprint (denied, not present and so on) is final; only
            // NoFingerprint goes on to the authentication-type check below.
            if (availability != FingerprintAvailability.NoFingerprint)
                return false;

            // On Android, alternative biometric authentication (like Face ID and Iris) isn't implemented in the underlying library,
            // so we need to check this separately on Android.
            var authenticationType = await CrossFingerprint.Current.GetAuthenticationTypeAsync();
            return authenticationType != AuthenticationType.None;
        }

        /// <summary>
        /// True only while Authenticate runs past the sleep check; the finally block always resets
        /// it, so a failed prompt cannot leave the flag stuck.
        /// </summary>
        public bool IsAuthenticating { get; private set; }

        /// <summary>
        /// Prompts the user with the request to authenticate via biometrics (like Face ID, Touch ID or Fingerprint) and returns the result.
        /// </summary>
        public async Task<bool> Authenticate()
        {
            // A second call during a running prompt returns false at once instead of stacking
            // another native dialog.
            if (IsAuthenticating)
                return false;

            try
            {
                // No prompt is shown while the device sleeps; this early return still runs the
                // finally block.
                if (DependencyService.Get<IDeviceSleepStateService>().IsSleeping)
                    return false;

                IsAuthenticating = true;

                if (!await IsBiometricAuthenticationAvailable())
                {
                    return false;
                }

                // The native prompt can take a while, so the logout delay is extended for it; the
                // finally block restores it on every path.
                SetLogoutDelayDuration(this, PermissionPromptDelayDuration);

                await Task.Delay(1); // Dirty trick to get the UI updated (close the popup) prior to showing the native OS dialog.

                // Get the default biometric authentication provider for the platform, typically Face ID or Fingerprint.
                FingerprintAuthenticationResult result = await CrossFingerprint.Current.AuthenticateAsync(new AuthenticationRequestConfiguration(
                    AppInfo.Name,
                    AppResources.BiometricAuthenticationConfirm)
                {
                    CancelTitle = AppResources.Cancel,
                    AllowAlternativeAuthentication = false // Don't allow alternative authentication (in iOS this would be password, in Android fallback to pin)
                });

                // The result is held back until the device wakes, so no popup below is shown on a
                // sleeping screen.
                while (DependencyService.Get<IDeviceSleepStateService>().IsSleeping)
                {
                    DebugLog("Device is sleeping, waiting for it to wake up...");
                    await Task.Delay(200);
                }

                if (result.Authenticated)
                {
                    DebugLog($"Authentication {result.Status.ToString()}");
                    return true;
                }

                // Only these two statuses show a popup; cancel and the other failures return false
                // silently.
                switch (result.Status)
                {
                    case FingerprintAuthenticationResultStatus.TooManyAttempts:

                        await Task.Delay(100);    // Wait a bit until the native dialog has been closed, otherwise
                                                  // the next dialog might not show up

                        await PopupUtils.ShowWarning(AppResources.BiometricAuthenticationWasAbortedDueToTooManyFailedAttempts);
                        break;

                    case FingerprintAuthenticationResultStatus.UnknownError:

                        // The raw plugin message goes to the log, and the user sees it appended to
                        // the localized text.
                        if (!string.IsNullOrEmpty(result.ErrorMessage))
                            LogHelper.Error($"Unkown bio-authentication error [{result.Status}]: " + result.ErrorMessage);

                        string errorMessage = AppResources.AnUnknownErrorOccuredDuringBiometricAuthentication;

                        if (!string.IsNullOrEmpty(result.ErrorMessage))
                            errorMessage += System.Environment.NewLine + result.ErrorMessage;

                        await Task.Delay(100);  // Wait a bit until the native dialog has been closed, otherwise
                                                // the next dialog might not show up

                        await PopupUtils.ShowError(errorMessage);

                        break;
                }

                DebugLog($"Authentication {result.Status.ToString()}");

                return false;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);

                // Just in case the user put the device into sleep mode during authentication,
                // check the flag BEFORE showing the error dialog.
                if (DependencyService.Get<IDeviceSleepStateService>().IsSleeping)
                    return false;

                // Normally, the Plugins.Fingerprint handles exceptions and returns them within
                // FingerprintAuthenticationResult in the GetAuthenticationResultAsync method.
                // However, this method could still throw exceptions if used incorrecty or other
                // eg. setup problems.

                await PopupUtils.ShowError(AppResources.AnUnknownErrorOccuredDuringBiometricAuthentication);
            }
            finally
            {
                IsAuthenticating = false;
                ResetLogoutDelayDuration(this);
            }

            // Reached only after an exception was handled in the catch block.
            return false;
        }

        /// <summary>
        /// Calls to this method are removed entirely from non-DEBUG builds, including the string
        /// interpolation at the call site.
        /// </summary>
        [Conditional("DEBUG")]
        void DebugLog(string message)
        {
            System.Diagnostics.Debug.WriteLine($"{nameof(BiometricAuthenticator)}: {message}");
        }
    }
}
