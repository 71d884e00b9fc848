namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Request to change a user's password.
    /// </summary>
    public partial class AuthenticationChangePasswordRequest
    {
        /// <summary>
        /// Initializes a new instance of the AuthenticationChangePasswordRequest
        /// class.
        /// </summary>
        public AuthenticationChangePasswordRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the AuthenticationChangePasswordRequest
        /// class.
        /// </summary>
        /// <param name="username">The user's name.</param>
        /// <param name="newPassword">The user's new password.</param>
        /// <param name="oldPassword">The user's old password.</param>
        /// <param name="deviceKey">Device key, e.g device Id.</param>
        /// <param name="operatingSystem">Operating System used (optional).</param>
        public AuthenticationChangePasswordRequest(string username, string newPassword, string oldPassword, string deviceKey, string operatingSystem)
        {
            // All five values are stored as given. Nothing is checked until Validate is called.
            Username = username;
            NewPassword = newPassword;
            OldPassword = oldPassword;
            DeviceKey = deviceKey;
            // OperatingSystem is described as optional, yet Validate below rejects null, so
            // callers must pass at least a non-null value.
            OperatingSystem = operatingSystem;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets the user's name.
        /// </summary>
        [JsonProperty(PropertyName = "Username")]
        public string Username { get; set; }

        /// <summary>
        /// Gets or sets the user's new password.
        /// </summary>
        [JsonProperty(PropertyName = "NewPassword")]
        public string NewPassword { get; set; }

        /// <summary>
        /// Gets or sets the user's old password.
        /// </summary>
        [JsonProperty(PropertyName = "OldPassword")]
        public string OldPassword { get; set; }

        /// <summary>
        /// Gets or sets device key, e.g device Id.
        /// </summary>
        [JsonProperty(PropertyName = "DeviceKey")]
        public string DeviceKey { get; set; }

        /// <summary>
        /// Gets or sets operating System used (optional).
        /// </summary>
        [JsonProperty(PropertyName = "OperatingSystem")]
        public string OperatingSystem { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // The checks run in declaration order, so the exception always names the first null
            // field only.
            if (Username == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Username");
            }
            // Only null is rejected here. Empty strings pass.
            if (NewPassword == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "NewPassword");
            }
            if (OldPassword == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "OldPassword");
            }
            if (DeviceKey == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "DeviceKey");
            }
            // This check makes the documented "optional" OperatingSystem required in practice.
            if (OperatingSystem == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "OperatingSystem");
            }
        }
    }
}
