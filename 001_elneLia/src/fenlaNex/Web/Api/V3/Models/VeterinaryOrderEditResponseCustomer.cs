/*
 * Carries the customer part of a veterinary order edit response as a JSON-mapped data object, and
 * its Validate method enforces required names and maximum string lengths. Each property is bound
 * through JsonProperty to a JSON key of the same name, so renaming a C# property leaves the wire
 * format unchanged. Validate runs its checks in a fixed order and throws a ValidationException at
 * the first failure, so a caller learns of only one problem per call. When Address or PostBox is
 * present, that object's own Validate method checks it. VeterinaryOrderEditResponseOrder.Validate
 * calls this method for its Customer.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// Customer
    /// </summary>
    public class VeterinaryOrderEditResponseCustomer
    {
        /// <summary>
        /// Initializes a new instance of the
        /// VeterinaryOrderEditResponseCustomer class.
        /// </summary>
        public VeterinaryOrderEditResponseCustomer() { }

        /// <summary>
        /// Initializes a new instance of the
        /// VeterinaryOrderEditResponseCustomer class.
        /// </summary>
        public VeterinaryOrderEditResponseCustomer(string firstname, string lastname, int? id = default(int?), string addName = default(string), string preWord = default(string), string title = default(string), VeterinaryOrderEditResponseAddress address = default(VeterinaryOrderEditResponseAddress), VeterinaryOrderEditResponsePostBox postBox = default(VeterinaryOrderEditResponsePostBox), Salutation salutation = Salutation.Undefined, string email = default(string), string phone = default(string))
        {
            // The constructor stores every argument as given without checking it, so the
            // required-name and length rules are enforced only when Validate is called.
            Id = id;
            AddName = addName;
            PreWord = preWord;
            Firstname = firstname;
            Lastname = lastname;
            Title = title;
            Address = address;
            PostBox = postBox;
            Salutation = salutation;
            Email = email;
            Phone = phone;
        }

        /// <summary>
        /// Id is nullable, so a JSON null or a missing key leaves it null rather than 0, and
        /// Validate places no rule on it.
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int? Id { get; set; }

        [JsonProperty(PropertyName = "AddName")]
        public string AddName { get; set; }

        [JsonProperty(PropertyName = "PreWord")]
        public string PreWord { get; set; }

        [JsonProperty(PropertyName = "Firstname")]
        public string Firstname { get; set; }

        [JsonProperty(PropertyName = "Lastname")]
        public string Lastname { get; set; }

        [JsonProperty(PropertyName = "Title")]
        public string Title { get; set; }

        [JsonProperty(PropertyName = "Address")]
        public VeterinaryOrderEditResponseAddress Address { get; set; }

        [JsonProperty(PropertyName = "PostBox")]
        public VeterinaryOrderEditResponsePostBox PostBox { get; set; }

        /// <summary>
        /// When the key is missing, the parameterless constructor leaves this enum at
        /// default(Salutation), whereas the full constructor defaults it to Salutation.Undefined.
        /// </summary>
        [JsonProperty(PropertyName = "Salutation")]
        public Salutation Salutation { get; set; }

        [JsonProperty(PropertyName = "Email")]
        public string Email { get; set; }

        [JsonProperty(PropertyName = "Phone")]
        public string Phone { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // The two null checks come first, so a customer missing both names reports only
            // Firstname. An empty string passes, because only null is rejected.
            if (Firstname == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Firstname");
            }
            if (Lastname == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Lastname");
            }
            // Optional strings are checked only when non-null, so null always passes. The limit is
            // inclusive: a 20-character AddName passes, while a 21-character one throws MaxLength
            // with 20.
            if (AddName != null)
            {
                if (AddName.Length > 20)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "AddName", 20);
                }
                if (AddName.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "AddName", 0);
                }
            }
            if (PreWord != null)
            {
                if (PreWord.Length > 20)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "PreWord", 20);
                }
                if (PreWord.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "PreWord", 0);
                }
            }
            // The earlier checks guarantee Firstname and Lastname are non-null here, so these
            // blocks always run and cap each name at 45 characters.
            if (Firstname != null)
            {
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
            if (Title != null)
            {
                if (Title.Length > 20)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Title", 20);
                }
                if (Title.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Title", 0);
                }
            }
            // Nested objects are validated in place. An exception from Address.Validate propagates
            // unchanged and skips the PostBox, Email and Phone checks that follow.
            if (Address != null)
            {
                Address.Validate();
            }
            if (PostBox != null)
            {
                PostBox.Validate();
            }
            // Email allows up to 128 characters and Phone up to 32. Only length is checked, not
            // format.
            if (Email != null)
            {
                if (Email.Length > 128)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Email", 128);
                }
                if (Email.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Email", 0);
                }
            }
            if (Phone != null)
            {
                if (Phone.Length > 32)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Phone", 32);
                }
                if (Phone.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Phone", 0);
                }
            }
        }
    }
}
