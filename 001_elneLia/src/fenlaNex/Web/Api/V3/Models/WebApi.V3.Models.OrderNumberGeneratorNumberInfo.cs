/* 
 * fenlaNex Web API Schnittstelle
 *
 * API-Service, um mobile Clients in der Bestellung von Analysen und Untersuchungen zu unterstützen.
 *
 * OpenAPI spec version: 3.0
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Microsoft.Rest;

namespace fenlaNex.Web.Api.V3.Models {
    /// <summary>
    /// Parts of a generated order number together with the form and settlement context it was
    /// created for.
    /// </summary>
    public class OrderNumberGeneratorNumberInfo {
        /// <summary>
        /// Initializes a new instance of the <see cref="OrderNumberGeneratorNumberInfo" /> class.
        /// </summary>
        public OrderNumberGeneratorNumberInfo() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="OrderNumberGeneratorNumberInfo" /> class.
        /// </summary>
        /// <param name="orderNumber">orderNumber</param>
        /// <param name="prefix">prefix</param>
        /// <param name="senderPart">senderPart</param>
        /// <param name="rangePart">rangePart</param>
        /// <param name="rangeMin">rangeMin</param>
        /// <param name="rangeMax">rangeMax</param>
        /// <param name="format">format</param>
        /// <param name="formName">formName</param>
        /// <param name="laboratoryId">laboratoryId</param>
        /// <param name="formType">formType</param>
        /// <param name="settlementType">settlementType</param>
        /// <param name="settlementIdent">settlementIdent</param>
        /// <param name="formId">formId</param>
        /// <param name="existingLaboratoryOrderId">existingLaboratoryOrderId</param>
        /// <param name="containedRequests">containedRequests</param>
        public OrderNumberGeneratorNumberInfo(string orderNumber = default(string), string prefix = default(string), string senderPart = default(string), long rangePart = default(long), long? rangeMin = default(long?), long? rangeMax = default(long?), string format = default(string), string formName = default(string), int laboratoryId = default(int), RequestSupport formType = RequestSupport.Unknown, SettlementType? settlementType = default(SettlementType?), string settlementIdent = default(string), int? formId = default(int?), int? existingLaboratoryOrderId = default(int?), IList<OrderNumberGeneratorNumberRequest> containedRequests = default(IList<OrderNumberGeneratorNumberRequest>)) {
            // OrderNumber is stored alongside its parts; nothing here rebuilds it from Prefix,
            // SenderPart, RangePart and Format or checks that they agree.
            this.OrderNumber = orderNumber;
            this.Prefix = prefix;
            this.SenderPart = senderPart;
            // RangePart is a non-nullable long and defaults to 0. RangeMin and RangeMax are
            // nullable, so an open bound is null; no check ensures RangeMin ≤ RangePart ≤
            // RangeMax.
            this.RangePart = rangePart;
            this.RangeMin = rangeMin;
            this.RangeMax = rangeMax;
            this.Format = format;
            this.FormName = formName;
            this.LaboratoryId = laboratoryId;
            // FormType defaults to RequestSupport.Unknown rather than default(RequestSupport), so
            // an omitted argument gets Unknown whatever its numeric value.
            this.FormType = formType;
            // SettlementType is nullable and stays null if not given.
            this.SettlementType = settlementType;
            this.SettlementIdent = settlementIdent;
            this.FormId = formId;
            // ExistingLaboratoryOrderId stays null unless a laboratory order id is supplied.
            this.ExistingLaboratoryOrderId = existingLaboratoryOrderId;
            // ContainedRequests is stored by reference and may be null.
            this.ContainedRequests = containedRequests;
        }

        /// <summary>
        /// Gets or Sets OrderNumber
        /// </summary>
        [JsonProperty(PropertyName = "OrderNumber")]
        public string OrderNumber { get; set; }

        /// <summary>
        /// Gets or Sets Prefix
        /// </summary>
        [JsonProperty(PropertyName = "Prefix")]
        public string Prefix { get; set; }

        /// <summary>
        /// Gets or Sets SenderPart
        /// </summary>
        [JsonProperty(PropertyName = "SenderPart")]
        public string SenderPart { get; set; }

        /// <summary>
        /// Gets or Sets RangePart
        /// </summary>
        [JsonProperty(PropertyName = "RangePart")]
        public long RangePart { get; set; }

        /// <summary>
        /// Gets or Sets RangeMin
        /// </summary>
        [JsonProperty(PropertyName = "RangeMin")]
        public long? RangeMin { get; set; }

        /// <summary>
        /// Gets or Sets RangeMax
        /// </summary>
        [JsonProperty(PropertyName = "RangeMax")]
        public long? RangeMax { get; set; }

        /// <summary>
        /// Gets or Sets Format
        /// </summary>
        [JsonProperty(PropertyName = "Format")]
        public string Format { get; set; }

        /// <summary>
        /// Gets or Sets FormName
        /// </summary>
        [JsonProperty(PropertyName = "FormName")]
        public string FormName { get; set; }

        /// <summary>
        /// Gets or Sets LaboratoryId
        /// </summary>
        [JsonProperty(PropertyName = "LaboratoryId")]
        public int LaboratoryId { get; set; }

        /// <summary>
        /// Gets or Sets FormType
        /// </summary>
        [JsonProperty(PropertyName = "FormType")]
        public RequestSupport FormType { get; set; }

        /// <summary>
        /// Gets or Sets SettlementType
        /// </summary>
        [JsonProperty(PropertyName = "SettlementType")]
        public SettlementType? SettlementType { get; set; }

        /// <summary>
        /// Gets or Sets SettlementIdent
        /// </summary>
        [JsonProperty(PropertyName = "SettlementIdent")]
        public string SettlementIdent { get; set; }

        /// <summary>
        /// Gets or Sets FormId
        /// </summary>
        [JsonProperty(PropertyName = "FormId")]
        public int? FormId { get; set; }

        /// <summary>
        /// Gets or Sets ExistingLaboratoryOrderId
        /// </summary>
        [JsonProperty(PropertyName = "ExistingLaboratoryOrderId")]
        public int? ExistingLaboratoryOrderId { get; set; }

        /// <summary>
        /// Gets or Sets ContainedRequests
        /// </summary>
        [JsonProperty(PropertyName = "ContainedRequests")]
        public IList<OrderNumberGeneratorNumberRequest> ContainedRequests { get; set; }
    }

}
