namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary> The data to send a message to a laboratory. </summary>
    public class LaboratorySendMessageRequest
    {
        /// <summary> Initializes a new instance of the <see cref="LaboratorySendMessageRequest"/> class. </summary>
        public LaboratorySendMessageRequest()
        {
        }

        /// <summary> Initializes a new instance of the <see cref="LaboratorySendMessageRequest"/> class. </summary>
        /// <param name="resultId">  </param>
        /// <param name="senderId">  </param>
        /// <param name="message">  </param>
        /// <param name="name">  </param>
        /// <param name="eMail">  </param>
        /// <param name="phone">  </param>
        /// <param name="topicId">  </param>
        public LaboratorySendMessageRequest(int? resultId = default(int?), int? senderId = default(int?), string message = default(string), string name = default(string), string eMail = default(string), string phone = default(string), int? topicId = default(int?))
        {
            // All fields are optional and stored as given; ResultId, SenderId and TopicId are
            // nullable, so omitted ids serialize as null, not 0.
            ResultId = resultId;
            SenderId = senderId;
            // Message, Name, EMail and Phone are copied without trimming or format checks.
            Message = message;
            Name = name;
            EMail = eMail;
            Phone = phone;
            TopicId = topicId;
        }

        /// <summary> Gets or sets the <see cref="ResultId"/>. </summary>
        [JsonProperty(PropertyName = "ResultId")]
        public int? ResultId { get; set; }

        /// <summary> Gets or sets the <see cref="SenderId"/>. </summary>
        [JsonProperty(PropertyName = "SenderId")]
        public int? SenderId { get; set; }

        /// <summary> Gets or sets the <see cref="Message"/>. </summary>
        [JsonProperty(PropertyName = "Message")]
        public string Message { get; set; }

        /// <summary> Gets or sets the <see cref="Name"/>. </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        /// <summary> Gets or sets the <see cref="EMail"/>. </summary>
        [JsonProperty(PropertyName = "EMail")]
        public string EMail { get; set; }

        /// <summary> Gets or sets the <see cref="Phone"/>. </summary>
        [JsonProperty(PropertyName = "Phone")]
        public string Phone { get; set; }

        /// <summary> Gets or sets the <see cref="TopicId"/>. </summary>
        [JsonProperty(PropertyName = "TopicId")]
        public int? TopicId { get; set; }
    }
}
