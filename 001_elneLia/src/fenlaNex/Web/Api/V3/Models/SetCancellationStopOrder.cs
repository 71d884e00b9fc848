namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Set cancellation stop status for an order
    /// </summary>
    public class SetCancellationStopOrder
    {
        /// <summary>
        /// Initializes a new instance of the SetCancellationStopOrder class.
        /// </summary>
        public SetCancellationStopOrder() { }

        /// <summary>
        /// Initializes a new instance of the SetCancellationStopOrder class.
        /// </summary>
        /// <param name="orderNo">Generated order no (Auftragsnummer)</param>
        /// <param name="requests">If due to some wierd reason there have
        /// been multiple orders with the same order number, the request is
        /// ignored. By given the list of the order's identification codes, this
        /// problem is alleviated.</param>
        public SetCancellationStopOrder(string orderNo = default(string), System.Collections.Generic.IList<SetCancellationStopRequestInfo> requests = default(System.Collections.Generic.IList<SetCancellationStopRequestInfo>))
        {
            // Both arguments are optional. Null Requests is kept as null, not turned into an empty
            // list.
            OrderNo = orderNo;
            Requests = requests;
        }

        /// <summary>
        /// Gets or sets generated order no (Auftragsnummer)
        /// </summary>
        [JsonProperty(PropertyName = "OrderNo")]
        public string OrderNo { get; set; }

        /// <summary>
        /// Gets or sets if due to some wierd reason there have been multiple
        /// orders with the same order number, the request is ignored. By given
        /// the list of the order's identification codes, this problem is
        /// alleviated.
        /// </summary>
        [JsonProperty(PropertyName = "Requests")]
        public System.Collections.Generic.IList<SetCancellationStopRequestInfo> Requests { get; set; }
    }
}
