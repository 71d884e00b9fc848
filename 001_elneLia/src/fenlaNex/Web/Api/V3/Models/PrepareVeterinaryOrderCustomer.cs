namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Kundendaten.
    /// </summary>
    public class PrepareVeterinaryOrderCustomer
    {
        /// <summary>
        /// Initializes a new instance of the PrepareVeterinaryOrderCustomer
        /// class.
        /// </summary>
        public PrepareVeterinaryOrderCustomer()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PrepareVeterinaryOrderCustomer
        /// class.
        /// </summary>
        public PrepareVeterinaryOrderCustomer(string firstname, string lastname, string externalCustomerNumber = default(string), string addName = default(string), string preWord = default(string), string title = default(string), PrepareVeterinaryOrderCustomerAddress address = default(PrepareVeterinaryOrderCustomerAddress), PrepareVeterinaryOrderCustomerPostbox postbox = default(PrepareVeterinaryOrderCustomerPostbox), string phone = default(string), string email = default(string))
        {
            // Every optional parameter defaults to null, so a customer built with only names
            // serializes the address, postbox and contact fields as null.
            ExternalCustomerNumber = externalCustomerNumber;
            AddName = addName;
            PreWord = preWord;
            // Firstname and Lastname are the only required constructor arguments, matching the two
            // null checks in Validate.
            Firstname = firstname;
            Lastname = lastname;
            Title = title;
            // Address and Postbox are independent; both, one or neither may be set, and nothing
            // here checks they agree.
            Address = address;
            Postbox = postbox;
            Phone = phone;
            Email = email;
        }

        /// <summary>
        /// Gets or sets externe Kundennummer im LIS.
        /// </summary>
        [JsonProperty(PropertyName = "ExternalCustomerNumber")]
        public string ExternalCustomerNumber { get; set; }

        /// <summary>
        /// Gets or sets adressierungszusatz.
        /// </summary>
        [JsonProperty(PropertyName = "AddName")]
        public string AddName { get; set; }

        /// <summary>
        /// Gets or sets vorgestellter trennungswort zur vervollständigung des
        /// nachnamens.
        /// </summary>
        [JsonProperty(PropertyName = "PreWord")]
        public string PreWord { get; set; }

        /// <summary>
        /// Gets or sets vorname.
        /// </summary>
        [JsonProperty(PropertyName = "Firstname")]
        public string Firstname { get; set; }

        /// <summary>
        /// Gets or sets nachname.
        /// </summary>
        [JsonProperty(PropertyName = "Lastname")]
        public string Lastname { get; set; }

        /// <summary>
        /// Gets or sets anrede.
        /// </summary>
        [JsonProperty(PropertyName = "Title")]
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets kundenanschrift.
        /// </summary>
        [JsonProperty(PropertyName = "Address")]
        public PrepareVeterinaryOrderCustomerAddress Address { get; set; }

        /// <summary>
        /// Gets or sets kundenpostfachadresse.
        /// </summary>
        [JsonProperty(PropertyName = "Postbox")]
        public PrepareVeterinaryOrderCustomerPostbox Postbox { get; set; }

        /// <summary>
        /// Gets or sets kunden telefonnummer.
        /// </summary>
        [JsonProperty(PropertyName = "Phone")]
        public string Phone { get; set; }

        /// <summary>
        /// Gets or sets kunden email adresse.
        /// </summary>
        [JsonProperty(PropertyName = "Email")]
        public string Email { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only null is rejected; an empty or whitespace first name passes this check.
            if (Firstname == null)
            {
                // Firstname is checked before Lastname, so when both are null the exception names
                // Firstname only.
                throw new ValidationException(ValidationRules.CannotBeNull, "Firstname");
            }
            // Address and Postbox are not validated here, because their types have no Validate
            // method and no required fields.
            if (Lastname == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Lastname");
            }
        }
    }
}
