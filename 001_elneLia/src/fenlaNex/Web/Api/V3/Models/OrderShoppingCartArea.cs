/*
 * One area of the shopping cart response: a named area tied to a LaboratoryId, a SenderId and an
 * OrderId. It holds OrderShoppingCartSection objects, which in turn hold groups and then items.
 */
using System.Collections.Generic;

namespace fenlaNex.Web.Api.V3.Models
{
    public class OrderShoppingCartArea
    {
        public OrderShoppingCartArea()
        {
        }

        /// <summary>
        /// All ids default to 0 and Sections to null, so code reading Sections must handle null as
        /// well as an empty list.
        /// </summary>
        public OrderShoppingCartArea(string name = null, int laboratoryId = 0, int senderId = 0, int orderId = 0, IList<OrderShoppingCartSection> sections = null)
        {
            this.Name = name;
            this.LaboratoryId = laboratoryId;
            this.SenderId = senderId;
            this.OrderId = orderId;
            this.Sections = sections;
        }
        #nullable disable
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Name")]
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// The three ids are plain ints, not nullable, so an absent id is indistinguishable from 0.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="LaboratoryId")]
        public int LaboratoryId
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="SenderId")]
        public int SenderId
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="OrderId")]
        public int OrderId
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Sections")]
        public IList<OrderShoppingCartSection> Sections
        {
            get;
            set;
        }
        #nullable restore
    }
}
