namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// SetCancellationStop error object, containing an orderNo that caused the
    /// response, and the printable message.
    /// </summary>
    public class SetCancellationStopResponseError
    {
        /// <summary>
        /// Initializes a new instance of the SetCancellationStopResponseError
        /// class.
        /// </summary>
        public SetCancellationStopResponseError() { }

        /// <summary>
        /// Initializes a new instance of the SetCancellationStopResponseError
        /// class.
        /// </summary>
        public SetCancellationStopResponseError(string orderNo = default(string), string message = default(string))
        {
            // OrderNo and Message are both optional. An entry may lack an order number.
            OrderNo = orderNo;
            Message = message;
        }

        /// <summary>
        /// Gets order number that did not match the criteria for processing
        /// </summary>
        [JsonProperty(PropertyName = "OrderNo")]
        public string OrderNo { get; set; }

        /// <summary>
        /// Gets message that describes the reason for this error object to have
        /// appeared in the response
        /// </summary>
        [JsonProperty(PropertyName = "Message")]
        public string Message { get; set; }
    }
}
