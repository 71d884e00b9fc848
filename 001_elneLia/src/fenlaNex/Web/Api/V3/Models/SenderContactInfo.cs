namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Sender's contact information
    /// </summary>
    public class SenderContactInfo
    {
        /// <summary>
        /// Initializes a new instance of the SenderContactInfo class.
        /// </summary>
        public SenderContactInfo() { }

        /// <summary>
        /// Initializes a new instance of the SenderContactInfo class.
        /// </summary>
        /// <param name="email">May be null</param>
        /// <param name="phone">May be null</param>
        /// <param name="mobile">May be null</param>
        public SenderContactInfo(string email = default(string), string phone = default(string), string mobile = default(string), System.Collections.Generic.IList<FaxNumbersInfo> faxNumbersInfos = null)
        {
            // Every field is optional. A missing fax list is stored as null, not as an empty list,
            // so readers must handle null before iterating.
            Email = email;
            Phone = phone;
            Mobile = mobile;
            // The list reference is stored directly, so later changes by the caller show up in
            // this object.
            FaxNumbersInfos = faxNumbersInfos;
        }

        /// <summary>
        /// Gets or sets email
        /// </summary>
        [JsonProperty(PropertyName = "Email")]
        public string Email { get; set; }

        /// <summary>
        /// Gets or sets phone
        /// </summary>
        [JsonProperty(PropertyName = "Phone")]
        public string Phone { get; set; }

        /// <summary>
        /// Gets or sets mobile
        /// </summary>
        [JsonProperty(PropertyName = "Mobile")]
        public string Mobile { get; set; }

        /// <summary>
        /// Gets or sets faxNumbersInfos
        /// </summary>
        [JsonProperty(PropertyName = "FaxNumbersInfos")]
        public System.Collections.Generic.IList<FaxNumbersInfo> FaxNumbersInfos { get; set; }
    }
}
