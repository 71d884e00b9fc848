/*
 * Manages the user's session with the API: login with device details, second-factor confirmation,
 * logout, registration, and password changes and resets. Login first resets to an anonymous client
 * and posts the login request. On success it stores the token, swaps ApiClient for a bearer-token
 * client, and pushes the server version, permissions and profile data into shared services and
 * local storage. IsLoggedIn depends only on AuthToken, so both Logout and a failed Login leave the
 * service logged out. The other calls wrap a request in an args object with localized error
 * messages and hand it to the base class.
 */
using elneLia.Exceptions;
using elneLia.Services.Core;
using fenlaNex.Web.Api.V3;
using Microsoft.Rest;
using Plugin.DeviceInfo;
using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Device = Xamarin.Forms.Device;

namespace elneLia.Services
{
    public class AuthenticationService : AuthenticationServiceCore
    {
        #region Singleton
        /// <summary>
        /// Shared instance whose AuthToken and ApiClient hold the app's current session.
        /// </summary>
        public static readonly AuthenticationService Instance = new AuthenticationService();
        #endregion

    #region Login

    public string AuthToken { get; private set; }

    public fenlaNex.Web.Api.V3.Models.PasswordComplexityRules PasswordRules { get; private set; }

    /// <summary>
    /// Sends the second-factor code through the base class, and no session field is assigned here.
    /// </summary>
    public async Task Login2F(string secondFactor, bool trustDevice, CancellationToken cancellationToken = default)
    {
      await Authorize2FCoreAsync(new Authorize2FArgs(new fenlaNex.Web.Api.V3.Models.TwoFactorAuthorizationRequest
      { Code = secondFactor, MarkDeviceAsTrusted = trustDevice }, default)
      {
        CancellationToken = cancellationToken,
        UnknownErrorMessage = elneLia.Resources.AppResources.UnknownError,
        GetStatusCodeMessage = (code) => code switch{
            (int)HttpStatusCode.Forbidden => elneLia.Resources.AppResources.Authentication2F_StatusCode_403,
            _ => null
        }
    });
    }

        public async Task<fenlaNex.Web.Api.V3.Models.LoginResponse> Login(string username, string password, CancellationToken cancellationToken = default)

        {
            try
            {
                // Clearing first means any failure below leaves the service logged out with an
                // anonymous client, even if a session existed before.
                ClearLoginStates();

                CheckInternetConnection();
                // Null device and user values are sent as empty strings, and any platform other
                // than iOS is reported as Android.
                var args = new fenlaNex.Web.Api.V3.Models.LoginRequest
                {
                    Username = username ?? "",
                    Password = password ?? "",
                    DeviceKey = CrossDeviceInfo.Current.Id ?? "",
                    DeviceName = Xamarin.Essentials.DeviceInfo.Name ?? "",
                    DeviceModel = Xamarin.Essentials.DeviceInfo.Model ?? "",
                    LayoutEngine = fenlaNex.Web.Api.V3.Models.LayoutEngine.None,
                    DocumentFormat = fenlaNex.Web.Api.V3.Models.DocumentFormat.NoDocuments,
                    OperatingSystem = Xamarin.Forms.Device.RuntimePlatform == Device.iOS ? fenlaNex.Web.Api.V3.Models.MobileDeviceOperatingSystem.Ios : fenlaNex.Web.Api.V3.Models.MobileDeviceOperatingSystem.Android,
                    AdditionalInformation = "",
                    PushConnectionId = "",
                    OperatingSystemVersion = Xamarin.Essentials.DeviceInfo.VersionString ?? "",
                    RequestUserData = true,
                    PushIdentifier = await LocalstorageService.GetPushIdentifier() ?? ""
                };

                using (var httpResponse = await ApiClient.Authentication.AuthorizeWithHttpMessagesAsync(args, DefaultHeaders, cancellationToken).ConfigureAwait(false))
                {
                    // Any status other than 200 is turned into an exception built from the
                    // response and thrown, before any session state is set.
                    if (httpResponse.Response.StatusCode != HttpStatusCode.OK)
                    {
                        throw await CreateUserNotifiableException(httpResponse.Response);
                    }
                    #region Auth
                    // A cancellation that arrives after the login request succeeded stops here,
                    // before the follow-up request and before any state is stored.
                    cancellationToken.ThrowIfCancellationRequested();
                    var loginResult = httpResponse.Body;
                    // PasswordRules are fetched through a client carrying the new bearer token
                    // before any state changes, so a failure there leaves no session behind.
                    var authorizedClient = new fenlaNex.Web.Api.V3.FenlaNexAPIv3(new TokenCredentials(loginResult.Token));
                    var passwordRules = await authorizedClient.Authentication.GetPasswordRulesAsync(cancellationToken).ConfigureAwait(false);
                    AuthToken = loginResult.Token;
                    #endregion
                    #region ServerInfo
                    // The server version goes into the ServerInfo instance resolved through
                    // DependencyService, where other code that resolves it can read it.
                    var serverInfo = DependencyService.Get<ServerInfo>();
                    serverInfo.Version = loginResult.Version;
                    #endregion
                    #region UserPermission
                    var userPermissionService = DependencyService.Get<IUserPermissionService>();
                    // Replaces the granted permissions with ones derived from the server's list,
                    // and an empty or missing list grants the defaults in UserPermissionService.
                    userPermissionService.SetPermissions(loginResult.UserPermissions);
                    #endregion
                    #region Localstorage
                    // Profile fields are written to application properties through
                    // LocalstorageService, so they can be read later without a server call.
                    await LocalstorageService.SetName(loginResult.Fullname);
                    await LocalstorageService.SetEmail(loginResult.Email);
                    await LocalstorageService.SetPhone(loginResult.Phone);
                    #endregion
                    // Later API calls use the bearer token through the client created above.
                    ApiClient = authorizedClient;
                    // The password rules were already fetched above, before any state changed.
                    PasswordRules = passwordRules;
                    return loginResult;
                }
            }
            catch (Microsoft.Rest.HttpOperationException ex)
            {
                // HTTP failures thrown by the client are converted into a user-facing exception
                // built from the failed operation.
                throw await CreateUserNotifiableException(ex);
            }
            catch (UserNotifiableException)
            {
                // User-facing exceptions pass through unchanged instead of being wrapped again
                // below.
                throw;
            }
            catch (Exception ex)
            {
                // Cancellations, including the one from ThrowIfCancellationRequested, are rethrown
                // as they are. Anything else becomes a user-facing exception with the generic
                // message and the original as its inner exception.
                if (ex is System.OperationCanceledException || ex is UserNotifiableException)
                {
                    throw;
                }
                throw new UserNotifiableException(Resources.AppResources.UnknownError, ex);
            }
        }

        public async Task Logout(CancellationToken cancellation = default)
        {
            // Without a token there is no server session to end, so nothing is sent and nothing is
            // cleared.
            if (!IsLoggedIn)
            {
                return;
            }
            // Errors from the server logout are swallowed, and the finally block clears the local
            // session whether or not the request succeeded.
            try
            {
                await LogoutCoreAsync(new LogoutArgs(cancellation));
            }
            catch { }
            finally
            {
                ClearLoginStates();
            }
        }
        private void ClearLoginStates()
        {
            AuthToken = null;
            // Basic credentials with no user or password give the unauthenticated client used
            // before login and after logout.
            ApiClient = new fenlaNex.Web.Api.V3.FenlaNexAPIv3(new BasicAuthenticationCredentials());
        }
        /// <summary>
        /// True only between a successful Login and the next ClearLoginStates, because AuthToken is
        /// assigned nowhere else.
        /// </summary>
        public bool IsLoggedIn => !String.IsNullOrEmpty(AuthToken);
        #endregion

        /// <summary>
        /// Args are forwarded unchanged, so the caller supplies the error messages.
        /// </summary>
        public Task Register(RegisterArgs args) => RegisterCoreAsync(args);

        public async Task ChangePassword(string username, string oldPassword, string newPassword, CancellationToken cancellationToken = default)
        {
            // The operating system is sent as the enum member's name string here, unlike the enum
            // value in Login. A 403 maps to the old-password-wrong message.
            await ChangePasswordCoreAsync(new ChangePasswordArgs(new fenlaNex.Web.Api.V3.Models.AuthenticationChangePasswordRequest
            {
                Username = username,
                OldPassword = oldPassword,
                NewPassword = newPassword,
                DeviceKey = CrossDeviceInfo.Current.Id ?? "",
                OperatingSystem = Device.RuntimePlatform == Device.iOS ? fenlaNex.Web.Api.V3.Models.MobileDeviceOperatingSystem.Ios.ToString() : fenlaNex.Web.Api.V3.Models.MobileDeviceOperatingSystem.Android.ToString()
            })
            {
                CancellationToken = cancellationToken,
                UnknownErrorMessage = elneLia.Resources.AppResources.Api_Error_Register_UnknownError,
                GetStatusCodeMessage = (code) => code switch
                {
                    (int)HttpStatusCode.Forbidden => elneLia.Resources.AppResources.Api_Error_Register_OldPasswordWrong,
                    _ => null
                }
            });
        }
        public async Task ResetPassword(string email, string username, CancellationToken cancellationToken = default)
        {
            // Only a generic error message is set, so no status code gets a specific message.
            await ResetPasswordCoreAsync(new ResetPasswordArgs(new fenlaNex.Web.Api.V3.Models.AuthenticationResetPasswordRequest
            {
                Email = email,
                Username = username
            })
            {
                CancellationToken = cancellationToken,
                UnknownErrorMessage = elneLia.Resources.AppResources.Api_Error_ResetPassword_UnknownError
            });
        }

        public async Task<fenlaNex.Web.Api.V3.Models.PasswordComplexityRules> GetPasswordRules(CancellationToken cancellationToken = default)
        {
            // Uses whichever client is current, so before login this request goes out
            // unauthenticated.
            return await ApiClient.Authentication.GetPasswordRulesAsync(cancellationToken);
        }

        /// <summary>
        /// Starts as the anonymous client. Login replaces it with a bearer-token client, and
        /// ClearLoginStates restores an anonymous one.
        /// </summary>
        public fenlaNex.Web.Api.V3.IFenlaNexAPIv3 ApiClient { get; private set; } = new fenlaNex.Web.Api.V3.FenlaNexAPIv3(new BasicAuthenticationCredentials());
    }
}
