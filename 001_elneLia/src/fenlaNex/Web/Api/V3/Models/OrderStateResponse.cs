/*
 * Outer payload of the order state response: a list of OrderStateResponseItem objects, each
 * holding a status, an order id and its laboratory orders. Items is null when not supplied.
 */
using System.Collections.Generic;

namespace fenlaNex.Web.Api.V3.Models
{
    public class OrderStateResponse
    {
        public OrderStateResponse()
        {
        }

        public OrderStateResponse(IList<OrderStateResponseItem> items = null)
        {
            this.Items = items;
        }
        #nullable disable
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Items")]
        public IList<OrderStateResponseItem> Items
        {
            get;
            set;
        }
        #nullable restore
    }
}
