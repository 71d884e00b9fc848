/*
 * Checks which exception and message the app's authentication calls raise for each failed answer.
 * Each test points the shared API client at a FixedAnswerServer that returns one status, reason
 * phrase and body, then asserts the thrown exception's status, error code and text. The
 * constructor logs out, removes the retry policy, and saves the base URI and the old policy.
 * Dispose restores them along with internet access, because the service and its client are shared
 * by every test.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using elneLia.Exceptions;
using elneLia.Services;
using elneLia.Services.Core;
using elneLia.Tests.Support;
using fenlaNex.Web.Api.V3;
using fenlaNex.Web.Api.V3.Models;
using Microsoft.Rest;
using Microsoft.Rest.TransientFaultHandling;
using Xamarin.Essentials;
using Xunit;

namespace elneLia.Tests.Rules
{
    /// <summary>
    /// How WebApiServiceBase turns a failed call into the message the user sees: the app's authentication calls
    /// against a listener on a free loopback port that answers with a given status, reason phrase and body.
    /// </summary>
    public sealed class WebApiErrorMappingTests : IDisposable
    {
        /// <summary>
        /// This is the shared service instance; every call here goes through its ApiClient, whose
        /// base URI each call replaces.
        /// </summary>
        private static AuthenticationService Auth => AuthenticationService.Instance;

        private readonly Uri _baseUri;
        private readonly RetryDelegatingHandler _retry;
        private readonly RetryPolicy _retryPolicy;

        public WebApiErrorMappingTests()
        {
            // A 401 while logged in also logs out and opens the login page; these tests are about the message alone.
            Connectivity.NetworkAccess = NetworkAccess.None;
            Auth.Logout().GetAwaiter().GetResult();
            // The network is back online before any test runs, and tests that change it rely on
            // Dispose to set it back again.
            Connectivity.NetworkAccess = NetworkAccess.Internet;

            // The client repeats a call after a 408 or 5xx for about 20 s; the message is the same without it.
            _baseUri = Auth.ApiClient.BaseUri;
            // The retry handler is kept so that Dispose can give it back the policy that
            // SetRetryPolicy(null) clears.
            _retry = ((FenlaNexAPIv3)Auth.ApiClient).HttpMessageHandlers.OfType<RetryDelegatingHandler>().First();
            _retryPolicy = _retry.RetryPolicy;
            ((FenlaNexAPIv3)Auth.ApiClient).SetRetryPolicy(null);
        }

        public void Dispose()
        {
            Connectivity.NetworkAccess = NetworkAccess.Internet;
            Auth.ApiClient.BaseUri = _baseUri;
            _retry.RetryPolicy = _retryPolicy;
        }

        /// <summary>
        /// Maps a call name to one authentication call against the given server; any other name
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private static Task Call(string call, Uri server)
        {
            Auth.ApiClient.BaseUri = server;
            return call switch
            {
                "ResetPassword" => Auth.ResetPassword("anna@example.com", "anna"),
                "Login2F" => Auth.Login2F("123456", false),
                "Register" => Auth.Register(new AuthenticationServiceCore.RegisterArgs(new AuthenticationRegisterRequest())),
                _ => throw new ArgumentOutOfRangeException(nameof(call)),
            };
        }

        /// <summary>
        /// Starts a one-answer server, runs the call, and returns the UserNotifiableHttpException
        /// it must throw; the server is disposed only after the await completes.
        /// </summary>
        private static async Task<UserNotifiableHttpException> Failure(string call, int status, string reasonPhrase, string body = "")
        {
            using var server = new FixedAnswerServer(status, reasonPhrase, body);
            return await Assert.ThrowsAsync<UserNotifiableHttpException>(() => Call(call, server.BaseUri));
        }

        [Theory]
        [InlineData("Invalid username or password", ApiErrorCode.InvalidUsernameOrPassword, "InvalidUsernameOrPassword")]
        [InlineData("2FA required", ApiErrorCode.RequiresSecondFactor, "TwoFactorAuthRequired")]
        public async Task The_reason_phrases_of_a_401_give_their_error_code_and_message(string reasonPhrase, ApiErrorCode code, string text)
        {
            // For a 401, the reason phrase itself chooses the error code and its text.
            var e = await Failure("ResetPassword", 401, reasonPhrase);

            Assert.Equal(HttpStatusCode.Unauthorized, e.StatusCode);
            Assert.Equal(code, e.ErrorCode);
            Assert.Equal(AppText.Of(text), e.Message);
        }

        [Fact]
        public async Task An_error_code_in_the_body_wins_over_the_status_messages_and_brings_its_description()
        {
            // The body's ErrorCode and Description override the 404 text, while the status code
            // stays 404.
            var e = await Failure("ResetPassword", 404, "Not Found", "{\"ErrorCode\":\"UserPasswordExpired\",\"Description\":\"Your password has expired.\"}");

            Assert.Equal(HttpStatusCode.NotFound, e.StatusCode);
            Assert.Equal(ApiErrorCode.UserPasswordExpired, e.ErrorCode);
            Assert.Equal("Your password has expired.", e.Message);
        }

        [Theory]
        [InlineData("{\"ErrorCode\":\"Unknown\",\"Description\":\"Something\"}")]
        [InlineData("{\"ErrorCode\":\"NotACodeTheAppKnows\",\"Description\":\"Something\"}")]
        [InlineData("<html>Not Found</html>")]
        [InlineData("")]
        public async Task A_body_without_a_known_error_code_leaves_the_message_to_the_status(string body)
        {
            // The "Unknown" code, an unrecognised code, non-JSON text and an empty body all leave
            // ErrorCode as Unknown and fall back to the call's 404 text.
            var e = await Failure("ResetPassword", 404, "Not Found", body);

            Assert.Equal(ApiErrorCode.Unknown, e.ErrorCode);
            Assert.Equal(AppText.Of("Authentication_ResetPassword_StatusCode_404"), e.Message);
        }

        /// <summary>
        /// Each case stops at a different level: Login2F with 409 has its own text, Login2F with
        /// 403 uses the caller's text ahead of the standard 403 text, ResetPassword with 500 uses
        /// the caller's unknown-error text, and Register with 500 uses the app-wide one.
        /// </summary>
        [Theory]
        [InlineData("Login2F", 409, "Authentication_Authorize2F_StatusCode_409")]   // the call's own status texts
        [InlineData("Login2F", 403, "Authentication2F_StatusCode_403")]             // the caller's status texts, before the standard 403 text
        [InlineData("ResetPassword", 500, "Api_Error_ResetPassword_UnknownError")]  // the caller's unknown-error text
        [InlineData("Register", 500, "UnknownError")]                               // the app's unknown-error text
        public async Task A_status_message_comes_from_the_call_then_the_caller_then_the_standard_texts_then_the_unknown_error_texts(
            string call, int status, string text)
        {
            var e = await Failure(call, status, "Some reason");

            Assert.Equal((HttpStatusCode)status, e.StatusCode);
            Assert.Equal(ApiErrorCode.Unknown, e.ErrorCode);
            Assert.Equal(AppText.Of(text), e.Message);
        }

        /// <summary>
        /// Lowercase "invalid username or password" does not match the reason phrase that gives
        /// InvalidUsernameOrPassword above, so that match is case-sensitive and this falls through
        /// to the standard 401 text.
        /// </summary>
        [Theory]
        [InlineData(401, "invalid username or password", "WebSessionHasExpiredPleaseLoginAgain")]
        [InlineData(403, "Forbidden", "Api_Error_General_InvalidToken")]
        [InlineData(408, "Request Timeout", "Api_Error_General_Timeout")]
        public async Task The_standard_texts_of_401_403_and_408_apply_when_no_reason_phrase_or_status_text_matches(int status, string reasonPhrase, string text)
        {
            var e = await Failure("ResetPassword", status, reasonPhrase);

            Assert.Equal(ApiErrorCode.Unknown, e.ErrorCode);
            Assert.Equal(AppText.Of(text), e.Message);
        }

        [Theory]
        [InlineData(200)]
        [InlineData(204)]
        public async Task A_call_without_an_answer_body_succeeds_on_200_and_204(int status)
        {
            using var server = new FixedAnswerServer(status, "OK", "");

            await Call("ResetPassword", server.BaseUri);

            // One request shows that the call reached the server exactly once and then completed
            // without an exception.
            Assert.Equal(1, server.Requests);
        }

        [Theory]
        [InlineData(NetworkAccess.None)]
        [InlineData(NetworkAccess.Local)]
        public async Task Without_internet_access_a_call_fails_with_the_no_connection_message(NetworkAccess access)
        {
            using var server = new FixedAnswerServer(204, "No Content", "");
            // This is set after the server starts; Local counts as no internet as well.
            Connectivity.NetworkAccess = access;

            var e = await Assert.ThrowsAsync<NoInternetConnectionException>(() => Call("ResetPassword", server.BaseUri));

            Assert.Equal(AppText.Of("NoInternetConnection"), e.Message);
        }

        [Fact]
        public async Task A_call_that_reaches_no_server_fails_with_the_unknown_error_text()
        {
            // Nothing listens on the free port, so the connection fails; the HttpRequestException
            // ends up as the inner exception under the generic text.
            var closed = new Uri($"http://127.0.0.1:{ServerStandIn.FreePort()}/");

            var e = await Assert.ThrowsAsync<UserNotifiableException>(() => Call("ResetPassword", closed));

            Assert.Equal(AppText.Of("Api_UnknownError"), e.Message);
            Assert.IsType<HttpRequestException>(e.InnerException);
        }
    }
}
