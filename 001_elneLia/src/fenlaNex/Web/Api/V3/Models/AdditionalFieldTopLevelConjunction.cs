/*
 * Two conjunction values, serialized by name. Or is zero, so an unset value is Or, not And.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for AdditionalFieldTopLevelConjunction.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum AdditionalFieldTopLevelConjunction
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Or")]
        Or = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"And")]
        And = 1,
    }
}
