namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Represents an option element in a collection of option elements.
    /// </summary>
    public class SelectListItem
    {
        /// <summary>
        /// Initializes a new instance of the SelectListItem class.
        /// </summary>
        public SelectListItem() { }

        /// <summary>
        /// Initializes a new instance of the SelectListItem class.
        /// </summary>
        public SelectListItem(bool disabled = default(bool), SelectListGroup group = default(SelectListGroup), bool selected = default(bool), string text = default(string), string value = default(string))
        {
            // Group is a shared reference, not a copy. Items built with the same SelectListGroup
            // instance see each other's changes to it.
            Disabled = disabled;
            Group = group;
            // Selected and Disabled are independent flags. Nothing here stops an item from being
            // both selected and disabled.
            Selected = selected;
            Text = text;
            Value = value;
        }

        /// <summary>
        /// Gets or sets a value that indicates whether this list item is
        /// disabled.
        /// </summary>
        [JsonProperty(PropertyName = "Disabled")]
        public bool Disabled { get; set; }

        /// <summary>
        /// Gets or sets the group that this list item belongs to.
        /// </summary>
        [JsonProperty(PropertyName = "Group")]
        public SelectListGroup Group { get; set; }

        /// <summary>
        /// Gets or sets a value that indicates whether this list item is
        /// selected.
        /// </summary>
        [JsonProperty(PropertyName = "Selected")]
        public bool Selected { get; set; }

        /// <summary>
        /// Gets or sets the text of the list item to display.
        /// </summary>
        [JsonProperty(PropertyName = "Text")]
        public string Text { get; set; }

        /// <summary>
        /// Gets or sets the value of the list item.
        /// </summary>
        [JsonProperty(PropertyName = "Value")]
        public string Value { get; set; }
    }
}
