namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// A sender or laboratory offered for selection. Identifier goes into
    /// OrderPrepareRequest.SenderIdentifier, and Doctors lists the doctors that can be chosen for
    /// that sender.
    /// </summary>
    public class OrderPrepareSelectionSender
    {
        /// <summary>
        /// Initializes a new instance of the OrderPrepareSelectionSender
        /// class.
        /// </summary>
        public OrderPrepareSelectionSender()
        {
        }

        /// <summary>
        /// Initializes a new instance of the OrderPrepareSelectionSender
        /// class.
        /// </summary>
        public OrderPrepareSelectionSender(string identifier, string name, OrderPrepareResponseItemAttribute attributes, IList<OrderPrepareSelectionDoctor> doctors = default(IList<OrderPrepareSelectionDoctor>))
        {
            // Doctors is optional in the constructor, unlike Identifier, Name and Attributes.
            Identifier = identifier;
            Name = name;
            Attributes = attributes;
            Doctors = doctors;
        }

        /// <summary>
        /// Gets or sets unique identifier, use as SenderIdentifier for
        /// order/prepare request.
        /// </summary>
        [JsonProperty(PropertyName = "Identifier")]
        public string Identifier { get; set; }

        /// <summary>
        /// Gets or sets name of the sender/laboratory.
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets assigned attributes.
        /// </summary>
        [JsonProperty(PropertyName = "Attributes")]
        public OrderPrepareResponseItemAttribute Attributes { get; set; }

        /// <summary>
        /// Gets or sets list of allowed doctors to select.
        /// </summary>
        [JsonProperty(PropertyName = "Doctors")]
        public IList<OrderPrepareSelectionDoctor> Doctors { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Order of checks: Identifier first, then Name, then each doctor. The first failure is
            // the one reported.
            if (Identifier == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Identifier");
            }
            if (Name == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Name");
            }
            // A sender with no doctor list is valid. Only doctors that are present get validated,
            // and null entries are skipped.
            if (Doctors != null)
            {
                foreach (var element in Doctors)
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
