namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;
    using Microsoft.Rest;

    public partial class OrderPrepareAddress
    {
        /// <summary>
        /// Initializes a new instance of the OrderPrepareAddress class.
        /// </summary>
        public OrderPrepareAddress()
        {
            // All fields are optional; Validate checks only Number.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the OrderPrepareAddress class.
        /// </summary>
        public OrderPrepareAddress(string countryCode = default(string), string street = default(string), string number = default(string), string city = default(string), string zip = default(string))
        {
            CountryCode = countryCode;
            Street = street;
            Number = number;
            City = city;
            Zip = zip;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "CountryCode")]
        public string CountryCode { get; set; }

        [JsonProperty(PropertyName = "Street")]
        public string Street { get; set; }

        [JsonProperty(PropertyName = "Number")]
        public string Number { get; set; }

        [JsonProperty(PropertyName = "City")]
        public string City { get; set; }

        [JsonProperty(PropertyName = "Zip")]
        public string Zip { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Number is capped at 9 characters as in OrderPatientAddress, but Street, City, Zip
            // and CountryCode have no limits in this type.
            if (Number != null)
            {
                if (Number.Length > 9)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Number", 9);
                }
                if (Number.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Number", 0);
                }
            }
        }
    }
}
