namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    /// <summary> One single laboratory order item. </summary>
    public class LaboratoryOrderInfo
    {
        /// <summary> Initializes a new instance of the <see cref="LaboratoryOrderInfo"/> class. </summary>
        public LaboratoryOrderInfo()
        {
        }

        /// <summary> Initializes a new instance of the <see cref="LaboratoryOrderInfo"/> class. </summary>
        /// <param name="id">  </param>
        /// <param name="orderId">  </param>
        /// <param name="name">  </param>
        /// <param name="laboratoryId">  </param>
        /// <param name="laboratoryName">  </param>
        /// <param name="error">  </param>
        /// <param name="errorMessage">  </param>
        /// <param name="orderNo">  </param>
        /// <param name="resultReceived">  </param>
        /// <param name="sent">  </param>
        /// <param name="laboratoryOrderIdOfOrderItems">  </param>
        /// <param name="settlementType">  </param>
        /// <param name="collectiveInvoiceTypeId">  </param>
        /// <param name="isSingleRequestOrder">  </param>
        /// <param name="freetext">  </param>
        /// <param name="cancelledAt">  </param>
        /// <param name="cancelledBy">  </param>
        /// <param name="importStatus">  </param>
        /// <param name="createdOn">  </param>
        /// <param name="formId">  </param>
        /// <param name="orderExportIdTimestamps">  </param>
        /// <param name="exportOrderNotificationDocumentIdTimestamps">  </param>
        /// <param name="cancellationStoppedAt">  </param>
        /// <param name="freetextUpdated">  </param>
        /// <param name="isPartiallyCancelled">  </param>
        /// <param name="hasSubsequentRequest">  </param>
        /// <param name="printDate">  </param>
        /// <param name="serviceLocationId">  </param>
        public LaboratoryOrderInfo(int id = default(int), int? orderId = default(int?), string name = default(string), int laboratoryId = default(int), string laboratoryName = default(string), System.DateTime? error = default(System.DateTime?), string errorMessage = default(string), string orderNo = default(string), System.DateTime? resultReceived = default(System.DateTime?), System.DateTime? sent = default(System.DateTime?), int? laboratoryOrderIdOfOrderItems = default(int?), SettlementType? settlementType = default(SettlementType?), int? collectiveInvoiceTypeId = default(int?), bool isSingleRequestOrder = default(bool), string freetext = default(string), System.DateTime? cancelledAt = default(System.DateTime?), int? cancelledBy = default(int?), ImportStatus importStatus = fenlaNex.Web.Api.V3.Models.ImportStatus.NotImported, System.DateTime? createdOn = default(System.DateTime?), int? formId = default(int?), System.Collections.Generic.IDictionary<string, System.DateTime?> orderExportIdTimestamps = default(System.Collections.Generic.IDictionary<string, System.DateTime?>), System.Collections.Generic.IDictionary<string, System.DateTime?> exportOrderNotificationDocumentIdTimestamps = default(System.Collections.Generic.IDictionary<string, System.DateTime?>), System.DateTime? cancellationStoppedAt = default(System.DateTime?), System.DateTime? freetextUpdated = default(System.DateTime?), bool isPartiallyCancelled = default(bool), bool hasSubsequentRequest = default(bool), System.DateTime? printDate = default(System.DateTime?), int? serviceLocationId = default(int?))
        {
            // Every argument is stored as given, with no check for null or range, so an instance
            // built here can hold a null OrderNo, Name or timestamp dictionaries.
            Id = id;
            OrderId = orderId;
            Name = name;
            // LaboratoryId is a non-nullable int, so leaving it out gives 0 rather than null, and
            // 0 cannot be told apart from an explicitly sent zero.
            LaboratoryId = laboratoryId;
            LaboratoryName = laboratoryName;
            // Error is a nullable date rather than a flag; ErrorMessage is kept apart and is not
            // cleared or set when Error is null.
            Error = error;
            ErrorMessage = errorMessage;
            OrderNo = orderNo;
            ResultReceived = resultReceived;
            Sent = sent;
            LaboratoryOrderIdOfOrderItems = laboratoryOrderIdOfOrderItems;
            SettlementType = settlementType;
            CollectiveInvoiceTypeId = collectiveInvoiceTypeId;
            // IsSingleRequestOrder, IsPartiallyCancelled and HasSubsequentRequest default to false
            // when omitted, so a missing value reads the same as false.
            IsSingleRequestOrder = isSingleRequestOrder;
            Freetext = freetext;
            CancelledAt = cancelledAt;
            CancelledBy = cancelledBy;
            // Without an argument ImportStatus starts as NotImported, not as the enum's zero
            // value, so a constructor-built order and a JSON-built order can differ when the field
            // is absent.
            ImportStatus = importStatus;
            CreatedOn = createdOn;
            FormId = formId;
            // Both timestamp maps are taken by reference and may be null; their values are
            // nullable dates, so a key can be present with no time.
            OrderExportIdTimestamps = orderExportIdTimestamps;
            ExportOrderNotificationDocumentIdTimestamps = exportOrderNotificationDocumentIdTimestamps;
            CancellationStoppedAt = cancellationStoppedAt;
            FreetextUpdated = freetextUpdated;
            IsPartiallyCancelled = isPartiallyCancelled;
            HasSubsequentRequest = hasSubsequentRequest;
            PrintDate = printDate;
            ServiceLocationId = serviceLocationId;
        }

        /// <summary> Gets or sets the <see cref="Id"/>. </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        /// <summary> Gets or sets the <see cref="OrderId"/>. </summary>
        [JsonProperty(PropertyName = "OrderId")]
        public int? OrderId { get; set; }

        /// <summary> Gets or sets the <see cref="Name"/>. </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        /// <summary> Gets or sets the <see cref="LaboratoryId"/>. </summary>
        [JsonProperty(PropertyName = "LaboratoryId")]
        public int LaboratoryId { get; set; }

        /// <summary> Gets or sets the <see cref="LaboratoryName"/>. </summary>
        [JsonProperty(PropertyName = "LaboratoryName")]
        public string LaboratoryName { get; set; }

        /// <summary> Gets or sets the <see cref="Error"/>. </summary>
        [JsonProperty(PropertyName = "Error")]
        public System.DateTime? Error { get; set; }

        /// <summary> Gets or sets the <see cref="ErrorMessage"/>. </summary>
        [JsonProperty(PropertyName = "ErrorMessage")]
        public string ErrorMessage { get; set; }

        /// <summary> Gets or sets the <see cref="OrderNo"/>. </summary>
        [JsonProperty(PropertyName = "OrderNo")]
        public string OrderNo { get; set; }

        /// <summary> Gets or sets the <see cref="ResultReceived"/>. </summary>
        [JsonProperty(PropertyName = "ResultReceived")]
        public System.DateTime? ResultReceived { get; set; }

        /// <summary> Gets or sets the <see cref="Sent"/>. </summary>
        [JsonProperty(PropertyName = "Sent")]
        public System.DateTime? Sent { get; set; }

        /// <summary> Gets or sets the <see cref="LaboratoryOrderIdOfOrderItems"/>. </summary>
        [JsonProperty(PropertyName = "LaboratoryOrderIdOfOrderItems")]
        public int? LaboratoryOrderIdOfOrderItems { get; set; }

        /// <summary> Gets or sets the <see cref="SettlementType"/>. </summary>
        [JsonProperty(PropertyName = "SettlementType")]
        public SettlementType? SettlementType { get; set; }

        /// <summary> Gets or sets the <see cref="CollectiveInvoiceTypeId"/>. </summary>
        [JsonProperty(PropertyName = "CollectiveInvoiceTypeId")]
        public int? CollectiveInvoiceTypeId { get; set; }

        /// <summary> Gets or sets the <see cref="IsSingleRequestOrder"/>. </summary>
        [JsonProperty(PropertyName = "IsSingleRequestOrder")]
        public bool IsSingleRequestOrder { get; set; }

        /// <summary> Gets or sets the <see cref="Freetext"/>. </summary>
        [JsonProperty(PropertyName = "Freetext")]
        public string Freetext { get; set; }

        /// <summary> Gets or sets the <see cref="CancelledAt"/>. </summary>
        [JsonProperty(PropertyName = "CancelledAt")]
        public System.DateTime? CancelledAt { get; set; }

        /// <summary> Gets or sets the <see cref="CancelledBy"/>. </summary>
        [JsonProperty(PropertyName = "CancelledBy")]
        public int? CancelledBy { get; set; }

        /// <summary> Gets or sets the <see cref="ImportStatus"/>. </summary>
        [JsonProperty(PropertyName = "ImportStatus")]
        public ImportStatus ImportStatus { get; set; }

        /// <summary> Gets or sets the <see cref="CreatedOn"/>. </summary>
        [JsonProperty(PropertyName = "CreatedOn")]
        public System.DateTime? CreatedOn { get; set; }

        /// <summary> Gets or sets the <see cref="FormId"/>. </summary>
        [JsonProperty(PropertyName = "FormId")]
        public int? FormId { get; set; }

        /// <summary> Gets or sets the <see cref="OrderExportIdTimestamps"/>. </summary>
        [JsonProperty(PropertyName = "OrderExportIdTimestamps")]
        public System.Collections.Generic.IDictionary<string, System.DateTime?> OrderExportIdTimestamps { get; set; }

        /// <summary> Gets or sets the <see cref="ExportOrderNotificationDocumentIdTimestamps"/>. </summary>
        [JsonProperty(PropertyName = "ExportOrderNotificationDocumentIdTimestamps")]
        public System.Collections.Generic.IDictionary<string, System.DateTime?> ExportOrderNotificationDocumentIdTimestamps { get; set; }

        /// <summary> Gets or sets the <see cref="CancellationStoppedAt"/>. </summary>
        [JsonProperty(PropertyName = "CancellationStoppedAt")]
        public System.DateTime? CancellationStoppedAt { get; set; }

        /// <summary> Gets or sets the <see cref="FreetextUpdated"/>. </summary>
        [JsonProperty(PropertyName = "FreetextUpdated")]
        public System.DateTime? FreetextUpdated { get; set; }

        /// <summary> Gets or sets the <see cref="IsPartiallyCancelled"/>. </summary>
        [JsonProperty(PropertyName = "IsPartiallyCancelled")]
        public bool IsPartiallyCancelled { get; set; }

        /// <summary> Gets or sets the <see cref="HasSubsequentRequest"/>. </summary>
        [JsonProperty(PropertyName = "HasSubsequentRequest")]
        public bool HasSubsequentRequest { get; set; }

        /// <summary> Gets or sets the <see cref="PrintDate"/>. </summary>
        [JsonProperty(PropertyName = "PrintDate")]
        public System.DateTime? PrintDate { get; set; }

        /// <summary> Gets or sets the <see cref="ServiceLocationId"/>. </summary>
        [JsonProperty(PropertyName = "ServiceLocationId")]
        public int? ServiceLocationId { get; set; }
    }
}
