namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// Freetext
    /// </summary>
    public class VeterinaryOrderEditResponseFreetext
    {
        /// <summary>
        /// Initializes a new instance of the
        /// VeterinaryOrderEditResponseFreetext class.
        /// </summary>
        public VeterinaryOrderEditResponseFreetext() { }

        /// <summary>
        /// Initializes a new instance of the
        /// VeterinaryOrderEditResponseFreetext class.
        /// </summary>
        public VeterinaryOrderEditResponseFreetext(int formId = default(int), string freetext = default(string))
        {
            // A free text is tied to its form only through FormId. An omitted id becomes 0, and
            // nothing here checks the text's length or checks for null.
            FormId = formId;
            Freetext = freetext;
        }

        [JsonProperty(PropertyName = "FormId")]
        public int FormId { get; set; }

        [JsonProperty(PropertyName = "Freetext")]
        public string Freetext { get; set; }
    }
}
