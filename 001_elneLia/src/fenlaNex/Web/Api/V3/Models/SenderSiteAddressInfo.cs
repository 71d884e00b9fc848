namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Represents an address of the sender's site
    /// </summary>
    public class SenderSiteAddressInfo
    {
        /// <summary>
        /// Initializes a new instance of the SenderSiteAddressInfo class.
        /// </summary>
        public SenderSiteAddressInfo() { }

        /// <summary>
        /// Initializes a new instance of the SenderSiteAddressInfo class.
        /// </summary>
        /// <param name="street">May be null</param>
        /// <param name="countryCode">May be null</param>
        /// <param name="zip">May be null</param>
        /// <param name="city">May be null</param>
        /// <param name="addressSupplement">May be null</param>
        public SenderSiteAddressInfo(string street = default(string), string countryCode = default(string), string zip = default(string), string city = default(string), string addressSupplement = default(string))
        {
            // All parts are optional and copied unchanged. A partial address, for example only a
            // city, is accepted.
            Street = street;
            CountryCode = countryCode;
            Zip = zip;
            City = city;
            // AddressSupplement is a separate string and is never merged into Street.
            AddressSupplement = addressSupplement;
        }

        /// <summary>
        /// Gets or sets street
        /// </summary>
        [JsonProperty(PropertyName = "Street")]
        public string Street { get; set; }

        /// <summary>
        /// Gets or sets countryCode
        /// </summary>
        [JsonProperty(PropertyName = "CountryCode")]
        public string CountryCode { get; set; }

        /// <summary>
        /// Gets or sets zip
        /// </summary>
        [JsonProperty(PropertyName = "Zip")]
        public string Zip { get; set; }

        /// <summary>
        /// Gets or sets city
        /// </summary>
        [JsonProperty(PropertyName = "City")]
        public string City { get; set; }

        /// <summary>
        /// Gets or sets addressSupplement
        /// </summary>
        [JsonProperty(PropertyName = "AddressSupplement")]
        public string AddressSupplement { get; set; }
    }
}
