/*
 * Flags an item in an order preparation response as Preselected or not; None, at 0, means no flag.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum OrderPrepareResponseItemAttribute
    {
        [System.Runtime.Serialization.EnumMember(Value = @"None")]
        None = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Preselected")]
        Preselected = 1,
    }
}
