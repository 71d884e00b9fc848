/*
 * Marks a form block as Normal, Profiles or AdditionalRequests, written to JSON by name; Normal is
 * 0 and the default.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum FormblockType
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Normal")]
        Normal = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Profiles")]
        Profiles = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"AdditionalRequests")]
        AdditionalRequests = 2,
    }
}
