/*
 * Spacing options, written to JSON as their EnumMember strings. Standard is 0, so a field left
 * unset is written as "Standard".
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for Spacing.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum Spacing
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Standard")]
        Standard = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Medium")]
        Medium = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Narrow")]
        Narrow = 2,
    }
}
