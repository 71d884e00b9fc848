namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Request to send password reset email
    /// </summary>
    public partial class AuthenticationResetPasswordRequest
    {
        /// <summary>
        /// Initializes a new instance of the AuthenticationResetPasswordRequest
        /// class.
        /// </summary>
        public AuthenticationResetPasswordRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the AuthenticationResetPasswordRequest
        /// class.
        /// </summary>
        /// <param name="username">The username to send the reset to</param>
        /// <param name="email">The mail that is used for authentication.</param>
        public AuthenticationResetPasswordRequest(string username = default(string), string email = default(string))
        {
            // Both fields are optional, and the class has no Validate, so a request with neither
            // value can be built.
            Username = username;
            Email = email;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets the username to send the reset to
        /// </summary>
        [JsonProperty(PropertyName = "Username")]
        public string Username { get; set; }

        /// <summary>
        /// Gets or sets the mail that is used for authentication.
        /// </summary>
        [JsonProperty(PropertyName = "Email")]
        public string Email { get; set; }
    }
}
