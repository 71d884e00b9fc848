namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// List of senders or laboratories the user may choose from. Each sender carries its own
    /// doctors.
    /// </summary>
    public class OrderPrepareSelectionResponse
    {
        /// <summary>
        /// Initializes a new instance of the
        /// OrderPrepareSelectionResponse class.
        /// </summary>
        public OrderPrepareSelectionResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// OrderPrepareSelectionResponse class.
        /// </summary>
        public OrderPrepareSelectionResponse(IList<OrderPrepareSelectionSender> senders)
        {
            // The list is stored as given; a null list is only rejected when Validate is called.
            Senders = senders;
        }

        /// <summary>
        /// Gets list of allowed senders/laboratories to select.
        /// </summary>
        [JsonProperty(PropertyName = "Senders")]
        public IList<OrderPrepareSelectionSender> Senders { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // A null list is invalid, but an empty list passes, meaning there is nothing to
            // select.
            if (Senders == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Senders");
            }
            if (Senders != null)
            {
                // Checks stop at the first invalid sender, and each sender check also covers its
                // doctors.
                foreach (var element in Senders)
                {
                    // Null entries are skipped without error.
                    if (element != null)
                    {
                        element.Validate();
                    }
                }
            }
        }
    }
}
