/*
 * Holds a patient's street address for JSON exchange and checks field lengths. Every field is
 * optional: Validate enforces only upper length limits and skips null fields, so an all-null
 * address passes. OrderPatient.Validate calls it when its Address is set.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;
    using Microsoft.Rest;

    public partial class OrderPatientAddress
    {
        /// <summary>
        /// Initializes a new instance of the OrderPatientAddress class.
        /// </summary>
        public OrderPatientAddress()
        {
            // No field is required, so an object from this constructor already passes Validate.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the OrderPatientAddress class.
        /// </summary>
        public OrderPatientAddress(string street = default(string), string number = default(string), string countryCode = default(string), string zip = default(string), string city = default(string))
        {
            Street = street;
            Number = number;
            CountryCode = countryCode;
            Zip = zip;
            City = city;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "Street")]
        public string Street { get; set; }

        [JsonProperty(PropertyName = "Number")]
        public string Number { get; set; }

        [JsonProperty(PropertyName = "CountryCode")]
        public string CountryCode { get; set; }

        [JsonProperty(PropertyName = "Zip")]
        public string Zip { get; set; }

        [JsonProperty(PropertyName = "City")]
        public string City { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Checks run in the order Street, Number, CountryCode, Zip, City and stop at the first
            // violation, so only one field is reported per call.
            if (Street != null)
            {
                // Street allows up to 255 characters, the widest limit in this class.
                if (Street.Length > 255)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Street", 255);
                }
                if (Street.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Street", 0);
                }
            }
            if (Number != null)
            {
                // House numbers are capped at 9 characters. For example, "12a" passes, while
                // "1234567890" (10 characters) throws MaxLength with 9.
                if (Number.Length > 9)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Number", 9);
                }
                if (Number.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Number", 0);
                }
            }
            if (CountryCode != null)
            {
                // CountryCode may be at most 3 characters, and an empty string passes because the
                // minimum enforced is 0.
                if (CountryCode.Length > 3)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "CountryCode", 3);
                }
                if (CountryCode.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "CountryCode", 0);
                }
            }
            if (Zip != null)
            {
                // Zip allows 10 characters: "12345-6789" is exactly 10 and passes, while
                // "12345-67890" is 11 and throws.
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
                // City is capped at 40 characters, well below Street's 255.
                if (City.Length > 40)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "City", 40);
                }
                if (City.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "City", 0);
                }
            }
        }
    }
}
