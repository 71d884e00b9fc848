/*
 * Codes a settlement section of an insurance provider: Primary, a run of short codes from SVA to
 * AS, and Abortions at 10. Each is written in JSON exactly as its member name.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum InsuranceProviderSettlementSection
    {
        /// <summary>
        /// Unknown is 0 and is what an unset section holds; Primary at 1 is the first section after
        /// it.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
        Unknown = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Primary")]
        Primary = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"SVA")]
        SVA = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"BVG")]
        BVG = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"BEG")]
        BEG = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"GG")]
        GG = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"RHS")]
        RHS = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"SHT")]
        SHT = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"BVFG")]
        BVFG = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"AS")]
        AS = 9,

        [System.Runtime.Serialization.EnumMember(Value = @"Abortions")]
        Abortions = 10,
    }
}
