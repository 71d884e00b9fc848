namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Query Parameter
    /// </summary>
    public class Parameter
    {
        /// <summary>
        /// Initializes a new instance of the Parameter class.
        /// </summary>
        public Parameter()
        {
        }

        /// <summary>
        /// Initializes a new instance of the Parameter class.
        /// </summary>
        /// <param name="name">Parameter Name, zur Zeit sind alle Namen
        /// erlaubt.</param>
        /// <param name="value">Parameter Wert. Hier wird der Wert als Type string,
        /// boolean, int übergeben. Bei einer einfachen Query immer als string.
        /// </param>
        public Parameter(string name, object value = default(object))
        {
            // Name is required by Validate; the constructor takes null without complaint, so the
            // check only happens when Validate is called.
            Name = name;
            // Value is an object and is written to JSON as whatever runtime type it holds, for
            // example a string, bool or int.
            Value = value;
        }

        /// <summary>
        /// Gets or sets parameter Name, zur Zeit sind alle Namen erlaubt.
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets parameter Wert. Hier wird der Wert als Type string,
        /// boolean, int übergeben. Bei einer einfachen Query immer als string.
        /// </summary>
        [JsonProperty(PropertyName = "Value")]
        public object Value { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Only Name is checked; a null Value passes validation.
            if (Name == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "Name");
            }
        }
    }
}
