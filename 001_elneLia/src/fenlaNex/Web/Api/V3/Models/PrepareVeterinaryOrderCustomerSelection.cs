namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Element der Auswahlliste für die Name2 des Auftraggebers.
    /// </summary>
    public class PrepareVeterinaryOrderCustomerSelection
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PrepareVeterinaryOrderCustomerSelection class.
        /// </summary>
        public PrepareVeterinaryOrderCustomerSelection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PrepareVeterinaryOrderCustomerSelection class.
        /// </summary>
        public PrepareVeterinaryOrderCustomerSelection(string identifier = default(string), string name = default(string), IList<PrepareVeterinaryOrderCustomerSelectionItem> customers = default(IList<PrepareVeterinaryOrderCustomerSelectionItem>))
        {
            // Identifier and Name have private setters, so after construction they change only
            // through this constructor or JSON deserialization.
            Identifier = identifier;
            Name = name;
            // Customers is stored as passed; a null list stays null, so callers must check before
            // iterating.
            Customers = customers;
        }

        /// <summary>
        /// Gets eindeutiger Identifikator (Externe Kundennummer,
        /// Organisationseinheit, Substantiv u.ä.).
        /// </summary>
        [JsonProperty(PropertyName = "Identifier")]
        public string Identifier { get; private set; }

        /// <summary>
        /// Gets bezeichnung (Name der Kunden, die unter dieser externen
        /// Kundennummer angelegt sind).
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; private set; }

        /// <summary>
        /// Gets or sets kunden, für die es den Wert Name wiederholt gibt.
        /// </summary>
        [JsonProperty(PropertyName = "Customers")]
        public IList<PrepareVeterinaryOrderCustomerSelectionItem> Customers { get; set; }
    }
}
