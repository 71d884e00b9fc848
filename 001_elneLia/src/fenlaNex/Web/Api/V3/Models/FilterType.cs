/*
 * Lists the comparisons a filter can ask for, each sent in JSON by name. Equals is 0, so an unset
 * filter type means an Equals comparison.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum FilterType
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Equals")]
        Equals = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Contains")]
        Contains = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"StartsWith")]
        StartsWith = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"EndsWith")]
        EndsWith = 3,

        /// <summary>
        /// The last four values form strict and OrEquals pairs: GreaterThan 4 pairs with
        /// GreaterThanOrEquals 6, and LessThan 5 pairs with LessThanOrEquals 7.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"GreaterThan")]
        GreaterThan = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"LessThan")]
        LessThan = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"GreaterThanOrEquals")]
        GreaterThanOrEquals = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"LessThanOrEquals")]
        LessThanOrEquals = 7,
    }
}
