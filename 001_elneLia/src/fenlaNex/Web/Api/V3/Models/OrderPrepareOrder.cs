namespace fenlaNex.Web.Api.V3.Models
{
    using System.Collections;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Microsoft.Rest;

    public partial class OrderPrepareOrder
    {
        /// <summary>
        /// Initializes a new instance of the OrderPrepareOrder class.
        /// </summary>
        public OrderPrepareOrder()
        {
            // This path leaves Order and Patient null, so Validate will throw until both are set.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the OrderPrepareOrder class.
        /// </summary>
        public OrderPrepareOrder(OrderPrepareOrderDetails order, OrderPrepareOrderPatient patient, IList<OrderPrepareOrderAttachment> attachments = default(IList<OrderPrepareOrderAttachment>))
        {
            // The attachment list is kept by reference and may be null.
            Order = order;
            Patient = patient;
            Attachments = attachments;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like
        /// setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "Order")]
        public OrderPrepareOrderDetails Order { get; set; }

        [JsonProperty(PropertyName = "Patient")]
        public OrderPrepareOrderPatient Patient { get; set; }

        [JsonProperty(PropertyName = "Attachments")]
        public IList<OrderPrepareOrderAttachment> Attachments { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only Patient is validated further; Order is checked for null only.
            if (Order == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Order");
            }
            if (Patient == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Patient");
            }
            // This check is always true here because of the throw above.
            if (Patient != null)
            {
                Patient.Validate();
            }
            if (Attachments != null)
            {
                // Null entries in the list are skipped rather than rejected, and the first invalid
                // attachment stops validation.
                foreach (var element in Attachments)
                {
                    if (element != null)
                    {
                        element.Validate();
                    }
                }
            }
        }
    }
}
