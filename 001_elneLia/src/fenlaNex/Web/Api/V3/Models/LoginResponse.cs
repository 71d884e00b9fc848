namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary> Login response data containing information about the logged in user. </summary>
    public class LoginResponse
    {
        /// <summary> Initializes a new instance of the <see cref="LoginResponse"/> class. </summary>
        public LoginResponse()
        {
        }

        /// <summary> Initializes a new instance of the <see cref="LoginResponse"/> class. </summary>
        /// <param name="token">  </param>
        /// <param name="passwordExpired">  </param>
        /// <param name="requiresSecondFactor">  </param>
        /// <param name="twoFactorRegistrationIncomplete">  </param>
        /// <param name="userPermissions">  </param>
        /// <param name="fullname">  </param>
        /// <param name="email">  </param>
        /// <param name="phone">  </param>
        /// <param name="version">  </param>
        public LoginResponse(string token = default(string), bool passwordExpired = default(bool), bool requiresSecondFactor = default(bool), bool twoFactorRegistrationIncomplete = default(bool), System.Collections.Generic.IList<string> userPermissions = default(System.Collections.Generic.IList<string>), string fullname = default(string), string email = default(string), string phone = default(string), string version = default(string))
        {
            // Values are stored unchanged; a null Token is accepted, and PasswordExpired,
            // RequiresSecondFactor and TwoFactorRegistrationIncomplete default to false.
            Token = token;
            PasswordExpired = passwordExpired;
            RequiresSecondFactor = requiresSecondFactor;
            TwoFactorRegistrationIncomplete = twoFactorRegistrationIncomplete;
            // UserPermissions is kept by reference and may be null; callers must not assume an
            // empty list.
            UserPermissions = userPermissions;
            Fullname = fullname;
            Email = email;
            Phone = phone;
            // Version has a private setter, so outside code can set it only through this
            // constructor, while JSON deserialization still fills it through the JsonProperty
            // attribute.
            Version = version;
        }

        /// <summary> Gets or sets the <see cref="Token"/>. </summary>
        [JsonProperty(PropertyName = "Token")]
        public string Token { get; set; }

        /// <summary> Gets or sets the <see cref="PasswordExpired"/>. </summary>
        [JsonProperty(PropertyName = "PasswordExpired")]
        public bool PasswordExpired { get; set; }

        /// <summary> Gets or sets the <see cref="RequiresSecondFactor"/>. </summary>
        [JsonProperty(PropertyName = "RequiresSecondFactor")]
        public bool RequiresSecondFactor { get; set; }

        /// <summary> Gets or sets the <see cref="TwoFactorRegistrationIncomplete"/>. </summary>
        [JsonProperty(PropertyName = "TwoFactorRegistrationIncomplete")]
        public bool TwoFactorRegistrationIncomplete { get; set; }

        /// <summary> Gets or sets the <see cref="UserPermissions"/>. </summary>
        [JsonProperty(PropertyName = "UserPermissions")]
        public System.Collections.Generic.IList<string> UserPermissions { get; set; }

        /// <summary> Gets or sets the <see cref="Fullname"/>. </summary>
        [JsonProperty(PropertyName = "Fullname")]
        public string Fullname { get; set; }

        /// <summary> Gets or sets the <see cref="Email"/>. </summary>
        [JsonProperty(PropertyName = "Email")]
        public string Email { get; set; }

        /// <summary> Gets or sets the <see cref="Phone"/>. </summary>
        [JsonProperty(PropertyName = "Phone")]
        public string Phone { get; set; }

        /// <summary> Gets or sets the <see cref="Version"/>. </summary>
        [JsonProperty(PropertyName = "Version")]
        public string Version { get; private set; }
    }
}
