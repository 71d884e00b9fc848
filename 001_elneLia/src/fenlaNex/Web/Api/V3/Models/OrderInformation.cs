using System;

namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Summary of an order's creation time, diagnosis, exclusion number and notes. Every field is
    /// optional and the class has no Validate method, so no length rules apply before sending.
    /// </summary>
    public class OrderInformation
    {
        /// <summary>
        /// Initializes a new instance of the OrderInformation class.
        /// </summary>
        public OrderInformation()
        {
        }

        /// <summary>
        /// Initializes a new instance of the OrderInformation class.
        /// </summary>
        public OrderInformation(System.DateTime? creationDateTime = null, string diagnosis = null, string exclusionNumber = null, string notes = null)
        {
            // Each argument defaults to null, so a field left out is omitted or null in the JSON
            // rather than an empty string.
            CreationDateTime = creationDateTime;
            Diagnosis = diagnosis;
            ExclusionNumber = exclusionNumber;
            Notes = notes;
        }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "CreationDateTime")]
        public System.DateTime? CreationDateTime { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "Diagnosis")]
        public string Diagnosis { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "ExclusionNumber")]
        public string ExclusionNumber { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "Notes")]
        public string Notes { get; set; }
    }
}
