/*
 * Grades news as Normal or High; Normal is 0, so news without an importance counts as Normal.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum NewsImportance
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Normal")]
        Normal = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"High")]
        High = 1,
    }
}
