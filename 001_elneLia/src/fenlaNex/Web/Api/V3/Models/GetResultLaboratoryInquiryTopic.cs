namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary>
    /// Defines the <see cref="GetResultLaboratoryInquiryTopic" />.
    /// </summary>
    public class GetResultLaboratoryInquiryTopic
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetResultLaboratoryInquiryTopic"/> class.
        /// </summary>
        public GetResultLaboratoryInquiryTopic()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetResultLaboratoryInquiryTopic"/> class.
        /// </summary>
        public GetResultLaboratoryInquiryTopic(int id = default(int), string topic = default(string))
        {
            // Topic text may be null; nothing here requires it.
            Id = id;
            Topic = topic;
        }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets .
        /// </summary>
        [JsonProperty(PropertyName = "Topic")]
        public string Topic { get; set; }
    }
}
