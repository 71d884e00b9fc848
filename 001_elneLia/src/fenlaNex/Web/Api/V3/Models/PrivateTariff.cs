/*
 * Names a private tariff, Private, Post or KVB, carried in JSON as these strings; Unknown is 0 and
 * fills any unset field.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum PrivateTariff
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
        Unknown = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Private")]
        Private = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Post")]
        Post = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"KVB")]
        KVB = 3,
    }
}
