namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// Request
    /// </summary>
    public class VeterinaryOrderEditResponseRequest
    {
        /// <summary>
        /// Initializes a new instance of the
        /// VeterinaryOrderEditResponseRequest class.
        /// </summary>
        public VeterinaryOrderEditResponseRequest() { }

        /// <summary>
        /// Initializes a new instance of the
        /// VeterinaryOrderEditResponseRequest class.
        /// </summary>
        public VeterinaryOrderEditResponseRequest(int formId = default(int), int? blockId = default(int?), int requestId = default(int))
        {
            // BlockId is nullable while FormId and RequestId are not, so only the block can be
            // absent; omitted ints become 0. There are no validation rules.
            FormId = formId;
            BlockId = blockId;
            RequestId = requestId;
        }

        [JsonProperty(PropertyName = "FormId")]
        public int FormId { get; set; }

        [JsonProperty(PropertyName = "BlockId")]
        public int? BlockId { get; set; }

        [JsonProperty(PropertyName = "RequestId")]
        public int RequestId { get; set; }
    }
}
