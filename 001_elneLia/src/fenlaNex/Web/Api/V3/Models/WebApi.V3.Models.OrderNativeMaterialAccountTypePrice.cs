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
    /// Price of native materials for one billing type. Price and QuantityOfNativeMaterials are
    /// non-nullable, so a missing value reads as 0.
    /// </summary>
    public class OrderNativeMaterialAccountTypePrice {
        /// <summary>
        /// Initializes a new instance of the <see cref="OrderNativeMaterialAccountTypePrice" /> class.
        /// </summary>
        public OrderNativeMaterialAccountTypePrice() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="OrderNativeMaterialAccountTypePrice" /> class.
        /// </summary>
        /// <param name="accountType">accountType</param>
        /// <param name="price">price</param>
        /// <param name="quantityOfNativeMaterials">quantityOfNativeMaterials</param>
        public OrderNativeMaterialAccountTypePrice(string accountType = default(string), double price = default(double), int quantityOfNativeMaterials = default(int)) {
            // AccountType is free text and is not checked against any enum.
            this.AccountType = accountType;
            this.Price = price;
            this.QuantityOfNativeMaterials = quantityOfNativeMaterials;
        }

        /// <summary>
        /// Gets or Sets AccountType
        /// </summary>
        [JsonProperty(PropertyName = "AccountType")]
        public string AccountType { get; set; }

        /// <summary>
        /// Gets or Sets Price
        /// </summary>
        [JsonProperty(PropertyName = "Price")]
        public double Price { get; set; }

        /// <summary>
        /// Gets or Sets QuantityOfNativeMaterials
        /// </summary>
        [JsonProperty(PropertyName = "QuantityOfNativeMaterials")]
        public int QuantityOfNativeMaterials { get; set; }
    }
}
