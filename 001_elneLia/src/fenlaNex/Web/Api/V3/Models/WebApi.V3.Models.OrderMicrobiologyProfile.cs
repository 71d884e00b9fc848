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
    /// Saved set of basket items under a name. Id is null for a profile that has no id assigned.
    /// </summary>
    public class OrderMicrobiologyProfile {
        /// <summary>
        /// Initializes a new instance of the <see cref="OrderMicrobiologyProfile" /> class.
        /// </summary>
        public OrderMicrobiologyProfile() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="OrderMicrobiologyProfile" /> class.
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="name">name</param>
        /// <param name="isFavorite">isFavorite</param>
        /// <param name="customFormBlockId">customFormBlockId</param>
        /// <param name="y">y</param>
        /// <param name="items">items</param>
        public OrderMicrobiologyProfile(int? id = default(int?), string name = default(string), bool isFavorite = default(bool), int? customFormBlockId = default(int?), int? y = default(int?), IList<OrderMicrobiologyBasketItem> items = default(IList<OrderMicrobiologyBasketItem>)) {
            this.Id = id;
            this.Name = name;
            this.IsFavorite = isFavorite;
            // CustomFormBlockId and Y are nullable and stay null when absent; Y is serialized
            // under the key "Y" exactly.
            this.CustomFormBlockId = customFormBlockId;
            this.Y = y;
            // Items is stored by reference and may be null.
            this.Items = items;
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
        /// Gets or Sets IsFavorite
        /// </summary>
        [JsonProperty(PropertyName = "IsFavorite")]
        public bool IsFavorite { get; set; }

        /// <summary>
        /// Gets or Sets CustomFormBlockId
        /// </summary>
        [JsonProperty(PropertyName = "CustomFormBlockId")]
        public int? CustomFormBlockId { get; set; }

        /// <summary>
        /// Gets or Sets Y
        /// </summary>
        [JsonProperty(PropertyName = "Y")]
        public int? Y { get; set; }

        /// <summary>
        /// Gets or Sets Items
        /// </summary>
        [JsonProperty(PropertyName = "Items")]
        public IList<OrderMicrobiologyBasketItem> Items { get; set; }
    }

}
