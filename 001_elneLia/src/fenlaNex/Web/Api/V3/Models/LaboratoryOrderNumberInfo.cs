namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary> One single laboratory order number of a multi laboratory order. </summary>
    public class LaboratoryOrderNumberInfo
    {
        /// <summary> Initializes a new instance of the <see cref="LaboratoryOrderNumberInfo"/> class. </summary>
        public LaboratoryOrderNumberInfo()
        {
        }

        /// <summary> Initializes a new instance of the <see cref="LaboratoryOrderNumberInfo"/> class. </summary>
        /// <param name="orderNumber">  </param>
        /// <param name="prefix">  </param>
        /// <param name="senderPart">  </param>
        /// <param name="rangePart">  </param>
        /// <param name="rangeMin">  </param>
        /// <param name="rangeMax">  </param>
        /// <param name="format">  </param>
        /// <param name="formName">  </param>
        /// <param name="laboratoryId">  </param>
        /// <param name="formType">  </param>
        /// <param name="settlementType">  </param>
        /// <param name="settlementIdent">  </param>
        /// <param name="collectiveInvoiceTypeId">  </param>
        /// <param name="formId">  </param>
        /// <param name="containedRequests">  </param>
        /// <param name="containedMicrobiologyRequests">  </param>
        /// <param name="isSingleRequestOrder">  </param>
        /// <param name="existingLaboratoryOrderId">  </param>
        /// <param name="orderFreetext">  </param>
        /// <param name="freetextUpdated">  </param>
        /// <param name="collaborativeLaboratoryId">  </param>
        /// <param name="collaborativeLaboratoryIdent">  </param>
        /// <param name="serviceLocationId">  </param>
        public LaboratoryOrderNumberInfo(string orderNumber = default(string), string prefix = default(string), string senderPart = default(string), long rangePart = default(long), long? rangeMin = default(long?), long? rangeMax = default(long?), string format = default(string), string formName = default(string), int laboratoryId = default(int), RequestSupport formType = RequestSupport.Unknown, SettlementType? settlementType = default(SettlementType?), string settlementIdent = default(string), int? collectiveInvoiceTypeId = default(int?), int? formId = default(int?), System.Collections.Generic.IList<IOrderRequest> containedRequests = default(System.Collections.Generic.IList<IOrderRequest>), System.Collections.Generic.IList<OrderMicrobiologyItemInfo> containedMicrobiologyRequests = default(System.Collections.Generic.IList<OrderMicrobiologyItemInfo>), bool isSingleRequestOrder = default(bool), int? existingLaboratoryOrderId = default(int?), string orderFreetext = default(string), System.DateTime? freetextUpdated = default(System.DateTime?), int? collaborativeLaboratoryId = default(int?), string collaborativeLaboratoryIdent = default(string), int? serviceLocationId = default(int?))
        {
            // Each argument is assigned unchanged; nothing checks that RangePart lies between
            // RangeMin and RangeMax or that OrderNumber matches Prefix, SenderPart and Format.
            OrderNumber = orderNumber;
            Prefix = prefix;
            SenderPart = senderPart;
            // RangePart is a non-nullable long defaulting to 0, while RangeMin and RangeMax are
            // nullable, so an absent bound is null but an absent range part is 0.
            RangePart = rangePart;
            RangeMin = rangeMin;
            RangeMax = rangeMax;
            Format = format;
            FormName = formName;
            LaboratoryId = laboratoryId;
            // FormType defaults to RequestSupport.Unknown when not given, not to the enum's zero
            // value.
            FormType = formType;
            SettlementType = settlementType;
            SettlementIdent = settlementIdent;
            CollectiveInvoiceTypeId = collectiveInvoiceTypeId;
            FormId = formId;
            // ContainedRequests holds an interface type, so Newtonsoft.Json cannot build its items
            // from JSON without type information or a converter for IOrderRequest.
            ContainedRequests = containedRequests;
            ContainedMicrobiologyRequests = containedMicrobiologyRequests;
            IsSingleRequestOrder = isSingleRequestOrder;
            // ExistingLaboratoryOrderId stays null unless supplied; the shown code sets no link
            // between it and IsSingleRequestOrder.
            ExistingLaboratoryOrderId = existingLaboratoryOrderId;
            OrderFreetext = orderFreetext;
            FreetextUpdated = freetextUpdated;
            CollaborativeLaboratoryId = collaborativeLaboratoryId;
            CollaborativeLaboratoryIdent = collaborativeLaboratoryIdent;
            ServiceLocationId = serviceLocationId;
        }

        /// <summary> Gets or sets the <see cref="OrderNumber"/>. </summary>
        [JsonProperty(PropertyName = "OrderNumber")]
        public string OrderNumber { get; set; }

        /// <summary> Gets or sets the <see cref="Prefix"/>. </summary>
        [JsonProperty(PropertyName = "Prefix")]
        public string Prefix { get; set; }

        /// <summary> Gets or sets the <see cref="SenderPart"/>. </summary>
        [JsonProperty(PropertyName = "SenderPart")]
        public string SenderPart { get; set; }

        /// <summary> Gets or sets the <see cref="RangePart"/>. </summary>
        [JsonProperty(PropertyName = "RangePart")]
        public long RangePart { get; set; }

        /// <summary> Gets or sets the <see cref="RangeMin"/>. </summary>
        [JsonProperty(PropertyName = "RangeMin")]
        public long? RangeMin { get; set; }

        /// <summary> Gets or sets the <see cref="RangeMax"/>. </summary>
        [JsonProperty(PropertyName = "RangeMax")]
        public long? RangeMax { get; set; }

        /// <summary> Gets or sets the <see cref="Format"/>. </summary>
        [JsonProperty(PropertyName = "Format")]
        public string Format { get; set; }

        /// <summary> Gets or sets the <see cref="FormName"/>. </summary>
        [JsonProperty(PropertyName = "FormName")]
        public string FormName { get; set; }

        /// <summary> Gets or sets the <see cref="LaboratoryId"/>. </summary>
        [JsonProperty(PropertyName = "LaboratoryId")]
        public int LaboratoryId { get; set; }

        /// <summary> Gets or sets the <see cref="FormType"/>. </summary>
        [JsonProperty(PropertyName = "FormType")]
        public RequestSupport FormType { get; set; }

        /// <summary> Gets or sets the <see cref="SettlementType"/>. </summary>
        [JsonProperty(PropertyName = "SettlementType")]
        public SettlementType? SettlementType { get; set; }

        /// <summary> Gets or sets the <see cref="SettlementIdent"/>. </summary>
        [JsonProperty(PropertyName = "SettlementIdent")]
        public string SettlementIdent { get; set; }

        /// <summary> Gets or sets the <see cref="CollectiveInvoiceTypeId"/>. </summary>
        [JsonProperty(PropertyName = "CollectiveInvoiceTypeId")]
        public int? CollectiveInvoiceTypeId { get; set; }

        /// <summary> Gets or sets the <see cref="FormId"/>. </summary>
        [JsonProperty(PropertyName = "FormId")]
        public int? FormId { get; set; }

        /// <summary> Gets or sets the <see cref="ContainedRequests"/>. </summary>
        [JsonProperty(PropertyName = "ContainedRequests")]
        public System.Collections.Generic.IList<IOrderRequest> ContainedRequests { get; set; }

        /// <summary> Gets or sets the <see cref="ContainedMicrobiologyRequests"/>. </summary>
        [JsonProperty(PropertyName = "ContainedMicrobiologyRequests")]
        public System.Collections.Generic.IList<OrderMicrobiologyItemInfo> ContainedMicrobiologyRequests { get; set; }

        /// <summary> Gets or sets the <see cref="IsSingleRequestOrder"/>. </summary>
        [JsonProperty(PropertyName = "IsSingleRequestOrder")]
        public bool IsSingleRequestOrder { get; set; }

        /// <summary> Gets or sets the <see cref="ExistingLaboratoryOrderId"/>. </summary>
        [JsonProperty(PropertyName = "ExistingLaboratoryOrderId")]
        public int? ExistingLaboratoryOrderId { get; set; }

        /// <summary> Gets or sets the <see cref="OrderFreetext"/>. </summary>
        [JsonProperty(PropertyName = "OrderFreetext")]
        public string OrderFreetext { get; set; }

        /// <summary> Gets or sets the <see cref="FreetextUpdated"/>. </summary>
        [JsonProperty(PropertyName = "FreetextUpdated")]
        public System.DateTime? FreetextUpdated { get; set; }

        /// <summary> Gets or sets the <see cref="CollaborativeLaboratoryId"/>. </summary>
        [JsonProperty(PropertyName = "CollaborativeLaboratoryId")]
        public int? CollaborativeLaboratoryId { get; set; }

        /// <summary> Gets or sets the <see cref="CollaborativeLaboratoryIdent"/>. </summary>
        [JsonProperty(PropertyName = "CollaborativeLaboratoryIdent")]
        public string CollaborativeLaboratoryIdent { get; set; }

        /// <summary> Gets or sets the <see cref="ServiceLocationId"/>. </summary>
        [JsonProperty(PropertyName = "ServiceLocationId")]
        public int? ServiceLocationId { get; set; }
    }
}
