namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// A postal box address used instead of, or beside, a street address. There is no Validate
    /// method, so no field is required.
    /// </summary>
    public class OrderPreparePostBox
    {
        /// <summary>
        /// Initializes a new instance of the OrderPreparePostBox class.
        /// </summary>
        public OrderPreparePostBox()
        {
        }

        /// <summary>
        /// Initializes a new instance of the OrderPreparePostBox class.
        /// </summary>
        public OrderPreparePostBox(string postBox = default(string), string zip = default(string), string city = default(string), string countryCode = default(string))
        {
            // Every field is optional and stored as given. A null CountryCode is sent as null; the
            // DEU default named in the property comment is not applied by this class.
            PostBox = postBox;
            Zip = zip;
            City = city;
            CountryCode = countryCode;
        }

        /// <summary>
        /// Gets or sets the post box.
        /// </summary>
        [JsonProperty(PropertyName = "PostBox")]
        public string PostBox { get; set; }

        /// <summary>
        /// Gets or sets zip code.
        /// </summary>
        [JsonProperty(PropertyName = "Zip")]
        public string Zip { get; set; }

        /// <summary>
        /// Gets or sets city.
        /// </summary>
        [JsonProperty(PropertyName = "City")]
        public string City { get; set; }

        /// <summary>
        /// Gets or sets ISO-3166-1-Alpha3 country code (3 placed, default =
        /// DEU)
        /// </summary>
        [JsonProperty(PropertyName = "CountryCode")]
        public string CountryCode { get; set; }

    }
}
