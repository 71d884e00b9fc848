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
    /// Selectable entry used for localizations, materials and requests alike. It can nest through
    /// ChildRequests, so code walking it must recurse and handle null child lists.
    /// </summary>
    public class OrderMicrobiologyItem {
        /// <summary>
        /// Initializes a new instance of the <see cref="OrderMicrobiologyItem" /> class.
        /// </summary>
        public OrderMicrobiologyItem() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="OrderMicrobiologyItem" /> class.
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="name">name</param>
        /// <param name="selected">selected</param>
        /// <param name="childRequests">childRequests</param>
        /// <param name="positions">positions</param>
        /// <param name="isCommentMandatory">isCommentMandatory</param>
        /// <param name="mibiParentId">mibiParentId</param>
        /// <param name="hasRequestHints">hasRequestHints</param>
        /// <param name="clinicalIndication">clinicalIndication</param>
        /// <param name="preanalysis">preanalysis</param>
        /// <param name="takingHint">takingHint</param>
        /// <param name="assessment">assessment</param>
        /// <param name="additionalInformationUrl">additionalInformationUrl</param>
        /// <param name="requestInformationFields">requestInformationFields</param>
        /// <param name="isDisplayOfAdditionalInformationMandatory">isDisplayOfAdditionalInformationMandatory</param>
        /// <param name="additionalInformationReadUrl">additionalInformationReadUrl</param>
        public OrderMicrobiologyItem(int? id = default(int?), string name = default(string), bool selected = default(bool), IList<OrderMicrobiologyItem> childRequests = default(IList<OrderMicrobiologyItem>), IList<OrderMicrobiologyItemPosition> positions = default(IList<OrderMicrobiologyItemPosition>), bool isCommentMandatory = default(bool), int? mibiParentId = default(int?), bool hasRequestHints = default(bool), string clinicalIndication = default(string), string preanalysis = default(string), string takingHint = default(string), string assessment = default(string), string additionalInformationUrl = default(string), IList<OrderRequestInformationFields> requestInformationFields = default(IList<OrderRequestInformationFields>), bool isDisplayOfAdditionalInformationMandatory = default(bool), string additionalInformationReadUrl = default(string)) {
            // Id is nullable, so an entry may arrive without one.
            this.Id = id;
            this.Name = name;
            this.Selected = selected;
            this.ChildRequests = childRequests;
            this.Positions = positions;
            this.IsCommentMandatory = isCommentMandatory;
            // MibiParentId stays null for entries that have no parent.
            this.MibiParentId = mibiParentId;
            // HasRequestHints has a private setter, so after construction only this constructor or
            // JSON deserialization sets it; the deserialization relies on the JsonProperty
            // attribute exposing the private setter.
            this.HasRequestHints = hasRequestHints;
            // Per the server contract, a null or empty text in ClinicalIndication, Preanalysis,
            // TakingHint or Assessment disables the matching hint button, and any other text
            // enables it; an empty string counts the same as null.
            this.ClinicalIndication = clinicalIndication;
            this.Preanalysis = preanalysis;
            this.TakingHint = takingHint;
            this.Assessment = assessment;
            // A null or empty AdditionalInformationUrl disables the additional information button.
            // AdditionalInformationReadUrl is a separate field with no such rule stated.
            this.AdditionalInformationUrl = additionalInformationUrl;
            this.RequestInformationFields = requestInformationFields;
            this.IsDisplayOfAdditionalInformationMandatory = isDisplayOfAdditionalInformationMandatory;
            this.AdditionalInformationReadUrl = additionalInformationReadUrl;
        }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int? Id { get; set; }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or Sets Selected
        /// </summary>
        [JsonProperty(PropertyName = "Selected")]
        public bool Selected { get; set; }

        /// <summary>
        /// Gets or Sets ChildRequests
        /// </summary>
        [JsonProperty(PropertyName = "ChildRequests")]
        public IList<OrderMicrobiologyItem> ChildRequests { get; set; }

        /// <summary>
        /// Gets or Sets Positions
        /// </summary>
        [JsonProperty(PropertyName = "Positions")]
        public IList<OrderMicrobiologyItemPosition> Positions { get; set; }

        /// <summary>
        /// Gets or Sets IsCommentMandatory
        /// </summary>
        [JsonProperty(PropertyName = "IsCommentMandatory")]
        public bool IsCommentMandatory { get; set; }

        /// <summary>
        /// Gets or Sets MibiParentId
        /// </summary>
        [JsonProperty(PropertyName = "MibiParentId")]
        public int? MibiParentId { get; set; }

        /// <summary>
        /// Gets or Sets HasRequestHints
        /// </summary>
        [JsonProperty(PropertyName = "HasRequestHints")]
        public bool HasRequestHints { get; private set; }

        /// <summary>
        /// NULL oder Leer = Button hint wird disabled,sonst enabled
        /// </summary>
        /// <value>NULL oder Leer = Button hint wird disabled,sonst enabled</value>
        [JsonProperty(PropertyName = "ClinicalIndication")]
        public string ClinicalIndication { get; set; }

        /// <summary>
        /// NULL oder Leer = Button hint wird disabled,sonst enabled
        /// </summary>
        /// <value>NULL oder Leer = Button hint wird disabled,sonst enabled</value>
        [JsonProperty(PropertyName = "Preanalysis")]
        public string Preanalysis { get; set; }

        /// <summary>
        /// NULL oder Leer = Button hint wird disabled,sonst enabled
        /// </summary>
        /// <value>NULL oder Leer = Button hint wird disabled,sonst enabled</value>
        [JsonProperty(PropertyName = "TakingHint")]
        public string TakingHint { get; set; }

        /// <summary>
        /// NULL oder Leer = Button hint wird disabled,sonst enabled
        /// </summary>
        /// <value>NULL oder Leer = Button hint wird disabled,sonst enabled</value>
        [JsonProperty(PropertyName = "Assessment")]
        public string Assessment { get; set; }

        /// <summary>
        /// NULL oder Leer = Button AdditionalInformation wird disabled,sonst enabled
        /// </summary>
        /// <value>NULL oder Leer = Button AdditionalInformation wird disabled,sonst enabled</value>
        [JsonProperty(PropertyName = "AdditionalInformationUrl")]
        public string AdditionalInformationUrl { get; set; }

        /// <summary>
        /// Gets or Sets RequestInformationFields
        /// </summary>
        [JsonProperty(PropertyName = "RequestInformationFields")]
        public IList<OrderRequestInformationFields> RequestInformationFields { get; set; }

        /// <summary>
        /// Gets or Sets IsDisplayOfAdditionalInformationMandatory
        /// </summary>
        [JsonProperty(PropertyName = "IsDisplayOfAdditionalInformationMandatory")]
        public bool IsDisplayOfAdditionalInformationMandatory { get; set; }

        /// <summary>
        /// Gets or Sets AdditionalInformationReadUrl
        /// </summary>
        [JsonProperty(PropertyName = "AdditionalInformationReadUrl")]
        public string AdditionalInformationReadUrl { get; set; }
    }
}
