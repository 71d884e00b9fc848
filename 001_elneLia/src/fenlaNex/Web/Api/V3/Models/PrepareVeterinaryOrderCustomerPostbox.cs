namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// postfachanschrift.
    /// </summary>
    public class PrepareVeterinaryOrderCustomerPostbox
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PrepareVeterinaryOrderCustomerPostbox class.
        /// </summary>
        public PrepareVeterinaryOrderCustomerPostbox()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PrepareVeterinaryOrderCustomerPostbox class.
        /// </summary>
        public PrepareVeterinaryOrderCustomerPostbox(string postBox = default(string), string postBoxZip = default(string), string postBoxCity = default(string), string postBoxCountryCode = default(string))
        {
            // None of the postbox fields are required, and nothing ties PostBoxZip or PostBoxCity
            // to the street address.
            PostBox = postBox;
            // PostBoxZip is a string, so leading zeros in postal codes survive serialization.
            PostBoxZip = postBoxZip;
            PostBoxCity = postBoxCity;
            PostBoxCountryCode = postBoxCountryCode;
        }

        /// <summary>
        /// Gets or sets postfach-id im format zb. postfach 123.
        /// </summary>
        [JsonProperty(PropertyName = "PostBox")]
        public string PostBox { get; set; }

        /// <summary>
        /// Gets or sets postfach-postleitzahl.
        /// </summary>
        [JsonProperty(PropertyName = "PostBoxZip")]
        public string PostBoxZip { get; set; }

        /// <summary>
        /// Gets or sets postfach-ort.
        /// </summary>
        [JsonProperty(PropertyName = "PostBoxCity")]
        public string PostBoxCity { get; set; }

        /// <summary>
        /// Gets or sets postfach-laendercode.
        /// </summary>
        [JsonProperty(PropertyName = "PostBoxCountryCode")]
        public string PostBoxCountryCode { get; set; }
    }
}
