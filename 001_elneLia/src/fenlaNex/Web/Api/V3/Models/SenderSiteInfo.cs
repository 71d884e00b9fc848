namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Represents a site (institution) associated with the sender
    /// </summary>
    public class SenderSiteInfo
    {
        /// <summary>
        /// Initializes a new instance of the SenderSiteInfo class.
        /// </summary>
        public SenderSiteInfo() { }

        /// <summary>
        /// Initializes a new instance of the SenderSiteInfo class.
        /// </summary>
        /// <param name="bSNR">May be null</param>
        /// <param name="name">May be null</param>
        public SenderSiteInfo(string bSNR = default(string), string name = default(string), SenderSiteAddressInfo address = default(SenderSiteAddressInfo))
        {
            // BSNR is kept under its exact name as the JSON key "BSNR". Renaming the property
            // alone does not change the wire name, because the attribute fixes it.
            BSNR = bSNR;
            Name = name;
            // Address may be null, so readers must check it before reaching its fields.
            Address = address;
        }

        /// <summary>
        /// Gets or sets bSNR
        /// </summary>
        [JsonProperty(PropertyName = "BSNR")]
        public string BSNR { get; set; }

        /// <summary>
        /// Gets or sets name
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets address
        /// </summary>
        [JsonProperty(PropertyName = "Address")]
        public SenderSiteAddressInfo Address { get; set; }
    }
}
