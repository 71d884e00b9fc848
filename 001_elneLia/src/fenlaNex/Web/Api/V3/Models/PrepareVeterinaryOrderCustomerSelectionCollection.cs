namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Auswahlliste für die Name2 des Auftraggebers.
    /// </summary>
    public class PrepareVeterinaryOrderCustomerSelectionCollection
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PrepareVeterinaryOrderCustomerSelectionCollection class.
        /// </summary>
        public PrepareVeterinaryOrderCustomerSelectionCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PrepareVeterinaryOrderCustomerSelectionCollection class.
        /// </summary>
        public PrepareVeterinaryOrderCustomerSelectionCollection(IList<PrepareVeterinaryOrderCustomerSelection> items = default(IList<PrepareVeterinaryOrderCustomerSelection>))
        {
            // Items is stored as given and may be null or empty; consumers must handle both before
            // iterating.
            Items = items;
        }

        /// <summary>
        /// Gets or sets kunden, die jeweils unter nur einer externen
        /// Kundennummer angelegt sind.
        /// </summary>
        [JsonProperty(PropertyName = "Items")]
        public IList<PrepareVeterinaryOrderCustomerSelection> Items { get; set; }
    }
}
