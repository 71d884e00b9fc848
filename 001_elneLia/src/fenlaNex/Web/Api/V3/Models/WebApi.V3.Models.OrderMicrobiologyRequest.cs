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
    /// Request as carried inside a basket item: id, display name and an optional price.
    /// </summary>
    public class OrderMicrobiologyRequest {
        /// <summary>
        /// Initializes a new instance of the <see cref="OrderMicrobiologyRequest" /> class.
        /// </summary>
        public OrderMicrobiologyRequest() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="OrderMicrobiologyRequest" /> class.
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="name">name</param>
        /// <param name="price">price</param>
        public OrderMicrobiologyRequest(int? id = default(int?), string name = default(string), double? price = default(double?)) {
            this.Id = id;
            this.Name = name;
            // A null Price means no price is known; 0 is a real price of zero.
            this.Price = price;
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
        /// Gets or Sets Price
        /// </summary>
        [JsonProperty(PropertyName = "Price")]
        public double? Price { get; set; }
    }

}
