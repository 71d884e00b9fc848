/*
 * Groups the authentication endpoints of the API client. Each method passes its route, request
 * body or null, custom headers and cancellation token straight to the client's SendAsync and
 * returns its task unchanged. The login and password-rules calls use the generic SendAsync with
 * their response type; the other calls get an untyped response. No request is checked or changed
 * here, so any validation and error handling happen in SendAsync or its callers.
 */
namespace fenlaNex.Web.Api.V3
{
    using Microsoft.Rest;
    using Models;
    using System.Collections;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Authentication operations.
    /// </summary>
    public partial class Authentication : IServiceOperations<FenlaNexAPIv3>, IAuthentication
    {
        /// <summary>
        /// Initializes a new instance of the Authentication class.
        /// </summary>
        /// <param name='client'>
        /// Reference to the service client.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when a required parameter is null
        /// </exception>
        public Authentication(FenlaNexAPIv3 client)
        {
            // Rejecting a null client here lets every operation use Client without a null check.
            if (client == null)
            {
                throw new System.ArgumentNullException("client");
            }
            Client = client;
        }

        /// <summary>
        /// Gets a reference to the FenlaNexAPIv3
        /// </summary>
        public FenlaNexAPIv3 Client { get; private set; }

        /// <inheritdoc />
        public Task<HttpOperationResponse<LoginResponse>> AuthorizeWithHttpMessagesAsync(LoginRequest request, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The generic overload is given LoginResponse as the expected response type.
            return Client.SendAsync<LoginResponse>(Routes.Authentication.Authorize, request, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> Authorize2FWithHttpMessagesAsync(TwoFactorAuthorizationRequest request, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The second-factor request is passed on as given, even if null.
            return Client.SendAsync(Routes.Authentication.Authorize2F, request, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> LogoutWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Logout passes null as its body.
            return Client.SendAsync(Routes.Authentication.Logout, null, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> ResetPasswordWithHttpMessagesAsync(AuthenticationResetPasswordRequest request, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Client.SendAsync(Routes.Authentication.ResetPassword, request, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> ChangePasswordWithHttpMessagesAsync(AuthenticationChangePasswordRequest request, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Client.SendAsync(Routes.Authentication.ChangePassword, request, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse> RegisterWithHttpMessagesAsync(AuthenticationRegisterRequest request, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Client.SendAsync(Routes.Authentication.Register, request, customHeaders, cancellationToken);
        }

        /// <inheritdoc />
        public Task<HttpOperationResponse<PasswordComplexityRules>> GetPasswordRulesWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Like Logout this passes a null body, but it asks for a typed PasswordComplexityRules
            // response.
            return Client.SendAsync<PasswordComplexityRules>(Routes.Authentication.GetPasswordRules, null, customHeaders, cancellationToken);
        }
    }
}
