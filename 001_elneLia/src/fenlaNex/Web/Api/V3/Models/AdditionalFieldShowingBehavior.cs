/*
 * Ways an additional field can be shown, serialized as their EnumMember text by
 * StringEnumConverter.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for AdditionalFieldShowingBehavior.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum AdditionalFieldShowingBehavior
    {
        /// <summary>
        /// ShowAlways is zero and is therefore the default.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"ShowAlways")]
        ShowAlways = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"ShowConditionally")]
        ShowConditionally = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"HideConditionally")]
        HideConditionally = 2,
    }
}
