/*
 * Data object for one typed message on an order request, holding Type, Identifier and Content plus
 * an OrderRequestId. OrderShoppingCartRequestMessage has the same three message fields but no id.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    public class OrderRequestMessageInfo
    {
        public OrderRequestMessageInfo()
        {
        }

        /// <summary>
        /// This constructor defaults Type to OrderRequestMessageType.Info, whereas the
        /// parameterless one leaves Type at the enum's zero value, which need not be Info.
        /// </summary>
        public OrderRequestMessageInfo(OrderRequestMessageType type = OrderRequestMessageType.Info, string identifier = null, string content = null, int orderRequestId = 0)
        {
            this.Type = type;
            this.Identifier = identifier;
            this.Content = content;
            this.OrderRequestId = orderRequestId;
        }
        #nullable disable
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Type")]
        public OrderRequestMessageType Type
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Identifier")]
        public string Identifier
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Content")]
        public string Content
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="OrderRequestId")]
        public int OrderRequestId
        {
            get;
            set;
        }
        #nullable restore
    }
}
