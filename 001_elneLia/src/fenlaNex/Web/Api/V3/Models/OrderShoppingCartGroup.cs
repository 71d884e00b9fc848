/*
 * Named group inside an OrderShoppingCartSection, holding the OrderShoppingCartItem list shown
 * under that name.
 */
using System.Collections.Generic;

namespace fenlaNex.Web.Api.V3.Models
{
    public class OrderShoppingCartGroup
    {
        public OrderShoppingCartGroup()
        {
        }

        public OrderShoppingCartGroup(string name = null, IList<OrderShoppingCartItem> items = null)
        {
            this.Name = name;
            this.Items = items;
        }
        #nullable disable
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Name")]
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// The list passed in is stored as is, not copied, and stays null when omitted.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Items")]
        public IList<OrderShoppingCartItem> Items
        {
            get;
            set;
        }
        #nullable restore
    }
}
