/*
 * Mirrors the order number allocation response with two differences: it adds
 * CurrentNumberRangePart, and it types LaboratoryOrderNumbers with OrderNumberGeneratorNumberInfo
 * elements under the same JSON key. Construction and JSON mapping work as in the response:
 * arguments are copied into properties, then CustomInit runs.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using System.Collections;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Microsoft.Rest;

    public partial class OrderNumberGeneratorResult
    {
        /// <summary>
        /// Initializes a new instance of the OrderNumberGeneratorResult
        /// class.
        /// </summary>
        public OrderNumberGeneratorResult()
        {
            // Deserialization through this constructor leaves AllocationType and
            // OrderNumberAllocation at their enums' zero values when the JSON lacks them. It does
            // not use the GlobalCounter and Unkown defaults of the parameterized constructor.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the OrderNumberGeneratorResult
        /// class.
        /// </summary>
        public OrderNumberGeneratorResult(int numberRangeId = default(int), OrderNumberAllocationType allocationType = OrderNumberAllocationType.GlobalCounter, long startOrderNumber = default(long), long? currentOrderNumber = default(long?), System.Collections.Generic.IList<OrderNumberGeneratorNumberInfo> laboratoryOrderNumbers = default(System.Collections.Generic.IList<OrderNumberGeneratorNumberInfo>), bool isExistingOrderNumber = default(bool), OrderNumberAllocation orderNumberAllocation = fenlaNex.Web.Api.V3.Models.OrderNumberAllocation.Unkown, long currentNumberRangePart = default(long))
        {
            NumberRangeId = numberRangeId;
            AllocationType = allocationType;
            StartOrderNumber = startOrderNumber;
            // Null here means no current number was given, whereas StartOrderNumber and
            // CurrentNumberRangePart fall back to 0.
            CurrentOrderNumber = currentOrderNumber;
            LaboratoryOrderNumbers = laboratoryOrderNumbers;
            IsExistingOrderNumber = isExistingOrderNumber;
            OrderNumberAllocation = orderNumberAllocation;
            CurrentNumberRangePart = currentNumberRangePart;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "NumberRangeId")]
        public int NumberRangeId { get; set; }

        [JsonProperty(PropertyName = "AllocationType")]
        public OrderNumberAllocationType AllocationType { get; set; }

        [JsonProperty(PropertyName = "StartOrderNumber")]
        public long StartOrderNumber { get; set; }

        [JsonProperty(PropertyName = "CurrentOrderNumber")]
        public long? CurrentOrderNumber { get; set; }

        /// <summary>
        /// This uses the same key as OrderNumberGeneratorResponse.LaboratoryOrderNumbers but a
        /// different element type, so the two classes cannot share a list without conversion.
        /// </summary>
        [JsonProperty(PropertyName = "LaboratoryOrderNumbers")]
        public System.Collections.Generic.IList<OrderNumberGeneratorNumberInfo> LaboratoryOrderNumbers { get; set; }

        [JsonProperty(PropertyName = "IsExistingOrderNumber")]
        public bool IsExistingOrderNumber { get; set; }

        [JsonProperty(PropertyName = "OrderNumberAllocation")]
        public OrderNumberAllocation OrderNumberAllocation { get; set; }

        /// <summary>
        /// A plain long, so a missing key reads as 0.
        /// </summary>
        [JsonProperty(PropertyName = "CurrentNumberRangePart")]
        public long CurrentNumberRangePart { get; set; }

    }
}
