/*
 * Top of the shopping cart payload: a list of OrderShoppingCartArea objects, each holding
 * sections, then groups, then items. Areas is null, not empty, when the object is built without
 * arguments.
 */
using System.Collections.Generic;

namespace fenlaNex.Web.Api.V3.Models
{
    public class OrderShoppingCartResponse
    {
        public OrderShoppingCartResponse()
        {
        }

        public OrderShoppingCartResponse(IList<OrderShoppingCartArea> areas = null)
        {
            this.Areas = areas;
        }
        #nullable disable
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Areas")]
        public IList<OrderShoppingCartArea> Areas
        {
            get;
            set;
        }
        #nullable restore
    }
}
