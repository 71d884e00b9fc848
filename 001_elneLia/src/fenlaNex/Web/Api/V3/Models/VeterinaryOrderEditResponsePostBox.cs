/*
 * Models the post-box part of a customer's address data in a veterinary order edit response, and
 * its Validate method caps each string field's length. Every field is optional: a null value skips
 * its check, so an instance with all fields null always passes.
 * VeterinaryOrderEditResponseCustomer.Validate calls it when the customer carries a PostBox.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// PostBox
    /// </summary>
    public class VeterinaryOrderEditResponsePostBox
    {
        /// <summary>
        /// Initializes a new instance of the
        /// VeterinaryOrderEditResponsePostBox class.
        /// </summary>
        public VeterinaryOrderEditResponsePostBox() { }

        /// <summary>
        /// Initializes a new instance of the
        /// VeterinaryOrderEditResponsePostBox class.
        /// </summary>
        public VeterinaryOrderEditResponsePostBox(string postBox = default(string), string zip = default(string), string city = default(string), string countryCode = default(string), bool isEmpty = default(bool))
        {
            // IsEmpty is taken from the caller rather than computed from the other fields, so
            // nothing here ties it to them.
            PostBox = postBox;
            Zip = zip;
            City = city;
            CountryCode = countryCode;
            IsEmpty = isEmpty;
        }

        [JsonProperty(PropertyName = "PostBox")]
        public string PostBox { get; set; }

        [JsonProperty(PropertyName = "Zip")]
        public string Zip { get; set; }

        [JsonProperty(PropertyName = "City")]
        public string City { get; set; }

        [JsonProperty(PropertyName = "CountryCode")]
        public string CountryCode { get; set; }

        /// <summary>
        /// The private setter keeps IsEmpty read-only to other code. Json.NET still fills it from
        /// JSON because the property carries JsonProperty; otherwise only the constructor sets it.
        /// </summary>
        [JsonProperty(PropertyName = "IsEmpty")]
        public bool IsEmpty { get; private set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Checks run in the order PostBox, Zip, City, CountryCode and stop at the first
            // breach. Limits are inclusive: an 8-character post box passes, while a 9-character
            // one throws MaxLength with 8.
            if (PostBox != null)
            {
                if (PostBox.Length > 8)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "PostBox", 8);
                }
                if (PostBox.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "PostBox", 0);
                }
            }
            if (Zip != null)
            {
                if (Zip.Length > 10)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Zip", 10);
                }
                if (Zip.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Zip", 0);
                }
            }
            if (City != null)
            {
                if (City.Length > 40)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "City", 40);
                }
                if (City.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "City", 0);
                }
            }
            // CountryCode may hold up to 3 characters. Only length is checked, so any three
            // characters are accepted and an empty string passes.
            if (CountryCode != null)
            {
                if (CountryCode.Length > 3)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "CountryCode", 3);
                }
                if (CountryCode.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "CountryCode", 0);
                }
            }
        }
    }
}
