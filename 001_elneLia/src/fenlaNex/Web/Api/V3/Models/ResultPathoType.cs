/*
 * Levels for a result value, serialized as their EnumMember names by StringEnumConverter.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for ResultPathoType.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum ResultPathoType
    {
        /// <summary>
        /// Normal is zero and is the default.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Normal")]
        Normal = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"High")]
        High = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"VeryHigh")]
        VeryHigh = 2,

        /// <summary>
        /// Low and VeryLow are 3 and 4, so the numbers do not rise or fall with the level.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Low")]
        Low = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"VeryLow")]
        VeryLow = 4,
    }
}
