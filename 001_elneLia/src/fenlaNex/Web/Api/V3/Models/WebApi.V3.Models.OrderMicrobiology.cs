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
    /// Payload describing one microbiology order form: the selectable localizations, materials and
    /// requests, the combinations of them the server allows, and saved profiles. Every member is
    /// mapped to JSON under its own name, so renaming a property changes only the C# side, while
    /// changing a PropertyName string breaks the wire contract.
    /// </summary>
    public class OrderMicrobiology {
        /// <summary>
        /// Initializes a new instance of the <see cref="OrderMicrobiology" /> class.
        /// </summary>
        public OrderMicrobiology() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="OrderMicrobiology" /> class.
        /// </summary>
        /// <param name="laboratoryId">laboratoryId</param>
        /// <param name="senderId">senderId</param>
        /// <param name="formId">formId</param>
        /// <param name="localizationsHasManualSortOrder">localizationsHasManualSortOrder</param>
        /// <param name="localizations">localizations</param>
        /// <param name="materials">materials</param>
        /// <param name="requests">requests</param>
        /// <param name="availableCombinations">availableCombinations</param>
        /// <param name="profiles">profiles</param>
        /// <param name="updateMicrobiologyProfileUrl">updateMicrobiologyProfileUrl</param>
        /// <param name="getPriceUrl">getPriceUrl</param>
        /// <param name="allowInputOfMibiCombinations">allowInputOfMibiCombinations</param>
        public OrderMicrobiology(int laboratoryId = default(int), int senderId = default(int), int formId = default(int), bool localizationsHasManualSortOrder = default(bool), IList<OrderMicrobiologyItem> localizations = default(IList<OrderMicrobiologyItem>), IList<OrderMicrobiologyItem> materials = default(IList<OrderMicrobiologyItem>), IList<OrderMicrobiologyItem> requests = default(IList<OrderMicrobiologyItem>), IList<OrderMicrobiologyCombination> availableCombinations = default(IList<OrderMicrobiologyCombination>), IList<OrderMicrobiologyProfile> profiles = default(IList<OrderMicrobiologyProfile>), string updateMicrobiologyProfileUrl = default(string), string getPriceUrl = default(string), bool allowInputOfMibiCombinations = default(bool)) {
            // The constructor copies every argument as given; list arguments left at their default
            // stay null rather than empty, so consumers must null-check Localizations, Materials,
            // Requests, AvailableCombinations and Profiles.
            this.LaboratoryId = laboratoryId;
            this.SenderId = senderId;
            this.FormId = formId;
            // Stays false when omitted, and the flag sits next to Localizations, so leaving it out
            // of a call changes nothing but that flag.
            this.LocalizationsHasManualSortOrder = localizationsHasManualSortOrder;
            this.Localizations = localizations;
            this.Materials = materials;
            this.Requests = requests;
            // Combination entries refer to items by their ids, so they are only meaningful
            // together with the Localizations, Materials and Requests lists of the same instance.
            this.AvailableCombinations = availableCombinations;
            this.Profiles = profiles;
            this.UpdateMicrobiologyProfileUrl = updateMicrobiologyProfileUrl;
            // Both address strings are kept as plain strings and are never checked or parsed here;
            // null when the server sends none.
            this.GetPriceUrl = getPriceUrl;
            // Defaults to false, which is also what a JSON body without this key yields.
            this.AllowInputOfMibiCombinations = allowInputOfMibiCombinations;
        }

        /// <summary>
        /// Gets or Sets LaboratoryId
        /// </summary>
        [JsonProperty(PropertyName = "LaboratoryId")]
        public int LaboratoryId { get; set; }

        /// <summary>
        /// Gets or Sets SenderId
        /// </summary>
        [JsonProperty(PropertyName = "SenderId")]
        public int SenderId { get; set; }

        /// <summary>
        /// Gets or Sets FormId
        /// </summary>
        [JsonProperty(PropertyName = "FormId")]
        public int FormId { get; set; }

        /// <summary>
        /// Gets or Sets LocalizationsHasManualSortOrder
        /// </summary>
        [JsonProperty(PropertyName = "LocalizationsHasManualSortOrder")]
        public bool LocalizationsHasManualSortOrder { get; set; }

        /// <summary>
        /// Gets or Sets Localizations
        /// </summary>
        [JsonProperty(PropertyName = "Localizations")]
        public IList<OrderMicrobiologyItem> Localizations { get; set; }

        /// <summary>
        /// Gets or Sets Materials
        /// </summary>
        [JsonProperty(PropertyName = "Materials")]
        public IList<OrderMicrobiologyItem> Materials { get; set; }

        /// <summary>
        /// Gets or Sets Requests
        /// </summary>
        [JsonProperty(PropertyName = "Requests")]
        public IList<OrderMicrobiologyItem> Requests { get; set; }

        /// <summary>
        /// Gets or Sets AvailableCombinations
        /// </summary>
        [JsonProperty(PropertyName = "AvailableCombinations")]
        public IList<OrderMicrobiologyCombination> AvailableCombinations { get; set; }

        /// <summary>
        /// Gets or Sets Profiles
        /// </summary>
        [JsonProperty(PropertyName = "Profiles")]
        public IList<OrderMicrobiologyProfile> Profiles { get; set; }

        /// <summary>
        /// Gets or Sets UpdateMicrobiologyProfileUrl
        /// </summary>
        [JsonProperty(PropertyName = "UpdateMicrobiologyProfileUrl")]
        public string UpdateMicrobiologyProfileUrl { get; set; }

        /// <summary>
        /// Gets or Sets GetPriceUrl
        /// </summary>
        [JsonProperty(PropertyName = "GetPriceUrl")]
        public string GetPriceUrl { get; set; }
        /// <summary>
        /// Gets or Sets AllowInputOfMibiCombinations
        /// </summary>
        [JsonProperty(PropertyName = "AllowInputOfMibiCombinations")]
        public bool AllowInputOfMibiCombinations { get; set; }
    }

}
