/*
 * Codes a settlement area of an insurance provider with short strings that pass through JSON
 * unchanged, such as "KBA" or "WBAP". The codes are used as they stand, and the numbers run from 0
 * to 13 in declared order.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum InsuranceProviderSettlementArea
    {
        /// <summary>
        /// There is no Unknown member, so an unset field of this type reads as KBA.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"KBA")]
        KBA = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"DA")]
        DA = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"DS")]
        DS = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"MS")]
        MS = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"PENDEK")]
        PENDEK = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"SNDEK")]
        SNDEK = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"FZ")]
        FZ = 6,

        /// <summary>
        /// The one-letter codes D, U, R and H take the values 7 to 10.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"D")]
        D = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"U")]
        U = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"R")]
        R = 9,

        [System.Runtime.Serialization.EnumMember(Value = @"H")]
        H = 10,

        [System.Runtime.Serialization.EnumMember(Value = @"AO")]
        AO = 11,

        [System.Runtime.Serialization.EnumMember(Value = @"AOP")]
        AOP = 12,

        [System.Runtime.Serialization.EnumMember(Value = @"WBAP")]
        WBAP = 13,
    }
}
