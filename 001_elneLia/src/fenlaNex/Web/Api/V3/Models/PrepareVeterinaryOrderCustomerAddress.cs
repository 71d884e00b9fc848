namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// anschrift.
    /// </summary>
    public class PrepareVeterinaryOrderCustomerAddress
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PrepareVeterinaryOrderCustomerAddress class.
        /// </summary>
        public PrepareVeterinaryOrderCustomerAddress()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PrepareVeterinaryOrderCustomerAddress class.
        /// </summary>
        public PrepareVeterinaryOrderCustomerAddress(string countryCode = default(string), string street = default(string), string number = default(string), string city = default(string), string zip = default(string))
        {
            // All fields are optional strings with no validation, so any combination, including
            // all null, is accepted.
            CountryCode = countryCode;
            // Street and Number are kept apart; a caller holding one combined street line must
            // split it before filling these.
            Street = street;
            Number = number;
            City = city;
            Zip = zip;
        }

        /// <summary>
        /// Gets or sets laendercode.
        /// </summary>
        [JsonProperty(PropertyName = "CountryCode")]
        public string CountryCode { get; set; }

        /// <summary>
        /// Gets or sets strasse.
        /// </summary>
        [JsonProperty(PropertyName = "Street")]
        public string Street { get; set; }

        /// <summary>
        /// Gets or sets nummer.
        /// </summary>
        [JsonProperty(PropertyName = "Number")]
        public string Number { get; set; }

        /// <summary>
        /// Gets or sets ort / stadt.
        /// </summary>
        [JsonProperty(PropertyName = "City")]
        public string City { get; set; }

        /// <summary>
        /// Gets or sets postleitzahl.
        /// </summary>
        [JsonProperty(PropertyName = "Zip")]
        public string Zip { get; set; }
    }
}
