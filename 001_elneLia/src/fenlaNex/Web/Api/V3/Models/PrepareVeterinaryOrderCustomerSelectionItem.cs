namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Kunden, für die es den Wert Name wiederholt gibt.
    /// </summary>
    public class PrepareVeterinaryOrderCustomerSelectionItem
    {
        /// <summary>
        /// Initializes a new instance of the
        /// PrepareVeterinaryOrderCustomerSelectionItem class.
        /// </summary>
        public PrepareVeterinaryOrderCustomerSelectionItem()
        {
        }

        /// <summary>
        /// Initializes a new instance of the
        /// PrepareVeterinaryOrderCustomerSelectionItem class.
        /// </summary>
        public PrepareVeterinaryOrderCustomerSelectionItem(string identifier = default(string), string name = default(string))
        {
            // Identifier and Name have private setters; they are filled here or by Newtonsoft.Json
            // during deserialization, which can set private setters marked with JsonProperty.
            Identifier = identifier;
            // Name is kept alongside Identifier so that items sharing the same Name can still be
            // told apart.
            Name = name;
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
    }
}
