namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Veterinary order request: the owner, who gets the bill, and the animals.
    /// </summary>
    public class PrepareVeterinaryOrderCollection
    {
        /// <summary>
        /// Initializes a new instance of the PrepareVeterinaryOrderCollection
        /// class.
        /// </summary>
        public PrepareVeterinaryOrderCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the PrepareVeterinaryOrderCollection
        /// class.
        /// </summary>
        public PrepareVeterinaryOrderCollection(PrepareVeterinaryOrderCustomer customer = default(PrepareVeterinaryOrderCustomer), PrepareVeterinaryOrderBilling billingBy = default(PrepareVeterinaryOrderBilling), IList<PrepareVeterinaryOrderAnimal> animals = default(IList<PrepareVeterinaryOrderAnimal>))
        {
            Customer = customer;
            // BillingBy is not nullable; left unset it is Customer, the first member.
            BillingBy = billingBy;
            Animals = animals;
        }

        /// <summary>
        /// Gets or sets tierbesitzer
        /// </summary>
        [JsonProperty(PropertyName = "Customer")]
        public PrepareVeterinaryOrderCustomer Customer { get; set; }

        /// <summary>
        /// Gets or sets rechnungsempfänger
        /// </summary>
        [JsonProperty(PropertyName = "BillingBy")]
        public PrepareVeterinaryOrderBilling BillingBy { get; set; }

        /// <summary>
        /// Gets or sets tierinformationen
        /// </summary>
        [JsonProperty(PropertyName = "Animals")]
        public IList<PrepareVeterinaryOrderAnimal> Animals { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // A null Customer is allowed here and is not checked further.
            if (Customer != null)
            {
                Customer.Validate();
            }
            // Each animal that is present must pass its own required-field checks. A null Animals
            // list and null entries are skipped.
            if (Animals != null)
            {
                foreach (var element in Animals)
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
