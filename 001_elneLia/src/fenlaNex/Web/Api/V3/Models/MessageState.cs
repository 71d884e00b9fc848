/*
 * Marks a message as Open, Processed or Done, numbered 0 to 2; an unset state reads as Open.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum MessageState
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Open")]
        Open = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Processed")]
        Processed = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Done")]
        Done = 2,
    }
}
