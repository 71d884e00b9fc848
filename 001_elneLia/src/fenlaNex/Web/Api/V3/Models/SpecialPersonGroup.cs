/*
 * Special person groups, written to JSON as their EnumMember strings through StringEnumConverter.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for SpecialPersonGroup.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum SpecialPersonGroup
    {
        /// <summary>
        /// Unknown is 0, so a group field that was never assigned is written as "Unknown". The
        /// actual groups run from 1 to 5.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
        Unknown = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"SozialhilfeEmpfaenger")]
        SozialhilfeEmpfaenger = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Bvg")]
        Bvg = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"Sva")]
        Sva = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"SvaPauschal")]
        SvaPauschal = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"Asylbewerber")]
        Asylbewerber = 5,
    }
}
