namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary> Parameters for the LoadRecentOrders query. </summary>
    public class LoadRecentOrder
    {
        /// <summary> Initializes a new instance of the <see cref="LoadRecentOrder"/> class. </summary>
        public LoadRecentOrder()
        {
        }

        /// <summary> Initializes a new instance of the <see cref="LoadRecentOrder"/> class. </summary>
        /// <param name="orderGuid">  </param>
        /// <param name="onlyRequests">  </param>
        public LoadRecentOrder(string orderGuid = default(string), bool onlyRequests = default(bool))
        {
            // OrderGuid is kept as a string and is not parsed, so any text, including null, is
            // accepted.
            OrderGuid = orderGuid;
            // OnlyRequests defaults to false when omitted.
            OnlyRequests = onlyRequests;
        }

        /// <summary> Gets or sets the <see cref="OrderGuid"/>. </summary>
        [JsonProperty(PropertyName = "OrderGuid")]
        public string OrderGuid { get; set; }

        /// <summary> Gets or sets the <see cref="OnlyRequests"/>. </summary>
        [JsonProperty(PropertyName = "OnlyRequests")]
        public bool OnlyRequests { get; set; }
    }
}
