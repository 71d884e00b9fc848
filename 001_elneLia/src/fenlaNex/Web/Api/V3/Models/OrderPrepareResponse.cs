namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Result of a prepare call. The setters are private, so the values come only from the
    /// constructor or from deserialization.
    /// </summary>
    public class OrderPrepareResponse
    {
        /// <summary>
        /// Initializes a new instance of the OrderPrepareResponse class.
        /// </summary>
        public OrderPrepareResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the OrderPrepareResponse class.
        /// </summary>
        public OrderPrepareResponse(string orderId, string detailsUrl = default(string))
        {
            // A null orderId is accepted here; Validate below has no checks, so a null OrderId is
            // never caught by this class.
            OrderId = orderId;
            DetailsUrl = detailsUrl;
        }

        /// <summary>
        /// Gets order id.
        /// </summary>
        [JsonProperty(PropertyName = "OrderId")]
        public string OrderId { get; private set; }

        /// <summary>
        /// Gets details url to continue completing the order at LPP.
        /// </summary>
        [JsonProperty(PropertyName = "DetailsUrl")]
        public string DetailsUrl { get; private set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        public virtual void Validate()
        {
        }
    }
}
