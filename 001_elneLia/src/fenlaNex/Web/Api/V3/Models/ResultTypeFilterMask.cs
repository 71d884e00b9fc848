/*
 * Lists the result kinds a caller can choose between. Through Newtonsoft's StringEnumConverter,
 * each member is written to JSON as the string in its EnumMember attribute rather than as its
 * number.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for ResultTypeFilterMask.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum ResultTypeFilterMask
    {
        /// <summary>
        /// None is 0, which is the default of an unset field. The values run from 0 to 8 without
        /// gaps and are not powers of two, so OR-ing two members gives another member: FinalResult
        /// | PartialResult is 3, which is ArchiveResult.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"None")]
        None = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"FinalResult")]
        FinalResult = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"PartialResult")]
        PartialResult = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"ArchiveResult")]
        ArchiveResult = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"PreliminaryResult")]
        PreliminaryResult = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"SubsequentRequest")]
        SubsequentRequest = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"SpecialistResult")]
        SpecialistResult = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"CollaborativeLaboratoryResult")]
        CollaborativeLaboratoryResult = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"MicrobiologyResult")]
        MicrobiologyResult = 8,
    }
}
