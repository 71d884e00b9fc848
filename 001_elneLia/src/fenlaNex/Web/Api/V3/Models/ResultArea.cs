/*
 * Result area values, serialized by name through StringEnumConverter.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for ResultArea.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum ResultArea
    {
        /// <summary>
        /// NotArchived is zero, so a default value serializes as "NotArchived" rather than "All".
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"NotArchived")]
        NotArchived = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Archived")]
        Archived = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"All")]
        All = 2,
    }
}
