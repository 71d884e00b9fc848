namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Post box address. It has no street or house number, only the box number with country code,
    /// ZIP and city.
    /// </summary>
    public class PatientPostBoxAdress
    {
        /// <summary>
        /// Initializes a new instance of the PatientPostBoxAdress class.
        /// </summary>
        public PatientPostBoxAdress()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PatientPostBoxAdress class.
        /// </summary>
        /// <param name="number">Postfach</param>
        /// <param name="zip">PLZ des Hauses</param>
        /// <param name="city">Stadt</param>
        public PatientPostBoxAdress(string number = default(string), string countryCode = default(string), string zip = default(string), string city = default(string))
        {
            // All fields are strings, so a ZIP keeps any leading zeros. With no arguments every
            // field is null.
            Number = number;
            CountryCode = countryCode;
            Zip = zip;
            City = city;
        }

        /// <summary>
        /// Gets or sets postfach
        /// </summary>
        [JsonProperty(PropertyName = "Number")]
        public string Number { get; set; }

        /// <summary>
        /// CountryCode is passed through as given; nothing here checks its format.
        /// </summary>
        [JsonProperty(PropertyName = "CountryCode")]
        public string CountryCode { get; set; }

        /// <summary>
        /// Gets or sets plz des hauses
        /// </summary>
        [JsonProperty(PropertyName = "Zip")]
        public string Zip { get; set; }

        /// <summary>
        /// Gets or sets stadt
        /// </summary>
        [JsonProperty(PropertyName = "City")]
        public string City { get; set; }
    }
}
