/*
 * Carries one request line item as a JSON payload: billing, material, request identity and
 * pricing, timing, the owning order and laboratory order, and attached message infos. Objects are
 * built in one of two ways. The empty constructor leaves every property at its type default. The
 * all-optional constructor copies each argument into the property of the same name. Both paths end
 * in CustomInit so other parts of the partial class can adjust values, and Newtonsoft.Json maps
 * each property to the key given in its JsonProperty attribute.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public partial class OrderNumberGeneratorNumberRequest
    {
        /// <summary>
        /// Initializes a new instance of the OrderNumberGeneratorNumberRequest
        /// class.
        /// </summary>
        public OrderNumberGeneratorNumberRequest()
        {
            // CustomInit is a partial method, so if no other part of the class implements it the
            // compiler drops this call. This constructor then leaves every property at its
            // default: null for references and nullable types, 0 for Id and false for
            // ShouldBeIgeled.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the OrderNumberGeneratorNumberRequest
        /// class.
        /// </summary>
        public OrderNumberGeneratorNumberRequest(BillingInformation? billingInformation = default(BillingInformation?), int? formId = default(int?), int id = default(int), double? materialCollectionQuantity = default(double?), string materialCollectionTime = default(string), string materialLabel = default(string), string materialSpecification = default(string), string materialUnit = default(string), int? orderId = default(int?), int? orderMicrobiologyItemId = default(int?), string requestExternalIdent = default(string), int? requestId = default(int?), string requestIdent = default(string), string requestName = default(string), double? requestPrice = default(double?), System.DateTime? subsequentRequest = default(System.DateTime?), System.DateTime? taking = default(System.DateTime?), int? laboratoryOrderId = default(int?), bool shouldBeIgeled = default(bool), string groupName = default(string), IList<OrderRequestMessageInfo> messageInfos = default(IList<OrderRequestMessageInfo>))
        {
            // Every constructor parameter is optional, so calling it with no arguments gives the
            // same state as the empty constructor. Named arguments let callers set only the fields
            // they need.
            BillingInformation = billingInformation;
            FormId = formId;
            Id = id;
            MaterialCollectionQuantity = materialCollectionQuantity;
            MaterialCollectionTime = materialCollectionTime;
            MaterialLabel = materialLabel;
            MaterialSpecification = materialSpecification;
            MaterialUnit = materialUnit;
            OrderId = orderId;
            OrderMicrobiologyItemId = orderMicrobiologyItemId;
            RequestExternalIdent = requestExternalIdent;
            RequestId = requestId;
            RequestIdent = requestIdent;
            RequestName = requestName;
            RequestPrice = requestPrice;
            SubsequentRequest = subsequentRequest;
            Taking = taking;
            LaboratoryOrderId = laboratoryOrderId;
            ShouldBeIgeled = shouldBeIgeled;
            GroupName = groupName;
            // The list is stored as given, not copied, so later changes to the caller's list show
            // through MessageInfos and in the serialized output.
            MessageInfos = messageInfos;
            // Runs after all assignments so that a CustomInit implementation sees, and may
            // override, the passed values.
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Each JsonProperty fixes the wire key to the name written here. Renaming the C# property
        /// leaves the JSON unchanged, but editing PropertyName changes the contract for every
        /// client that reads or writes this key.
        /// </summary>
        [JsonProperty(PropertyName = "BillingInformation")]
        public BillingInformation? BillingInformation { get; set; }

        [JsonProperty(PropertyName = "FormId")]
        public int? FormId { get; set; }

        /// <summary>
        /// Unlike the other identifiers, Id is not nullable. When the JSON omits it the value stays
        /// 0, so a missing Id and an Id of 0 cannot be told apart.
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "MaterialCollectionQuantity")]
        public double? MaterialCollectionQuantity { get; set; }

        [JsonProperty(PropertyName = "MaterialCollectionTime")]
        public string MaterialCollectionTime { get; set; }

        [JsonProperty(PropertyName = "MaterialLabel")]
        public string MaterialLabel { get; set; }

        [JsonProperty(PropertyName = "MaterialSpecification")]
        public string MaterialSpecification { get; set; }

        [JsonProperty(PropertyName = "MaterialUnit")]
        public string MaterialUnit { get; set; }

        [JsonProperty(PropertyName = "OrderId")]
        public int? OrderId { get; set; }

        [JsonProperty(PropertyName = "OrderMicrobiologyItemId")]
        public int? OrderMicrobiologyItemId { get; set; }

        [JsonProperty(PropertyName = "RequestExternalIdent")]
        public string RequestExternalIdent { get; set; }

        [JsonProperty(PropertyName = "RequestId")]
        public int? RequestId { get; set; }

        [JsonProperty(PropertyName = "RequestIdent")]
        public string RequestIdent { get; set; }

        [JsonProperty(PropertyName = "RequestName")]
        public string RequestName { get; set; }

        [JsonProperty(PropertyName = "RequestPrice")]
        public double? RequestPrice { get; set; }

        [JsonProperty(PropertyName = "SubsequentRequest")]
        public System.DateTime? SubsequentRequest { get; set; }

        [JsonProperty(PropertyName = "Taking")]
        public System.DateTime? Taking { get; set; }

        [JsonProperty(PropertyName = "LaboratoryOrderId")]
        public int? LaboratoryOrderId { get; set; }

        [JsonProperty(PropertyName = "ShouldBeIgeled")]
        public bool ShouldBeIgeled { get; set; }

        [JsonProperty(PropertyName = "GroupName")]
        public string GroupName { get; set; }

        [JsonProperty(PropertyName = "MessageInfos")]
        public IList<OrderRequestMessageInfo> MessageInfos { get; set; }

    }
}
