/*
 * Wraps the authentication endpoints of the V3 web client in protected methods for derived
 * services to call. Each method takes an argument object that holds the request payload and a
 * cancellation token. It invokes the matching client call with DefaultHeaders and hands the
 * resulting task to the base Request or RequestWithBody helper. Authorize2F, ResetPassword and
 * ChangePassword also pass a static mapper that turns selected HTTP status codes into localized
 * messages, while Authorize, Logout and Register pass none. Only Authorize returns a typed body.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using fenlaNex.Web.Api.V3;
using fenlaNex.Web.Api.V3.Models;

using elneLia.Resources;

namespace elneLia.Services.Core
{
    public abstract class AuthenticationServiceCore : WebApiServiceBase
    {
        #region Nested types

        /// <summary>
        /// Carries the login payload and the token. Request can still be set, so a caller can
        /// replace it after construction, as long as it does so before AuthorizeCoreAsync reads it.
        /// </summary>
        public sealed class AuthorizeArgs : WebServiceMethodArgs
        {
            #region Constructors

            public AuthorizeArgs(LoginRequest request, CancellationToken cancellationToken = default)
            {
                Request = request;
                CancellationToken = cancellationToken;
            }

            #endregion

            #region Properties

            public LoginRequest Request { get; set; }

            #endregion

        }

        /// <summary>
        /// Maps status 409 to its localized text and every other code to null; for example, 409
        /// gives the resource string and 401 gives null.
        /// </summary>
        private static readonly Func<int, string> Get_Authorize2F_StatusCodeMessage = (c) =>
            c switch
            {
                409 => AppResources.Authentication_Authorize2F_StatusCode_409,
                _ => null
            };

        public sealed class Authorize2FArgs : WebServiceMethodArgs
        {
            #region Constructors

            public Authorize2FArgs(TwoFactorAuthorizationRequest request, CancellationToken cancellationToken = default)
            {
                Request = request;
                CancellationToken = cancellationToken;
            }

            #endregion

            #region Properties

            public TwoFactorAuthorizationRequest Request { get; set; }

            #endregion

        }

        /// <summary>
        /// Holds only the cancellation token, because the logout call sends nothing beyond
        /// DefaultHeaders.
        /// </summary>
        public sealed class LogoutArgs : WebServiceMethodArgs
        {
            #region Constructors

            public LogoutArgs(CancellationToken cancellationToken = default)
            {
                CancellationToken = cancellationToken;
            }

            #endregion

        }

        /// <summary>
        /// Only 404 gets a message here; any other code, 400 included, yields null.
        /// </summary>
        private static readonly Func<int, string> Get_ResetPassword_StatusCodeMessage = (c) =>
            c switch
            {
                404 => AppResources.Authentication_ResetPassword_StatusCode_404,
                _ => null
            };

        public sealed class ResetPasswordArgs : WebServiceMethodArgs
        {
            #region Constructors

            public ResetPasswordArgs(AuthenticationResetPasswordRequest request, CancellationToken cancellationToken = default)
            {
                Request = request;
                CancellationToken = cancellationToken;
            }

            #endregion

            #region Properties

            public AuthenticationResetPasswordRequest Request { get; set; }

            #endregion

        }

        /// <summary>
        /// Maps two codes, 400 and 404, each to its own resource; a 409 would yield null.
        /// </summary>
        private static readonly Func<int, string> Get_ChangePassword_StatusCodeMessage = (c) =>
            c switch
            {
                400 => AppResources.Authentication_ChangePassword_StatusCode_400,
                404 => AppResources.Authentication_ChangePassword_StatusCode_404,
                _ => null
            };

        public sealed class ChangePasswordArgs : WebServiceMethodArgs
        {
            #region Constructors

            public ChangePasswordArgs(AuthenticationChangePasswordRequest request, CancellationToken cancellationToken = default)
            {
                Request = request;
                CancellationToken = cancellationToken;
            }

            #endregion

            #region Properties

            public AuthenticationChangePasswordRequest Request { get; set; }

            #endregion

        }

        public sealed class RegisterArgs : WebServiceMethodArgs
        {
            #region Constructors

            public RegisterArgs(AuthenticationRegisterRequest request, CancellationToken cancellationToken = default)
            {
                Request = request;
                CancellationToken = cancellationToken;
            }

            #endregion

            #region Properties

            public AuthenticationRegisterRequest Request { get; set; }

            #endregion

        }

        #endregion

        #region Methods (protected)

        /// <summary>
        /// The client call is evaluated as an argument, so it is invoked before RequestWithBody
        /// runs, and the helper receives its task. No status-code mapper is passed, so no code gets
        /// a mapped message.
        /// </summary>
        protected Task<LoginResponse> AuthorizeCoreAsync(AuthorizeArgs args) =>
            RequestWithBody(
                args,
                ApiV3.Authentication.AuthorizeWithHttpMessagesAsync(
                    args.Request, DefaultHeaders, args.CancellationToken));

        /// <summary>
        /// Returns a plain Task with no body and supplies the 409 mapper, so that status is
        /// reported with its own text.
        /// </summary>
        protected Task Authorize2FCoreAsync(Authorize2FArgs args) =>
            Request(
                args,
                ApiV3.Authentication.Authorize2FWithHttpMessagesAsync(
                    args.Request, DefaultHeaders, args.CancellationToken),
                Get_Authorize2F_StatusCodeMessage);

        /// <summary>
        /// Uses the overload without a mapper and sends no request body.
        /// </summary>
        protected Task LogoutCoreAsync(LogoutArgs args) =>
            Request(
                args,
                ApiV3.Authentication.LogoutWithHttpMessagesAsync(
                    DefaultHeaders, args.CancellationToken));

        protected Task ResetPasswordCoreAsync(ResetPasswordArgs args) =>
            Request(
                args,
                ApiV3.Authentication.ResetPasswordWithHttpMessagesAsync(
                    args.Request, DefaultHeaders, args.CancellationToken),
                Get_ResetPassword_StatusCodeMessage);

        protected Task ChangePasswordCoreAsync(ChangePasswordArgs args) =>
            Request(
                args,
                ApiV3.Authentication.ChangePasswordWithHttpMessagesAsync(
                    args.Request, DefaultHeaders, args.CancellationToken),
                Get_ChangePassword_StatusCodeMessage);

        /// <summary>
        /// Like Authorize, this passes no mapper, so registration failures get no status-specific
        /// message.
        /// </summary>
        protected Task RegisterCoreAsync(RegisterArgs args) =>
            Request(
                args,
                ApiV3.Authentication.RegisterWithHttpMessagesAsync(
                    args.Request, DefaultHeaders, args.CancellationToken));

        #endregion

    }

}
