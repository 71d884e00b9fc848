/* 
 * fenlaNex Web API Schnittstelle
 *
 * API-Service, um mobile Clients in der Bestellung von Analysen und Untersuchungen zu unterstützen.
 *
 * OpenAPI spec version: 3.0
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Microsoft.Rest;

namespace fenlaNex.Web.Api.V3.Models {
    /// <summary>
    /// Compact form of a basket item that refers to requests by id only. It has no basket id, price
    /// or settlement fields, so converting from OrderMicrobiologyBasketItem drops those.
    /// </summary>
    public class OrderMicrobiologyItemInfo {
        /// <summary>
        /// Initializes a new instance of the <see cref="OrderMicrobiologyItemInfo" /> class.
        /// </summary>
        public OrderMicrobiologyItemInfo() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="OrderMicrobiologyItemInfo" /> class.
        /// </summary>
        /// <param name="formId">formId</param>
        /// <param name="groupIdentifier">groupIdentifier</param>
        /// <param name="id">id</param>
        /// <param name="localizationComment">localizationComment</param>
        /// <param name="localizationId">localizationId</param>
        /// <param name="localizationName">localizationName</param>
        /// <param name="localizationIdent">localizationIdent</param>
        /// <param name="materialComment">materialComment</param>
        /// <param name="materialId">materialId</param>
        /// <param name="materialIdent">materialIdent</param>
        /// <param name="materialName">materialName</param>
        /// <param name="materialTaking">materialTaking</param>
        /// <param name="orderComment">orderComment</param>
        /// <param name="orderId">orderId</param>
        /// <param name="laboratoryOrderId">laboratoryOrderId</param>
        /// <param name="positionComment">positionComment</param>
        /// <param name="positionId">positionId</param>
        /// <param name="positionName">positionName</param>
        /// <param name="requestComment">requestComment</param>
        /// <param name="requestIds">requestIds</param>
        /// <param name="shortcut">shortcut</param>
        /// <param name="shouldBeIgeled">shouldBeIgeled</param>
        public OrderMicrobiologyItemInfo(int formId = default(int), string groupIdentifier = default(string), int id = default(int), string localizationComment = default(string), int? localizationId = default(int?), string localizationName = default(string), string localizationIdent = default(string), string materialComment = default(string), int? materialId = default(int?), string materialIdent = default(string), string materialName = default(string), DateTime? materialTaking = default(DateTime?), string orderComment = default(string), int orderId = default(int), int? laboratoryOrderId = default(int?), string positionComment = default(string), int? positionId = default(int?), string positionName = default(string), string requestComment = default(string), IList<int> requestIds = default(IList<int>), string shortcut = default(string), bool shouldBeIgeled = default(bool)) {
            // FormId, Id and OrderId default to 0 when not passed. The nullable ids default to
            // null.
            this.FormId = formId;
            this.GroupIdentifier = groupIdentifier;
            this.Id = id;
            this.LocalizationComment = localizationComment;
            this.LocalizationId = localizationId;
            this.LocalizationName = localizationName;
            this.LocalizationIdent = localizationIdent;
            this.MaterialComment = materialComment;
            this.MaterialId = materialId;
            this.MaterialIdent = materialIdent;
            this.MaterialName = materialName;
            // A null MaterialTaking means no taking time was given.
            this.MaterialTaking = materialTaking;
            this.OrderComment = orderComment;
            this.OrderId = orderId;
            this.LaboratoryOrderId = laboratoryOrderId;
            this.PositionComment = positionComment;
            this.PositionId = positionId;
            this.PositionName = positionName;
            this.RequestComment = requestComment;
            // RequestIds holds plain ints with no names. A null list and an empty list are both
            // possible and serialize differently: null versus [].
            this.RequestIds = requestIds;
            this.Shortcut = shortcut;
            // Defaults to false when not passed.
            this.ShouldBeIgeled = shouldBeIgeled;
        }

        /// <summary>
        /// Gets or Sets FormId
        /// </summary>
        [JsonProperty(PropertyName = "FormId")]
        public int FormId { get; set; }

        /// <summary>
        /// Gets or Sets GroupIdentifier
        /// </summary>
        [JsonProperty(PropertyName = "GroupIdentifier")]
        public string GroupIdentifier { get; set; }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or Sets LocalizationComment
        /// </summary>
        [JsonProperty(PropertyName = "LocalizationComment")]
        public string LocalizationComment { get; set; }

        /// <summary>
        /// Gets or Sets LocalizationId
        /// </summary>
        [JsonProperty(PropertyName = "LocalizationId")]
        public int? LocalizationId { get; set; }

        /// <summary>
        /// Gets or Sets LocalizationName
        /// </summary>
        [JsonProperty(PropertyName = "LocalizationName")]
        public string LocalizationName { get; set; }

        /// <summary>
        /// Gets or Sets LocalizationIdent
        /// </summary>
        [JsonProperty(PropertyName = "LocalizationIdent")]
        public string LocalizationIdent { get; set; }

        /// <summary>
        /// Gets or Sets MaterialComment
        /// </summary>
        [JsonProperty(PropertyName = "MaterialComment")]
        public string MaterialComment { get; set; }

        /// <summary>
        /// Gets or Sets MaterialId
        /// </summary>
        [JsonProperty(PropertyName = "MaterialId")]
        public int? MaterialId { get; set; }

        /// <summary>
        /// Gets or Sets MaterialIdent
        /// </summary>
        [JsonProperty(PropertyName = "MaterialIdent")]
        public string MaterialIdent { get; set; }

        /// <summary>
        /// Gets or Sets MaterialName
        /// </summary>
        [JsonProperty(PropertyName = "MaterialName")]
        public string MaterialName { get; set; }

        /// <summary>
        /// Gets or Sets MaterialTaking
        /// </summary>
        [JsonProperty(PropertyName = "MaterialTaking")]
        public DateTime? MaterialTaking { get; set; }

        /// <summary>
        /// Gets or Sets OrderComment
        /// </summary>
        [JsonProperty(PropertyName = "OrderComment")]
        public string OrderComment { get; set; }

        /// <summary>
        /// Gets or Sets OrderId
        /// </summary>
        [JsonProperty(PropertyName = "OrderId")]
        public int OrderId { get; set; }

        /// <summary>
        /// Gets or Sets LaboratoryOrderId
        /// </summary>
        [JsonProperty(PropertyName = "LaboratoryOrderId")]
        public int? LaboratoryOrderId { get; set; }

        /// <summary>
        /// Gets or Sets PositionComment
        /// </summary>
        [JsonProperty(PropertyName = "PositionComment")]
        public string PositionComment { get; set; }

        /// <summary>
        /// Gets or Sets PositionId
        /// </summary>
        [JsonProperty(PropertyName = "PositionId")]
        public int? PositionId { get; set; }

        /// <summary>
        /// Gets or Sets PositionName
        /// </summary>
        [JsonProperty(PropertyName = "PositionName")]
        public string PositionName { get; set; }

        /// <summary>
        /// Gets or Sets RequestComment
        /// </summary>
        [JsonProperty(PropertyName = "RequestComment")]
        public string RequestComment { get; set; }

        /// <summary>
        /// Gets or Sets RequestIds
        /// </summary>
        [JsonProperty(PropertyName = "RequestIds")]
        public IList<int> RequestIds { get; set; }

        /// <summary>
        /// Gets or Sets Shortcut
        /// </summary>
        [JsonProperty(PropertyName = "Shortcut")]
        public string Shortcut { get; set; }

        /// <summary>
        /// Gets or Sets ShouldBeIgeled
        /// </summary>
        [JsonProperty(PropertyName = "ShouldBeIgeled")]
        public bool ShouldBeIgeled { get; set; }
    }

}
