using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>Abstract validation and deserialization class for concrete OrderRequest model definitions.</summary>
    public class IOrderRequest
    {
        /// <summary>Initializes a new instance of the <see cref="IOrderRequest" /> class.</summary>
        public IOrderRequest() { }

        /// <summary>Initializes a new instance of the <see cref="IOrderRequest" /> class.</summary>
        public IOrderRequest(BillingInformation? billingInformation = default, int? formId = default, int id = 0, double? materialCollectionQuantity = default, string materialCollectionTime = null, string materialLabel = null, string materialSpecification = null, string materialUnit = null, int? orderId = default, int? orderMicrobiologyItemId = default, string requestExternalIdent = null, int? requestId = default, string requestIdent = null, string requestName = null, double? requestPrice = default, System.DateTime? subsequentRequest = default, System.DateTime? taking = default, int? laboratoryOrderId = default, bool shouldBeIgeled = false, string groupName = null, IList<OrderRequestMessageInfo> messageInfos = null)
        {
            // Each argument is stored as given, with no null checks or copies, so a caller's list
            // passed as messageInfos stays shared with this instance.
            BillingInformation = billingInformation;
            FormId = formId;
            // Id is a plain int, so a request built without an id carries 0 and serializes as 0
            // rather than being left out.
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
            // SubsequentRequest and Taking are nullable, so an unset date stays null instead of
            // becoming DateTime.MinValue.
            SubsequentRequest = subsequentRequest;
            Taking = taking;
            LaboratoryOrderId = laboratoryOrderId;
            // ShouldBeIgeled defaults to false and, being non-nullable, is always written to JSON.
            ShouldBeIgeled = shouldBeIgeled;
            GroupName = groupName;
            // MessageInfos may stay null; code reading it has to check before iterating.
            MessageInfos = messageInfos;
        }

        /// <summary>Gets or Sets BillingInformation</summary>
        [JsonProperty(PropertyName = "BillingInformation")]
        public BillingInformation? BillingInformation { get; set; }

        /// <summary>Gets or Sets FormId</summary>
        [JsonProperty(PropertyName = "FormId")]
        public int? FormId { get; set; }

        /// <summary>Gets or Sets Id</summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        /// <summary>Gets or Sets MaterialCollectionQuantity</summary>
        [JsonProperty(PropertyName = "MaterialCollectionQuantity")]
        public double? MaterialCollectionQuantity { get; set; }

        /// <summary>Gets or Sets MaterialCollectionTime</summary>
        [JsonProperty(PropertyName = "MaterialCollectionTime")]
        public string MaterialCollectionTime { get; set; }

        /// <summary>Gets or Sets MaterialLabel</summary>
        [JsonProperty(PropertyName = "MaterialLabel")]
        public string MaterialLabel { get; set; }

        /// <summary>Gets or Sets MaterialSpecification</summary>
        [JsonProperty(PropertyName = "MaterialSpecification")]
        public string MaterialSpecification { get; set; }

        /// <summary>Gets or Sets MaterialUnit</summary>
        [JsonProperty(PropertyName = "MaterialUnit")]
        public string MaterialUnit { get; set; }

        /// <summary>Gets or Sets OrderId</summary>
        [JsonProperty(PropertyName = "OrderId")]
        public int? OrderId { get; set; }

        /// <summary>Gets or Sets OrderMicrobiologyItemId</summary>
        [JsonProperty(PropertyName = "OrderMicrobiologyItemId")]
        public int? OrderMicrobiologyItemId { get; set; }

        /// <summary>Gets or Sets RequestExternalIdent</summary>
        [JsonProperty(PropertyName = "RequestExternalIdent")]
        public string RequestExternalIdent { get; set; }

        /// <summary>Gets or Sets RequestId</summary>
        [JsonProperty(PropertyName = "RequestId")]
        public int? RequestId { get; set; }

        /// <summary>Gets or Sets RequestIdent</summary>
        [JsonProperty(PropertyName = "RequestIdent")]
        public string RequestIdent { get; set; }

        /// <summary>Gets or Sets RequestName</summary>
        [JsonProperty(PropertyName = "RequestName")]
        public string RequestName { get; set; }

        /// <summary>Gets or Sets RequestPrice</summary>
        [JsonProperty(PropertyName = "RequestPrice")]
        public double? RequestPrice { get; set; }

        /// <summary>Gets or Sets SubsequentRequest</summary>
        [JsonProperty(PropertyName = "SubsequentRequest")]
        public System.DateTime? SubsequentRequest { get; set; }

        /// <summary>Gets or Sets Taking</summary>
        [JsonProperty(PropertyName = "Taking")]
        public System.DateTime? Taking { get; set; }

        /// <summary>Gets or Sets LaboratoryOrderId</summary>
        [JsonProperty(PropertyName = "LaboratoryOrderId")]
        public int? LaboratoryOrderId { get; set; }

        /// <summary>Gets or Sets ShouldBeIgeled</summary>
        [JsonProperty(PropertyName = "ShouldBeIgeled")]
        public bool ShouldBeIgeled { get; set; }

        /// <summary>Gets or Sets GroupName</summary>
        [JsonProperty(PropertyName = "GroupName")]
        public string GroupName { get; set; }

        /// <summary>Gets or Sets MessageInfos</summary>
        [JsonProperty(PropertyName = "MessageInfos")]
        public IList<OrderRequestMessageInfo> MessageInfos { get; set; }
    }
}
