/*
 * Describes the patient of an order for JSON exchange: names, gender, birth data, contact details,
 * an optional street address and an optional post box. The parameterized constructor requires
 * first name, last name and the IsHzvPatient flag, takes the rest as optional, then calls
 * CustomInit. Validate checks the two names and then delegates to Address.Validate and
 * PostBox.Validate, so one call covers the whole nested patient object.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;
    using Microsoft.Rest;

    public partial class OrderPatient
    {
        /// <summary>
        /// Initializes a new instance of the OrderPatient class.
        /// </summary>
        public OrderPatient()
        {
            // Objects built here, including those Newtonsoft.Json creates on deserialization,
            // start with null names and Gender at its zero value. Validate therefore fails on
            // Firstname until both names are set.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the OrderPatient class.
        /// </summary>
        public OrderPatient(string firstname, string lastname, bool isHzvPatient, int? id = default(int?), Gender gender = fenlaNex.Web.Api.V3.Models.Gender.Unknown, string title = default(string), string additionalName = default(string), string preWord = default(string), string dateOfBirth = default(string), bool dateOfBirthIsUnknown = default(bool), string email = default(string), string phoneNumber = default(string), int? age = default(int?), OrderPatientAddress address = default(OrderPatientAddress), OrderPatientPostBox postBox = default(OrderPatientPostBox))
        {
            Id = id;
            Gender = gender;
            Title = title;
            AdditionalName = additionalName;
            PreWord = preWord;
            Firstname = firstname;
            Lastname = lastname;
            IsHzvPatient = isHzvPatient;
            // DateOfBirth is kept as a string and DateOfBirthIsUnknown is set on its own; nothing
            // here ties one to the other.
            DateOfBirth = dateOfBirth;
            DateOfBirthIsUnknown = dateOfBirthIsUnknown;
            Email = email;
            PhoneNumber = phoneNumber;
            // The constructor is the only public way to set Age, because its setter is private.
            Age = age;
            Address = address;
            PostBox = postBox;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "Id")]
        public int? Id { get; set; }

        [JsonProperty(PropertyName = "Gender")]
        public Gender Gender { get; set; }

        [JsonProperty(PropertyName = "Title")]
        public string Title { get; set; }

        [JsonProperty(PropertyName = "AdditionalName")]
        public string AdditionalName { get; set; }

        [JsonProperty(PropertyName = "PreWord")]
        public string PreWord { get; set; }

        [JsonProperty(PropertyName = "Firstname")]
        public string Firstname { get; set; }

        [JsonProperty(PropertyName = "Lastname")]
        public string Lastname { get; set; }

        [JsonProperty(PropertyName = "IsHzvPatient")]
        public bool IsHzvPatient { get; set; }

        [JsonProperty(PropertyName = "DateOfBirth")]
        public string DateOfBirth { get; set; }

        [JsonProperty(PropertyName = "DateOfBirthIsUnknown")]
        public bool DateOfBirthIsUnknown { get; set; }

        [JsonProperty(PropertyName = "Email")]
        public string Email { get; set; }

        [JsonProperty(PropertyName = "PhoneNumber")]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Newtonsoft.Json can still write this private setter because the property carries
        /// JsonProperty. Age therefore round-trips through JSON but cannot be changed by callers
        /// afterward.
        /// </summary>
        [JsonProperty(PropertyName = "Age")]
        public int? Age { get; private set; }

        [JsonProperty(PropertyName = "Address")]
        public OrderPatientAddress Address { get; set; }

        [JsonProperty(PropertyName = "PostBox")]
        public OrderPatientPostBox PostBox { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Null checks come first, and Firstname is checked before Lastname, so when both are
            // null only Firstname is reported.
            if (Firstname == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Firstname");
            }
            if (Lastname == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Lastname");
            }
            if (Firstname != null)
            {
                // Example: a 46-character first name throws MaxLength with limit 45, while exactly
                // 45 characters passes. Length counts UTF-16 code units, so characters outside the
                // basic plane count twice.
                if (Firstname.Length > 45)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Firstname", 45);
                }
                if (Firstname.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Firstname", 0);
                }
            }
            if (Lastname != null)
            {
                if (Lastname.Length > 45)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Lastname", 45);
                }
                if (Lastname.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Lastname", 0);
                }
            }
            // Nested objects are validated only when present, Address before PostBox, and their
            // ValidationException propagates unchanged.
            if (Address != null)
            {
                Address.Validate();
            }
            if (PostBox != null)
            {
                PostBox.Validate();
            }
        }
    }
}
