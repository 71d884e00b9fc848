namespace fenlaNex.Web.Api.V3.Models
{
    using System.Collections;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// Material summary returned for an order: the laboratory name plus its groups. It has no
    /// Validate method.
    /// </summary>
    public class OrderMaterialSummaryResponse
    {
        /// <summary>
        /// Initializes a new instance of the OrderMaterialSummaryResponse class.
        /// </summary>
        public OrderMaterialSummaryResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the OrderMaterialSummaryResponse class.
        /// </summary>
        public OrderMaterialSummaryResponse(IList<OrderMaterialSummaryGroup> groups = null, string laboratoryName = null)
        {
            // Groups defaults to null, not to an empty list, so callers must check for null before
            // iterating.
            Groups = groups;
            LaboratoryName = laboratoryName;
        }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "Groups")]
        public IList<OrderMaterialSummaryGroup> Groups { get; set; }

        /// <summary>
        /// </summary>
        [JsonProperty(PropertyName = "LaboratoryName")]
        public string LaboratoryName { get; set; }
    }
}
