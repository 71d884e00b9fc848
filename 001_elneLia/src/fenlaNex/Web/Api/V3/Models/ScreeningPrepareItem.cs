namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Request body for a screening entry. Only Firstname, Lastname and DateOfBirth are checked by
    /// Validate; every other field may stay null and is still sent under its JSON name.
    /// </summary>
    public class ScreeningPrepareItem
    {
        /// <summary>
        /// Initializes a new instance of the ScreeningPrepareItem class.
        /// </summary>
        public ScreeningPrepareItem() { }

        /// <summary>
        /// Initializes a new instance of the ScreeningPrepareItem class.
        /// </summary>
        /// <param name="title">May be null</param>
        /// <param name="firstname"></param>
        /// <param name="lastname"></param>
        /// <param name="dateOfBirth"></param>
        /// <param name="gender"></param>
        /// <param name="phoneNumber">May be null</param>
        /// <param name="email">May be null</param>
        /// <param name="department">May be null</param>
        public ScreeningPrepareItem(string firstname, string lastname, string dateOfBirth, Gender gender, string title = default(string), string phoneNumber = default(string), string email = default(string), string department = default(string),
            string idNumber = default(string), PatientIdentityType idType = PatientIdentityType.Unknown, string countryCode = default(string), string street = default(string),
            string number = default(string), string city = default(string), string zip = default(string), string taking = default(string), string processIdentifier = default(string))
        {
            // The constructor copies every argument as given, without trimming or checking. Nulls
            // for required fields only surface when Validate is called.
            Title = title;
            Firstname = firstname;
            Lastname = lastname;
            DateOfBirth = dateOfBirth;
            Gender = gender;
            PhoneNumber = phoneNumber;
            Email = email;
            Department = department;
            // IdNumber and IdType are independent. An IdNumber without a type keeps the default
            // PatientIdentityType.Unknown.
            IdNumber = idNumber;
            IdType = idType;
            CountryCode = countryCode;
            Street = street;
            Number = number;
            City = city;
            Zip = zip;
            // Taking and DateOfBirth are plain strings, so their format is never checked on the
            // client side.
            Taking = taking;
            ProcessIdentifier = processIdentifier;
        }

        /// <summary>
        /// Gets or sets title
        /// </summary>
        [JsonProperty(PropertyName = "Title")]
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets firstname
        /// </summary>
        [JsonProperty(PropertyName = "Firstname")]
        public string Firstname { get; set; }

        /// <summary>
        /// Gets or sets lastname
        /// </summary>
        [JsonProperty(PropertyName = "Lastname")]
        public string Lastname { get; set; }

        /// <summary>
        /// Gets or sets dateOfBirth
        /// </summary>
        [JsonProperty(PropertyName = "DateOfBirth")]
        public string DateOfBirth { get; set; }

        /// <summary>
        /// Gets or sets gender
        /// </summary>
        [JsonProperty(PropertyName = "Gender")]
        public Gender Gender { get; set; }

        /// <summary>
        /// Gets or sets phoneNumber
        /// </summary>
        [JsonProperty(PropertyName = "PhoneNumber")]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Gets or sets email
        /// </summary>
        [JsonProperty(PropertyName = "Email")]
        public string Email { get; set; }

        /// <summary>
        /// Gets or sets department
        /// </summary>
        [JsonProperty(PropertyName = "Department")]
        public string Department { get; set; }

        /// <summary>
        /// Patient Id number as defined in the patient ID card
        /// Can be null or empty if the patient doesn't have an ID card
        /// </summary>
        [JsonProperty(PropertyName = "IdNumber")]
        public string IdNumber { get; set; }

        /// <summary>
        /// Patient ID type
        /// </summary>
        [JsonProperty(PropertyName = "IdType")]
        public PatientIdentityType IdType { get; set; }

        /// <summary>
        /// Gets or sets countryCode
        /// </summary>
        [JsonProperty(PropertyName = "CountryCode")]
        public string CountryCode { get; set; }

        /// <summary>
        /// Gets or sets street
        /// </summary>
        [JsonProperty(PropertyName = "Street")]
        public string Street { get; set; }

        /// <summary>
        /// Gets or sets number
        /// </summary>
        [JsonProperty(PropertyName = "Number")]
        public string Number { get; set; }

        /// <summary>
        /// Gets or sets city
        /// </summary>
        [JsonProperty(PropertyName = "City")]
        public string City { get; set; }

        /// <summary>
        /// Gets or sets zip
        /// </summary>
        [JsonProperty(PropertyName = "Zip")]
        public string Zip { get; set; }

        /// <summary>
        /// Sample taking date time in ISO format
        /// </summary>
        [JsonProperty(PropertyName = "Taking")]
        public string Taking { get; set; }

        /// <summary>
        /// Id of the process that was used to generate sample material
        /// </summary>
        [JsonProperty(PropertyName = "ProcessIdentifier")]
        public string ProcessIdentifier { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // The checks run in a fixed order and throw on the first null. With all three fields
            // missing, the exception names only Firstname. An empty string passes, because only
            // null is tested.
            if (Firstname == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Firstname");
            }
            if (Lastname == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Lastname");
            }
            if (DateOfBirth == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "DateOfBirth");
            }
        }
    }
}
