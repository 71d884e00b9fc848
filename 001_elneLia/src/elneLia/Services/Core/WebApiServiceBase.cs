/*
 * Every API call of the derived services takes one path: a service method starts a client call and
 * passes the task to RequestWithBody or Request. PerformOperation then checks connectivity, awaits
 * the call and turns failures other than cancellation into a UserNotifiableException. For plain
 * HTTP errors, the text comes from a per-call status lambda, the hook on the args, a standard
 * message, the args' fallback text or a generic message, in that order. A 401 during a logged-in
 * session, outside the authentication operations, also logs the user out and opens the login page
 * before the exception continues to the caller.
 */
using fenlaNex.Web.Api.V3;
using elneLia.Exceptions;
using elneLia.Helpers;
using elneLia.Resources;
using elneLia.Utils;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace elneLia.Services.Core
{
    /// <summary>
    /// Per-call settings shared by all argument objects. The token flows to the request and to the
    /// UI-test delay; the two message hooks are used only when no more specific error text is
    /// found.
    /// </summary>
    public abstract class WebServiceMethodArgs
    {
        public CancellationToken CancellationToken { get; set; }
        public Func<int, string>? GetStatusCodeMessage { get; set; }
        public string? UnknownErrorMessage { get; set; }
    }

    public abstract class WebApiServiceBase
    {
        public const int MaxPageSize = int.MaxValue - 1;

        /// <summary>
        /// Read on each access, so calls use whatever client AuthenticationService holds at that
        /// moment.
        /// </summary>
        protected IFenlaNexAPIv3 ApiV3 => AuthenticationService.Instance.ApiClient;

        /// <summary>
        /// The client call is created by the caller's argument expression, so it is already started
        /// when this runs; this method only governs how its result is awaited. Only 200 counts as
        /// success here; any other status, even 204, becomes an exception built from the response.
        /// </summary>
        protected Task<TResult> RequestWithBody<TResult>(WebServiceMethodArgs args,
            Task<HttpOperationResponse<TResult>> requestTask, Func<int, string>? getStatusCodeMessage = null) where TResult : class
            => PerformOperation(args, getStatusCodeMessage, async () =>
            {
                // During UI tests each request takes at least UITestMinimumWebRequestDuration. If
                // the request finishes first, the rest of the delay is awaited; if the delay ends
                // first, the request is simply awaited. Cancelling the token ends the delay early.
                if (UITestHelper.IsRunningUITests)
                {
                    var delayTask = Task.Delay(UITestHelper.UITestMinimumWebRequestDuration, args.CancellationToken);
                    if (requestTask == await Task.WhenAny(requestTask, delayTask))
                        await delayTask;
                }

                // Disposing the operation response releases the HTTP messages once the status and
                // body have been read.
                using var response = await requestTask.ConfigureAwait(false);
                return response.Response.StatusCode == HttpStatusCode.OK ? response.Body
                    : throw await CreateUserNotifiableException(response.Response, args, getStatusCodeMessage).ConfigureAwait(false);
            });

        /// <summary>
        /// The same pattern for calls without a body. The lambda returns true only so the generic
        /// PerformOperation can be reused, and both 200 and 204 count as success.
        /// </summary>
        protected async Task Request(WebServiceMethodArgs args, Task<HttpOperationResponse> requestTask, Func<int, string>? getStatusCodeMessage = null)
            => await PerformOperation(args, getStatusCodeMessage, async () =>
            {
                if (UITestHelper.IsRunningUITests)
                {
                    var delayTask = Task.Delay(UITestHelper.UITestMinimumWebRequestDuration, args.CancellationToken);
                    if (requestTask == await Task.WhenAny(requestTask, delayTask))
                        await delayTask;
                }

                using var response = await requestTask.ConfigureAwait(false);
                return response.Response.StatusCode == HttpStatusCode.OK || response.Response.StatusCode == HttpStatusCode.NoContent ? true
                    : throw await CreateUserNotifiableException(response.Response, args, getStatusCodeMessage).ConfigureAwait(false);
            }).ConfigureAwait(false);

        /// <summary>
        /// The inner handlers translate errors, and the outer handler sees what they throw. A
        /// UserNotifiableHttpException produced inside is therefore still caught by the 401 filter
        /// below.
        /// </summary>
        private async Task<TResult> PerformOperation<TResult>(WebServiceMethodArgs args, Func<int, string>? getStatusCodeMessage, Func<Task<TResult>> operation)
        {
            try
            {
                try
                {
                    CheckInternetConnection();
                    return await operation().ConfigureAwait(false);
                }
                catch (HttpOperationException e)
                {
                    // An HttpOperationException is raised when the client itself rejects a status;
                    // it goes through the same message chain as a non-OK response.
                    throw await CreateUserNotifiableException(e, args, getStatusCodeMessage).ConfigureAwait(false);
                }
                catch (Exception e) when (!(e is OperationCanceledException || e is UserNotifiableException))
                {
                    // Cancellations and exceptions that are already user-notifiable pass through
                    // unchanged; anything else is wrapped, with the original kept as the inner
                    // exception.
                    throw new UserNotifiableException(AppResources.Api_UnknownError, e);
                }
            }
            catch (UserNotifiableHttpException e) when (e.StatusCode == HttpStatusCode.Unauthorized && // we want to return error to login screen
                AuthenticationService.Instance.IsLoggedIn &&
                !(args is AuthenticationServiceCore.AuthorizeArgs) && !(args is AuthenticationServiceCore.Authorize2FArgs) &&
                !(args is AuthenticationServiceCore.LogoutArgs) && !(args is AuthenticationServiceCore.ChangePasswordArgs))
            {
                // if login is requested again, as it is still successfully logged in against our service, it means some of the external systems being accessed during validation in WebAccess has expired
                await AuthenticationService.Instance.Logout(default).ConfigureAwait(false);
                // No error message is handed to the login page; the same exception is rethrown to
                // the caller after the logout.
                NavigationUtils.NavigateToLoginPage(errorMessage: null);
                throw;
            }
        }

        protected void CheckInternetConnection()
        {
            // Local access means a network without internet reach, so it is treated the same as no
            // connection.
            if (Connectivity.NetworkAccess == NetworkAccess.None ||
                Connectivity.NetworkAccess == NetworkAccess.Local)
            {
                throw new NoInternetConnectionException(AppResources.NoInternetConnection);
            }
        }

        /// <summary>
        /// Two-letter UI language read from the calling thread on each access, e.g. de for de-AT.
        /// DefaultHeaders use the full CurrentCulture name instead.
        /// </summary>
        protected string LanguageCode => System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;

        /// <summary>
        /// Built once per service instance from the culture of the constructing thread, e.g.
        /// accept-language: de-AT. A later culture change does not update an existing instance.
        /// </summary>
        protected readonly Dictionary<string, List<string>> DefaultHeaders = new Dictionary<string, List<string>>
        {
            ["accept-language"] = new List<string>(new[] { System.Threading.Thread.CurrentThread.CurrentCulture.Name }),
        };

        /// <summary>
        /// Missing content is treated as an empty string, so the API-error parse further down finds
        /// nothing.
        /// </summary>
        protected async Task<UserNotifiableException> CreateUserNotifiableException(HttpResponseMessage responseMessage, WebServiceMethodArgs? args = null, Func<int, string>? getStatusCodeMessage = null)
        {
            string responseContent = (responseMessage.Content != null ? await responseMessage.Content.ReadAsStringAsync().ConfigureAwait(false) : null) ?? "";
            return CreateUserNotifiableException(responseMessage.StatusCode, responseMessage.ReasonPhrase, responseContent, args, getStatusCodeMessage);
        }

        /// <summary>
        /// HttpOperationException already holds the response content as a string, so this overload
        /// needs no await and returns a completed task. A throw inside happens synchronously at the
        /// call.
        /// </summary>
        protected Task<UserNotifiableException> CreateUserNotifiableException(
            HttpOperationException operationException, WebServiceMethodArgs? args = null, Func<int, string>? getStatusCodeMessage = null)
            => Task.FromResult(CreateUserNotifiableException(operationException.Response.StatusCode, operationException.Response.ReasonPhrase,
                operationException.Response.Content, args, getStatusCodeMessage));

        /// <summary>
        /// Apart from the invalid-credentials case, each branch throws its
        /// UserNotifiableHttpException here instead of returning it. Callers write throw await, so
        /// in either case the exception reaches them. OK is rejected as input because a success
        /// status has no error to report.
        /// </summary>
        private UserNotifiableException CreateUserNotifiableException(
            HttpStatusCode statusCode, string reasonPhrase, string content, WebServiceMethodArgs? args = null, Func<int, string>? getStatusCodeMessage = null)
        {
            if (statusCode == HttpStatusCode.OK)
                throw new ArgumentException("The status code of the HTTP response must not be 'OK'.", nameof(statusCode));

            if (statusCode == HttpStatusCode.Unauthorized) // handle 401 errors from webaccess which are not handled by the webservice
            {
                // Both reason-phrase checks are exact, case-sensitive comparisons; any other 401
                // text continues to the API-error and generic paths.
                if (reasonPhrase == "Invalid username or password")
                    return new UserNotifiableHttpException(statusCode, ApiErrorCode.InvalidUsernameOrPassword, AppResources.InvalidUsernameOrPassword);

                if (reasonPhrase == "2FA required")
                    throw new UserNotifiableHttpException(statusCode, ApiErrorCode.RequiresSecondFactor, AppResources.TwoFactorAuthRequired);
            }

            // assume webservice reported error
            var aie = TryGetApiErrorFromResponseContent(content);
            // Only a parsed error with a known code is used. For example, a 400 whose JSON body
            // yields ErrorCode Unknown falls through to the generic message.
            if (aie != null && aie.ErrorCode != ApiErrorCode.Unknown)
                throw new UserNotifiableHttpException(statusCode, aie.ErrorCode, aie.Description);

            // generic http error
            string message = getStatusCodeMessage?.Invoke((int)statusCode) ??
#pragma warning disable CA1062 // Validate arguments of public methods
                args?.GetStatusCodeMessage?.Invoke((int)statusCode) ??
#pragma warning restore CA1062 // Validate arguments of public methods
                GetStandardErrorMessage(statusCode, reasonPhrase) ??
#pragma warning disable CA1062 // Validate arguments of public methods
                args?.UnknownErrorMessage ??
#pragma warning restore CA1062 // Validate arguments of public methods
                AppResources.UnknownError;
            throw new UserNotifiableHttpException(statusCode, message);
        }

        /// <summary>
        /// Only the status decides the result, and every status other than these three returns null
        /// so the chain continues.
        /// </summary>
        private static string? GetStandardErrorMessage(HttpStatusCode statusCode, string reasonPhrase)
            => statusCode switch
            {
                HttpStatusCode.Unauthorized => AppResources.WebSessionHasExpiredPleaseLoginAgain,
                HttpStatusCode.Forbidden => AppResources.Api_Error_General_InvalidToken,
                HttpStatusCode.RequestTimeout => AppResources.Api_Error_General_Timeout,
                _ => null
            };

        /// <summary>
        /// Blank content and any deserialization failure both yield null, so a non-JSON error page
        /// falls back to the generic message.
        /// </summary>
        private ApiErrorResult? TryGetApiErrorFromResponseContent(string responseContent)
        {
            if (!string.IsNullOrWhiteSpace(responseContent))
                try
                {
                    return SafeJsonConvert.DeserializeObject<ApiErrorResult>(responseContent, ApiV3.DeserializationSettings);
                }
                catch { }

            return null;
        }

        /// <summary>
        /// Converts between types with matching JSON shapes by a serialize and deserialize round
        /// trip; properties the target lacks are dropped.
        /// </summary>
        protected TModel MapToModel<TModel>(object obj)
            => JsonConvert.DeserializeObject<TModel>(JsonConvert.SerializeObject(obj));

        /// <summary>
        /// Maps each item in order; an empty sequence gives an empty list.
        /// </summary>
        protected List<TModel> MapToModelList<TModel>(System.Collections.IEnumerable items)
        {
            var modelResults = new List<TModel>();
            foreach (var item in items)
                modelResults.Add(MapToModel<TModel>(item));
            return modelResults;
        }
    }
}
