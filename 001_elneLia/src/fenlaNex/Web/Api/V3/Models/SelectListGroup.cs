namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Represents an optgroup HTML element and its attributes.
    /// </summary>
    public class SelectListGroup
    {
        /// <summary>
        /// Initializes a new instance of the SelectListGroup class.
        /// </summary>
        public SelectListGroup() { }

        /// <summary>
        /// Initializes a new instance of the SelectListGroup class.
        /// </summary>
        public SelectListGroup(bool disabled = default(bool), string name = default(string))
        {
            // Both values are copied unchecked. A null Name is kept and sent as is.
            Disabled = disabled;
            Name = name;
        }

        /// <summary>
        /// Gets or sets a value that indicates whether this
        /// group is disabled.
        /// </summary>
        [JsonProperty(PropertyName = "Disabled")]
        public bool Disabled { get; set; }

        /// <summary>
        /// Gets or sets the name to use for this group of options.
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }
    }
}
