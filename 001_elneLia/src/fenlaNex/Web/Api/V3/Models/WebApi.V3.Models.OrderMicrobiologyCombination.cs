/* 
 * fenlaNex Web API Schnittstelle
 *
 * API-Service, um mobile Clients in der Bestellung von Analysen und Untersuchungen zu unterstützen.
 *
 * OpenAPI spec version: 3.0
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Microsoft.Rest;

namespace fenlaNex.Web.Api.V3.Models {
    /// <summary>
    /// One allowed triple of localization, material and request. All three ids are non-nullable, so
    /// an omitted id becomes 0 instead of null.
    /// </summary>
    public class OrderMicrobiologyCombination {
        /// <summary>
        /// Initializes a new instance of the <see cref="OrderMicrobiologyCombination" /> class.
        /// </summary>
        public OrderMicrobiologyCombination() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="OrderMicrobiologyCombination" /> class.
        /// </summary>
        /// <param name="localizationId">localizationId</param>
        /// <param name="materialId">materialId</param>
        /// <param name="requestId">requestId</param>
        /// <param name="shortcut">shortcut</param>
        public OrderMicrobiologyCombination(int localizationId = default(int), int materialId = default(int), int requestId = default(int), string shortcut = default(string)) {
            // No check is made that the ids exist in the item lists of the owning
            // OrderMicrobiology.
            this.LocalizationId = localizationId;
            this.MaterialId = materialId;
            this.RequestId = requestId;
            this.Shortcut = shortcut;
        }

        /// <summary>
        /// Gets or Sets LocalizationId
        /// </summary>
        [JsonProperty(PropertyName = "LocalizationId")]
        public int LocalizationId { get; set; }

        /// <summary>
        /// Gets or Sets MaterialId
        /// </summary>
        [JsonProperty(PropertyName = "MaterialId")]
        public int MaterialId { get; set; }

        /// <summary>
        /// Gets or Sets RequestId
        /// </summary>
        [JsonProperty(PropertyName = "RequestId")]
        public int RequestId { get; set; }

        /// <summary>
        /// Gets or Sets Shortcut
        /// </summary>
        [JsonProperty(PropertyName = "Shortcut")]
        public string Shortcut { get; set; }
    }

}
