/*
 * Levels of app update, serialized by their EnumMember names.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for AppUpdateType.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum AppUpdateType
    {
        /// <summary>
        /// None is zero, and an unset value serializes as "None".
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"None")]
        None = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Optional")]
        Optional = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Required")]
        Required = 2,
    }
}
