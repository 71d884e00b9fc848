/*
 * One entry of OrderStateResponse, combining a CurrentOrderStatus, an order id and the
 * OrderStateLaboratoryOrder list for that order.
 */
using System.Collections.Generic;

namespace fenlaNex.Web.Api.V3.Models
{
    public class OrderStateResponseItem
    {
        public OrderStateResponseItem()
        {
        }

        /// <summary>
        /// currentStatus defaults to CurrentOrderStatus.Unknown only through this constructor.
        /// </summary>
        public OrderStateResponseItem(CurrentOrderStatus currentStatus = CurrentOrderStatus.Unknown, string orderId = null, IList<OrderStateLaboratoryOrder> laboratoryOrders = null)
        {
            this.CurrentStatus = currentStatus;
            this.OrderId = orderId;
            this.LaboratoryOrders = laboratoryOrders;
        }
        #nullable disable
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="CurrentStatus")]
        public CurrentOrderStatus CurrentStatus
        {
            get;
            set;
        }

        /// <summary>
        /// OrderId is a string here, while OrderRequestInfo.OrderId and OrderSummaryOrder.Id are
        /// ints, so matching them requires a conversion.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="OrderId")]
        public string OrderId
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="LaboratoryOrders")]
        public IList<OrderStateLaboratoryOrder> LaboratoryOrders
        {
            get;
            set;
        }
        #nullable restore
    }
}
