/*
 * Bundles everything reported for one laboratory order inside an order state response. That covers
 * download documents, the notification reason, order and patient data, and requests in two shapes
 * (RequestInformation and OrderRequestInfo). It also holds the LaboratoryOrderInfo, attachments
 * and an investigation type string. OrderStateResponseItem holds a list of these objects. All
 * members are plain settable properties with explicit JSON keys, and nothing keeps the lists in
 * step with each other.
 */
using System.Collections.Generic;

namespace fenlaNex.Web.Api.V3.Models
{
    public class OrderStateLaboratoryOrder
    {
        public OrderStateLaboratoryOrder()
        {
        }

        /// <summary>
        /// Every argument is optional, and NotificationReason defaults to
        /// SendOrderNotificationReason.Unknown only through this constructor. List arguments are
        /// stored by reference, not copied.
        /// </summary>
        public OrderStateLaboratoryOrder(IList<OrderStateLaboratoryOrderDocuments> documents = null, SendOrderNotificationReason notificationReason = SendOrderNotificationReason.Unknown, OrderInformation order = null, ReceiveOrderNotificationOrder orderInfo = null, PatientInformation patient = null, IList<RequestInformation> requests = null, LaboratoryOrderInfo laboratoryOrder = null, IList<OrderRequestInfo> orderRequests = null, IList<OrderAttachment> attachments = null, string investigationType = null)
        {
            this.Documents = documents;
            this.NotificationReason = notificationReason;
            this.Order = order;
            this.OrderInfo = orderInfo;
            this.Patient = patient;
            this.Requests = requests;
            this.LaboratoryOrder = laboratoryOrder;
            this.OrderRequests = orderRequests;
            this.Attachments = attachments;
            this.InvestigationType = investigationType;
        }
        #nullable disable
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Documents")]
        public IList<OrderStateLaboratoryOrderDocuments> Documents
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="NotificationReason")]
        public SendOrderNotificationReason NotificationReason
        {
            get;
            set;
        }

        /// <summary>
        /// Order and OrderInfo hold two different types, OrderInformation and
        /// ReceiveOrderNotificationOrder, and are set independently, so either may be null while
        /// the other is set.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Order")]
        public OrderInformation Order
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="OrderInfo")]
        public ReceiveOrderNotificationOrder OrderInfo
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Patient")]
        public PatientInformation Patient
        {
            get;
            set;
        }

        /// <summary>
        /// Requests and OrderRequests are separate lists of different element types, and this class
        /// does not require them to match in length or order.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Requests")]
        public IList<RequestInformation> Requests
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="LaboratoryOrder")]
        public LaboratoryOrderInfo LaboratoryOrder
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="OrderRequests")]
        public IList<OrderRequestInfo> OrderRequests
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Attachments")]
        public IList<OrderAttachment> Attachments
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="InvestigationType")]
        public string InvestigationType
        {
            get;
            set;
        }
        #nullable restore
    }
}
