namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Order note tied to a sender
    /// </summary>
    public class SenderOrderNote
    {
        /// <summary>
        /// Initializes a new instance of the SenderOrderNote class.
        /// </summary>
        public SenderOrderNote() { }

        /// <summary>
        /// Initializes a new instance of the SenderOrderNote class.
        /// </summary>
        /// <param name="id">Unique note identifier</param>
        /// <param name="content">Note text content</param>
        /// <param name="createdOn">Note creation time</param>
        /// <param name="createdBy">ID of the user that created the note</param>
        public SenderOrderNote(
            int id, string content = default(string), string createdOn = default(string), int? createdBy = default(int?),
            string createdByUserFullname = default(string))
        {
            // Id is the only required argument. It is a non-nullable int, so it cannot be null,
            // unlike CreatedBy.
            Id = id;
            Content = content;
            // CreatedOn is kept as a string, so its format is never parsed or checked here.
            CreatedOn = createdOn;
            CreatedBy = createdBy;
            // CreatedByUserFullname is stored independently of CreatedBy. Either may be set
            // without the other.
            CreatedByUserFullname = createdByUserFullname;
        }

        /// <summary>
        /// Gets or sets note identifier
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets note text
        /// </summary>
        [JsonProperty(PropertyName = "Content")]
        public string Content { get; set; }

        /// <summary>
        /// Gets or sets note creation time
        /// </summary>
        [JsonProperty(PropertyName = "CreatedOn")]
        public string CreatedOn { get; set; }

        /// <summary>
        /// Gets or sets identifier of the user that created the note (can be
        /// null)
        /// </summary>
        [JsonProperty(PropertyName = "CreatedBy")]
        public int? CreatedBy { get; set; }

        /// <summary>
        /// Fullname of the creating user, sent alongside the CreatedBy id.
        /// </summary>
        [JsonProperty(PropertyName = "CreatedByUserFullname")]
        public string CreatedByUserFullname { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        public virtual void Validate()
        {
        }
    }
}
