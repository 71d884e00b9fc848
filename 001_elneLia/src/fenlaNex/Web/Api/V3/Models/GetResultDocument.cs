namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// Defines the <see cref="GetResultDocument" />.
    /// </summary>
    public class GetResultDocument
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetResultDocument"/> class.
        /// </summary>
        public GetResultDocument()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetResultDocument"/> class.
        /// </summary>
        public GetResultDocument(string id = default(string), string title = default(string), string description = default(string), System.DateTime? created = default(System.DateTime?), string extension = default(string))
        {
            // Id is a string here, while the other models use int ids, so document ids should not
            // be parsed as numbers.
            Id = id;
            Title = title;
            Description = description;
            Created = created;
            // Extension is stored as received; nothing here normalises its case or a leading dot.
            Extension = extension;
        }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "Title")]
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "Description")]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "Created")]
        public System.DateTime? Created { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "Extension")]
        public string Extension { get; set; }
    }
}
