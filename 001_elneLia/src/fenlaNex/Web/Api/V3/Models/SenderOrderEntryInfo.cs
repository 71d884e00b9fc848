namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Represents order entry options for a sender
    /// </summary>
    public class SenderOrderEntryInfo
    {
        /// <summary>
        /// Initializes a new instance of the SenderOrderEntryInfo class.
        /// </summary>
        public SenderOrderEntryInfo() { }

        /// <summary>
        /// Initializes a new instance of the SenderOrderEntryInfo class.
        /// </summary>
        public SenderOrderEntryInfo(int orderLabelCount = default(int), SenderNumberRangeInfo numberRange = default(SenderNumberRangeInfo),
                                    OrderNumberAllocationType orderNumberAllocationType = OrderNumberAllocationType.GlobalCounter, long? lastOrderNumber = default(long?))
        {
            // OrderNumberAllocationType defaults to GlobalCounter rather than the enum's zero
            // value when omitted here. The parameterless constructor instead leaves the enum's
            // default value.
            OrderLabelCount = orderLabelCount;
            NumberRange = numberRange;
            OrderNumberAllocationType = orderNumberAllocationType;
            // LastOrderNumber is a nullable long, so null (no known number) stays distinct from 0.
            LastOrderNumber = lastOrderNumber;
        }

        /// <summary>
        /// Gets or sets count of additional order labels
        /// </summary>
        [JsonProperty(PropertyName = "OrderLabelCount")]
        public int OrderLabelCount { get; set; }

        /// <summary>
        /// Gets or sets allocated order number range for this sender
        /// </summary>
        [JsonProperty(PropertyName = "NumberRange")]
        public SenderNumberRangeInfo NumberRange { get; set; }

        /// <summary>
        /// Gets or sets order number allocation type for this sender
        /// </summary>
        [JsonProperty(PropertyName = "OrderNumberAllocationType")]
        public OrderNumberAllocationType OrderNumberAllocationType { get; set; }

        /// <summary>
        /// Gets or sets last known order number for this sender if he is using
        /// external order numbers
        /// </summary>
        [JsonProperty(PropertyName = "LastOrderNumber")]
        public long? LastOrderNumber { get; set; }
    }
}
