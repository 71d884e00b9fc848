/*
 * Minimal order reference inside OrderSummary.Orders: an int Id plus a PatientId that may be null.
 */
using System;

namespace fenlaNex.Web.Api.V3.Models
{
    public class OrderSummaryOrder
    {
        public OrderSummaryOrder()
        {
        }

        public OrderSummaryOrder(int id = 0, Nullable<int> patientId = null)
        {
            this.Id = id;
            this.PatientId = patientId;
        }
        #nullable disable
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="Id")]
        public int Id
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so an order without a patient id holds null rather than 0.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute(PropertyName="PatientId")]
        public Nullable<int> PatientId
        {
            get;
            set;
        }
        #nullable restore
    }
}
