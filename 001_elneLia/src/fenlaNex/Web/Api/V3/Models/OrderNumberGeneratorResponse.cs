/*
 * Holds the outcome of an order number allocation as sent over JSON: the number range used, the
 * allocation type, the start and current numbers, per-laboratory numbers and a flag for an
 * existing order number. The parameterized constructor copies its arguments into properties and
 * then calls CustomInit, while the empty constructor only calls CustomInit.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using System.Collections;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Microsoft.Rest;

    public partial class OrderNumberGeneratorResponse
    {
        /// <summary>
        /// Initializes a new instance of the OrderNumberGeneratorResponse
        /// class.
        /// </summary>
        public OrderNumberGeneratorResponse()
        {
            // Newtonsoft.Json uses this empty constructor when deserializing, and it does not
            // apply the GlobalCounter and Unkown defaults of the other constructor. Absent keys
            // leave AllocationType and OrderNumberAllocation at their enums' zero values.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the OrderNumberGeneratorResponse
        /// class.
        /// </summary>
        public OrderNumberGeneratorResponse(int numberRangeId = default(int), OrderNumberAllocationType allocationType = OrderNumberAllocationType.GlobalCounter, long startOrderNumber = default(long), long? currentOrderNumber = default(long?), System.Collections.Generic.IList<LaboratoryOrderNumberInfo> laboratoryOrderNumbers = default(System.Collections.Generic.IList<LaboratoryOrderNumberInfo>), bool isExistingOrderNumber = default(bool), OrderNumberAllocation orderNumberAllocation = fenlaNex.Web.Api.V3.Models.OrderNumberAllocation.Unkown)
        {
            NumberRangeId = numberRangeId;
            AllocationType = allocationType;
            // StartOrderNumber is a plain long that defaults to 0, while CurrentOrderNumber is
            // nullable, so null there marks a missing current number rather than 0.
            StartOrderNumber = startOrderNumber;
            CurrentOrderNumber = currentOrderNumber;
            // The list reference is kept as passed, not copied.
            LaboratoryOrderNumbers = laboratoryOrderNumbers;
            IsExistingOrderNumber = isExistingOrderNumber;
            OrderNumberAllocation = orderNumberAllocation;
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

        [JsonProperty(PropertyName = "LaboratoryOrderNumbers")]
        public System.Collections.Generic.IList<LaboratoryOrderNumberInfo> LaboratoryOrderNumbers { get; set; }

        [JsonProperty(PropertyName = "IsExistingOrderNumber")]
        public bool IsExistingOrderNumber { get; set; }

        [JsonProperty(PropertyName = "OrderNumberAllocation")]
        public OrderNumberAllocation OrderNumberAllocation { get; set; }

    }
}
