/*
 * Enumerates the kinds of result exchanged by the V3 web API; Newtonsoft's string enum converter
 * writes them to JSON as strings equal to their member names instead of integers.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for TypeOfResult.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum TypeOfResult
    {
        /// <summary>
        /// Zero is the enum's default, so an unassigned result type reads as Unknown.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
        Unknown = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Specialist")]
        Specialist = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"CollaborativeLaboratory")]
        CollaborativeLaboratory = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"Microbiology")]
        Microbiology = 3,
    }
}
