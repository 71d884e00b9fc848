namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// VeterinaryOrderEditSummaryResponse
    /// </summary>
    public class VeterinaryOrderEditSummaryResponse
    {
        /// <summary>
        /// Initializes a new instance of the
        /// VeterinaryOrderEditSummaryResponse class.
        /// </summary>
        public VeterinaryOrderEditSummaryResponse() { }

        /// <summary>
        /// Initializes a new instance of the
        /// VeterinaryOrderEditSummaryResponse class.
        /// </summary>
        public VeterinaryOrderEditSummaryResponse(VeterinaryOrderEditSummaryResponseOrder order = default(VeterinaryOrderEditSummaryResponseOrder), string editUrl = default(string))
        {
            // Both values are stored as given; Order may be null.
            Order = order;
            EditUrl = editUrl;
        }

        [JsonProperty(PropertyName = "Order")]
        public VeterinaryOrderEditSummaryResponseOrder Order { get; set; }

        [JsonProperty(PropertyName = "EditUrl")]
        public string EditUrl { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only the nested order is checked. A null Order passes, and EditUrl is not checked.
            if (Order != null)
            {
                Order.Validate();
            }
        }
    }
}
