namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// A doctor offered for selection. Its Identifier is what goes into
    /// OrderPrepareRequest.DoctorIdentifier.
    /// </summary>
    public class OrderPrepareSelectionDoctor
    {
        /// <summary>
        /// Initializes a new instance of the OrderPrepareSelectionDoctor
        /// class.
        /// </summary>
        public OrderPrepareSelectionDoctor()
        {
        }

        /// <summary>
        /// Initializes a new instance of the OrderPrepareSelectionDoctor
        /// class.
        /// </summary>
        public OrderPrepareSelectionDoctor(string identifier, string name, OrderPrepareResponseItemAttribute attributes)
        {
            // The constructor requires all three arguments but does not check them for null; that
            // happens only in Validate.
            Identifier = identifier;
            Name = name;
            Attributes = attributes;
        }

        /// <summary>
        /// Gets or sets unique identifier, use as DoctorIdentifier for
        /// order/prepare request (either arrival patient or arrival
        /// order).
        /// </summary>
        [JsonProperty(PropertyName = "Identifier")]
        public string Identifier { get; set; }

        /// <summary>
        /// Gets or sets name of the doctor.
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets assigned attributes.
        /// </summary>
        [JsonProperty(PropertyName = "Attributes")]
        public OrderPrepareResponseItemAttribute Attributes { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Identifier is checked before Name, so when both are null the exception names
            // Identifier. Empty strings pass both checks.
            if (Identifier == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Identifier");
            }
            if (Name == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Name");
            }
        }
    }
}
