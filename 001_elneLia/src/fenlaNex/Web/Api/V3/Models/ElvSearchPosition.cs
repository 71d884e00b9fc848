/*
 * Places an Elv search Hidden, at the Bottom or at the Top; Hidden is 0 and therefore the default
 * value.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum ElvSearchPosition
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Hidden")]
        Hidden = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Bottom")]
        Bottom = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Top")]
        Top = 2,
    }
}
