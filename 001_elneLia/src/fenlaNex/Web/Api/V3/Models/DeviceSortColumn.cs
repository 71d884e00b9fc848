/*
 * Sort columns for devices, serialized by name.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for DeviceSortColumn.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum DeviceSortColumn
    {
        /// <summary>
        /// None is zero, so an unset sort column serializes as "None".
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"None")]
        None = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"LastUsageDate")]
        LastUsageDate = 1,
    }
}
