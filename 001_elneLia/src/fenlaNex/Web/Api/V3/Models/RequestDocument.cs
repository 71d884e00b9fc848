namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;

    /// <summary>
    /// Enthält die zu druckenden Dokumentdaten.
    /// </summary>
    public class RequestDocument
    {
        /// <summary>
        /// Initializes a new instance of the RequestDocument class.
        /// </summary>
        public RequestDocument()
        {
        }

        /// <summary>
        /// Initializes a new instance of the RequestDocument class.
        /// </summary>
        public RequestDocument(string id = default(string), RequestDocumentUsage usage = RequestDocumentUsage.Undefined, RequestDocumentType type = RequestDocumentType.Unknown, string documentTypeId = default(string), byte[] data = default(byte[]))
        {
            // Usage and Type default to Undefined and Unknown instead of null, since both are
            // non-nullable enums.
            Id = id;
            Usage = usage;
            Type = type;
            DocumentTypeId = documentTypeId;
            // Data is stored as given without a copy, so later changes to the caller's array show
            // up here. Newtonsoft.Json writes a byte array as a Base64 string.
            Data = data;
        }

        /// <summary>
        /// Gets or sets the Id property.
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the Usage property.
        /// </summary>
        [JsonProperty(PropertyName = "Usage")]
        public RequestDocumentUsage Usage { get; set; }

        /// <summary>
        /// Gets or sets the Type property.
        /// </summary>
        [JsonProperty(PropertyName = "Type")]
        public RequestDocumentType Type { get; set; }

        /// <summary>
        /// Gets or sets the DocumentTypeId property.
        /// </summary>
        [JsonProperty(PropertyName = "DocumentTypeId")]
        public string DocumentTypeId { get; set; }

        /// <summary>
        /// Gets or sets the Data property.
        /// </summary>
        [JsonProperty(PropertyName = "Data")]
        public byte[] Data { get; set; }
    }
}
