namespace fenlaNex.Web.Api.V3
{
    using Microsoft.Rest;
    using Models;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Extension methods for Authentication.
    /// </summary>
    public static class AuthenticationExtensions
    {
            /// <summary>
            /// Returns the rules a new password must meet.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static PasswordComplexityRules GetPasswordRules(this IAuthentication operations)
            {
                return operations.GetPasswordRulesAsync().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns the rules a new password must meet.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<PasswordComplexityRules> GetPasswordRulesAsync(this IAuthentication operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.GetPasswordRulesWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }
    }
}
