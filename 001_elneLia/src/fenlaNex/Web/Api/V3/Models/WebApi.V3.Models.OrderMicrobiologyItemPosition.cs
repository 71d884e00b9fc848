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
    /// Position choice within an item. Id is nullable; Selected defaults to false, so positions are
    /// unselected unless the server marks them.
    /// </summary>
    public class OrderMicrobiologyItemPosition {
        /// <summary>
        /// Initializes a new instance of the <see cref="OrderMicrobiologyItemPosition" /> class.
        /// </summary>
        public OrderMicrobiologyItemPosition() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="OrderMicrobiologyItemPosition" /> class.
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="name">name</param>
        /// <param name="selected">selected</param>
        public OrderMicrobiologyItemPosition(int? id = default(int?), string name = default(string), bool selected = default(bool)) {
            // Values are stored as given, with no check that Name is present when Id is set.
            this.Id = id;
            this.Name = name;
            this.Selected = selected;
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
    }

}
