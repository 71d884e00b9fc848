namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Password rules sent by the service. All setters are private, so the values come from the
    /// JSON or the constructor and stay read-only after that.
    /// </summary>
    public class PasswordComplexityRules
    {
        /// <summary>
        /// Initializes a new instance of the PasswordComplexityRules class.
        /// </summary>
        public PasswordComplexityRules()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PasswordComplexityRules class.
        /// </summary>
        public PasswordComplexityRules(int minimumPasswordLength = default(int), bool passwordMustContainDigit = default(bool), bool mustContainUpperCaseLetter = default(bool), bool mustContainLowerCaseLetter = default(bool), bool mustContainSpecialCharacter = default(bool))
        {
            // With no arguments the length is 0 and every flag is false, which means no rule is
            // enforced.
            MinimumPasswordLength = minimumPasswordLength;
            PasswordMustContainDigit = passwordMustContainDigit;
            MustContainUpperCaseLetter = mustContainUpperCaseLetter;
            MustContainLowerCaseLetter = mustContainLowerCaseLetter;
            MustContainSpecialCharacter = mustContainSpecialCharacter;
        }

        /// <summary>
        /// Gets minimum length of the password.
        /// </summary>
        [JsonProperty(PropertyName = "MinimumPasswordLength")]
        public int MinimumPasswordLength { get; private set; }

        /// <summary>
        /// Gets if the password have to contain a digit
        /// </summary>
        [JsonProperty(PropertyName = "PasswordMustContainDigit")]
        public bool PasswordMustContainDigit { get; private set; }

        /// <summary>
        /// Gets if the password have to contain a upper character
        /// </summary>
        [JsonProperty(PropertyName = "MustContainUpperCaseLetter")]
        public bool MustContainUpperCaseLetter { get; private set; }

        /// <summary>
        /// Gets if the password have to contain a lower character
        /// </summary>
        [JsonProperty(PropertyName = "MustContainLowerCaseLetter")]
        public bool MustContainLowerCaseLetter { get; private set; }

        /// <summary>
        /// Gets if the password have to contain a special character
        /// </summary>
        [JsonProperty(PropertyName = "MustContainSpecialCharacter")]
        public bool MustContainSpecialCharacter { get; private set; }

    }
}
