namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Contains all auftrag data to sence a push notification
    /// for changed in receive status.
    /// </summary>
    public class ReceiveOrderNotificationOrder
    {
        /// <summary>
        /// Initializes a new instance of the
        /// ReceiveOrderNotificationOrder class.
        /// </summary>
        public ReceiveOrderNotificationOrder()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// ReceiveOrderNotificationOrder class.
        /// </summary>
        public ReceiveOrderNotificationOrder(System.DateTime? takingDateTime = default(System.DateTime?))
        {
            // The taking time is optional; null means none was supplied.
            TakingDateTime = takingDateTime;
        }

        /// <summary>
        /// Gets or sets the TakingDateTime property.
        /// </summary>
        [JsonProperty(PropertyName = "TakingDateTime")]
        public System.DateTime? TakingDateTime { get; set; }
    }
}
