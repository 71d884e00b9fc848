/*
 * Comparison operators for additional-field conditions. StringEnumConverter writes each one as its
 * EnumMember text, and that text always matches the member name.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for AdditionalFieldConditionOperators.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum AdditionalFieldConditionOperators
    {
        /// <summary>
        /// Equals is the zero value, so a condition whose operator was never set serializes as
        /// "Equals".
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Equals")]
        Equals = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"NotEqualTo")]
        NotEqualTo = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"StartsWith")]
        StartsWith = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"EndsWith")]
        EndsWith = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"Contains")]
        Contains = 4,

        /// <summary>
        /// Every number is set explicitly, so moving lines does not change any member's value.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"GreaterThan")]
        GreaterThan = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"GreaterThanOrEqualTo")]
        GreaterThanOrEqualTo = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"LessThan")]
        LessThan = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"LessThanOrEqualTo")]
        LessThanOrEqualTo = 8,
    }
}
