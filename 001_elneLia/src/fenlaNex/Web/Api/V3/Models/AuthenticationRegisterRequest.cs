namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Information required for registration
    /// </summary>
    public partial class AuthenticationRegisterRequest
    {
        /// <summary>
        /// Initializes a new instance of the AuthenticationRegisterRequest class.
        /// </summary>
        public AuthenticationRegisterRequest()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the AuthenticationRegisterRequest class.
        /// </summary>
        /// <param name="firstname">First name of the user account person</param>
        /// <param name="lastname">Last name of the user account person</param>
        /// <param name="companyName">Name of the company</param>
        /// <param name="phone">Contact telephone number</param>
        /// <param name="email">Email-address of the technician, used to create the
        /// user account</param>
        /// <param name="language">Language used by the customer ("DE" -&gt; german, "EN" -&gt;
        /// english)</param>
        public AuthenticationRegisterRequest(string firstname, string lastname, string companyName, string phone, string email, string language)
        {
            // Values are stored unchecked. Validate enforces that every field is non-null.
            Firstname = firstname;
            Lastname = lastname;
            CompanyName = companyName;
            Phone = phone;
            Email = email;
            // Language is free text, and the documentation lists "DE" and "EN".
            Language = language;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets first name of the user account person
        /// </summary>
        [JsonProperty(PropertyName = "Firstname")]
        public string Firstname { get; set; }

        /// <summary>
        /// Gets or sets last name of the user account person
        /// </summary>
        [JsonProperty(PropertyName = "Lastname")]
        public string Lastname { get; set; }

        /// <summary>
        /// Gets or sets name of the company
        /// </summary>
        [JsonProperty(PropertyName = "CompanyName")]
        public string CompanyName { get; set; }

        /// <summary>
        /// Gets or sets contact telephone number
        /// </summary>
        [JsonProperty(PropertyName = "Phone")]
        public string Phone { get; set; }

        /// <summary>
        /// Gets or sets email-address of the technician, used to create the user
        /// account
        /// </summary>
        [JsonProperty(PropertyName = "Email")]
        public string Email { get; set; }

        /// <summary>
        /// Gets or sets language used by the customer ("DE" -&gt; german, "EN" -&gt; english)
        /// </summary>
        [JsonProperty(PropertyName = "Language")]
        public string Language { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Fields are checked in order, and the first null one is reported.
            if (Firstname == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Firstname");
            }
            if (Lastname == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Lastname");
            }
            if (CompanyName == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "CompanyName");
            }
            if (Phone == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Phone");
            }
            // Email is only null-checked here. Its format is not validated.
            if (Email == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Email");
            }
            // Only null is rejected here. Any other string, including empty, passes.
            if (Language == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Language");
            }
        }
    }
}
