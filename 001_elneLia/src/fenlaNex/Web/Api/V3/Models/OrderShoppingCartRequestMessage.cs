/*
 * Message attached to a shopping cart item, with the same Type, Identifier and Content fields as
 * OrderRequestMessageInfo but no OrderRequestId.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    public class OrderShoppingCartRequestMessage
    {
        public OrderShoppingCartRequestMessage()
        {
        }

        /// <summary>
        /// Type defaults to Info only through this constructor; the parameterless one leaves it at
        /// the enum's zero value.
        /// </summary>
        public OrderShoppingCartRequestMessage(OrderRequestMessageType type = OrderRequestMessageType.Info, string identifier = null, string content = null)
        {
            this.Type = type;
            this.Identifier = identifier;
            this.Content = content;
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
        #nullable restore
    }
}
