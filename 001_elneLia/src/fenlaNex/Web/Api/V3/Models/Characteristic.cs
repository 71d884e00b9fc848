namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Characteristic of the order method that was used to enter the order
    /// (specific for example for ESI)
    /// </summary>
    public partial class Characteristic
    {
        /// <summary>
        /// Initializes a new instance of the Characteristic class.
        /// </summary>
        public Characteristic()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the Characteristic class.
        /// </summary>
        /// <param name="name">Name of characteristic</param>
        /// <param name="value">Value of the characteristic</param>
        public Characteristic(string name, string value = default(string))
        {
            // Value may stay null, and only Name is required by Validate.
            Name = name;
            Value = value;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets name of characteristic
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets value of the characteristic
        /// </summary>
        [JsonProperty(PropertyName = "Value")]
        public string Value { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only Name is checked. Value may be null.
            if (Name == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Name");
            }
        }
    }
}
