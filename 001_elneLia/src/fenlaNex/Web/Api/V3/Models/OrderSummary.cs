/*
 * Summary object keyed by a Guid string. It holds the doctor and sender, three bool state flags, a
 * free-text Status and a list of OrderSummaryOrder entries. OrderSummaryResponse wraps it together
 * with URL strings.
 */
using System.Collections.Generic;

namespace fenlaNex.Web.Api.V3.Models
{
    public class OrderSummary
    {
        public OrderSummary()
        {
        }

        public OrderSummary(string guid = null, OrderSummaryDoctor doctor = null, OrderSummarySender sender = null, bool editable = false, bool isCanceled = false, bool isApproved = false, IList<OrderSummaryOrder> orders = null, string status = null)
        {
            this.Guid = guid;
            this.Doctor = doctor;
            this.Sender = sender;
            this.Editable = editable;
            this.IsCanceled = isCanceled;
            this.IsApproved = isApproved;
            this.Orders = orders;
            this.Status = status;
        }
        #nullable disable
        /// <summary>
        /// Kept as a string, not System.Guid, so its format is not checked during deserialization.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Guid")]
        public string Guid
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Doctor")]
        public OrderSummaryDoctor Doctor
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Sender")]
        public OrderSummarySender Sender
        {
            get;
            set;
        }

        /// <summary>
        /// Editable, IsCanceled and IsApproved are independent bools. This class does not stop, for
        /// example, IsCanceled and IsApproved from both being true.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Editable")]
        public bool Editable
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="IsCanceled")]
        public bool IsCanceled
        {
            get;
            set;
        }

        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="IsApproved")]
        public bool IsApproved
        {
            get;
            set;
        }

        /// <summary>
        /// Each OrderSummaryOrder holds only an Id and an optional PatientId.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Orders")]
        public IList<OrderSummaryOrder> Orders
        {
            get;
            set;
        }

        /// <summary>
        /// A free string beside the three flags; nothing here keeps Status consistent with them.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Status")]
        public string Status
        {
            get;
            set;
        }
        #nullable restore
    }
}
