namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Contains Information about a sender
    /// </summary>
    public partial class ClientSenderInfo
    {
        /// <summary>
        /// Initializes a new instance of the ClientSenderInfo class.
        /// </summary>
        public ClientSenderInfo()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the ClientSenderInfo class.
        /// </summary>
        /// <param name="id">ID of the sender</param>
        /// <param name="laboratoryId">ID of the laboratory that is maintained by
        /// this sender</param>
        /// <param name="deleted">Deletion state of the sender</param>
        public ClientSenderInfo(int id = default(int), int laboratoryId = default(int), bool usesOrderEntry = default(bool), bool deleted = default(bool))
        {
            // Every field defaults to 0 or false, so a missing Deleted flag reads as not deleted.
            Id = id;
            LaboratoryId = laboratoryId;
            UsesOrderEntry = usesOrderEntry;
            // Deleted is a flag and does not remove the entry from any list holding it.
            Deleted = deleted;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        /// <summary>
        /// Gets or sets iD of the sender
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets iD of the laboratory that is maintained by this sender
        /// </summary>
        [JsonProperty(PropertyName = "LaboratoryId")]
        public int LaboratoryId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if orderentry is enabled for the
        /// sender -&gt; not part of API v3 but added
        /// </summary>
        [JsonProperty(PropertyName = "UsesOrderEntry")]
        public bool UsesOrderEntry { get; set; }

        /// <summary>
        /// Gets or sets deletion state of the sender
        /// </summary>
        [JsonProperty(PropertyName = "Deleted")]
        public bool Deleted { get; set; }
    }
}
