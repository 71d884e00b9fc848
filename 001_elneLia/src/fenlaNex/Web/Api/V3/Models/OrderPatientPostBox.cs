namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;
    using Microsoft.Rest;

    public partial class OrderPatientPostBox
    {
        /// <summary>
        /// Initializes a new instance of the OrderPatientPostBox class.
        /// </summary>
        public OrderPatientPostBox()
        {
            // A post box is fully optional; only the country code and zip are length-checked.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the OrderPatientPostBox class.
        /// </summary>
        public OrderPatientPostBox(string number = default(string), string countryCode = default(string), string zip = default(string), string city = default(string))
        {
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
            // Number and City have no limits in this type, unlike the same fields in
            // OrderPatientAddress.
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
            if (Zip != null)
            {
                // The zip limit of 10 characters matches the one in OrderPatientAddress.
                if (Zip.Length > 10)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "Zip", 10);
                }
                if (Zip.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "Zip", 0);
                }
            }
        }
    }
}
