/*
 * Names a fee regulation by its code, and the codes are sent in JSON exactly as written, for
 * instance "GOAE96" and "GOAE88" as two separate values.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum FeeRegulations
    {
        /// <summary>
        /// Unknown is 0, the value left in any field of this type that nobody set.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
        Unknown = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"BMAE")]
        BMAE = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"EGO")]
        EGO = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"GOAE96")]
        GOAE96 = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"BG")]
        BG = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"GOAE88")]
        GOAE88 = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"HZV")]
        HZV = 6,
    }
}
