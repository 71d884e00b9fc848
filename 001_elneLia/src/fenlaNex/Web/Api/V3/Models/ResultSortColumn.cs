/*
 * Sort columns for results, serialized by name through StringEnumConverter.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for ResultSortColumn.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum ResultSortColumn
    {
        /// <summary>
        /// None is zero, so an unset sort column serializes as "None".
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"None")]
        None = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"ReportDate")]
        ReportDate = 1,

        /// <summary>
        /// The JSON text is "LabNo", exactly as written.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"LabNo")]
        LabNo = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"Patient")]
        Patient = 3,
    }
}
