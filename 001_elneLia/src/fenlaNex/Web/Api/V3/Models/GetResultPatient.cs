namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Defines the <see cref="GetResultPatient" />.
    /// </summary>
    public class GetResultPatient
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetResultPatient"/> class.
        /// </summary>
        public GetResultPatient()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetResultPatient"/> class.
        /// </summary>
        public GetResultPatient(int id = default(int), string dateOfBirth = default(string), string firstname = default(string), string lastname = default(string), Gender gender = default(Gender), int? age = default(int?), string addName = default(string), string preWord = default(string), string email = default(string), bool emailFromOrder = default(bool), string phoneNumber = default(string), bool phoneNumberFromOrder = default(bool))
        {
            // Id through Age have private setters and so are read-only for callers, while AddName
            // and the contact fields after them stay writable.
            Id = id;
            // DateOfBirth is a string, not a DateTime, so its format is whatever the service
            // sends.
            DateOfBirth = dateOfBirth;
            Firstname = firstname;
            Lastname = lastname;
            Gender = gender;
            // Age is nullable and stored separately from DateOfBirth; nothing keeps the two
            // consistent.
            Age = age;
            AddName = addName;
            PreWord = preWord;
            Email = email;
            // Each FromOrder flag is set independently of its value, so it may be true while Email
            // or PhoneNumber is null.
            EmailFromOrder = emailFromOrder;
            PhoneNumber = phoneNumber;
            PhoneNumberFromOrder = phoneNumberFromOrder;
        }

        /// <summary>
        /// Gets .
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; private set; }

        /// <summary>
        /// Gets .
        /// </summary>
        [JsonProperty(PropertyName = "DateOfBirth")]
        public string DateOfBirth { get; private set; }

        /// <summary>
        /// Gets .
        /// </summary>
        [JsonProperty(PropertyName = "Firstname")]
        public string Firstname { get; private set; }

        /// <summary>
        /// Gets .
        /// </summary>
        [JsonProperty(PropertyName = "Lastname")]
        public string Lastname { get; private set; }

        /// <summary>
        /// Gets .
        /// </summary>
        [JsonProperty(PropertyName = "Gender")]
        public Gender Gender { get; private set; }

        /// <summary>
        /// Gets .
        /// </summary>
        [JsonProperty(PropertyName = "Age")]
        public int? Age { get; private set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "AddName")]
        public string AddName { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "PreWord")]
        public string PreWord { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "Email")]
        public string Email { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "EmailFromOrder")]
        public bool EmailFromOrder { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "PhoneNumber")]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "PhoneNumberFromOrder")]
        public bool PhoneNumberFromOrder { get; set; }
    }
}
