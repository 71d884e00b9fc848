/*
 * Sort order, written to JSON as its EnumMember string. None is 0, so an unset value is written as
 * "None". Descending is 1 and Ascending is 2.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for SortDirection.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum SortDirection
    {
        [System.Runtime.Serialization.EnumMember(Value = @"None")]
        None = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Descending")]
        Descending = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Ascending")]
        Ascending = 2,
    }
}
