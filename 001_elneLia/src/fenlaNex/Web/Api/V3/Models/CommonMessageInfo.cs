namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class CommonMessageInfo
    {
        /// <summary>
        /// Initializes a new instance of the CommonMessageInfo class.
        /// </summary>
        public CommonMessageInfo()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the CommonMessageInfo class.
        /// </summary>
        public CommonMessageInfo(string content = default(string), StateEnum state = StateEnum.Warning, TypeEnum type = TypeEnum.KbvRestrictedEntitlement)
        {
            // State defaults to Warning and Type to KbvRestrictedEntitlement when they are not
            // given.
            Content = content;
            State = state;
            Type = type;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "Content")]
        public string Content { get; set; }

        [JsonProperty(PropertyName = "State")]
        public StateEnum State { get; set; }

        /// <summary>
        /// TypeEnum and StateEnum are non-nullable, so a missing JSON field deserializes to the
        /// enum's zero value.
        /// </summary>
        [JsonProperty(PropertyName = "Type")]
        public TypeEnum Type { get; set; }
    }
}
