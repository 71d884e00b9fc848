/*
 * Three kinds, written to JSON as their EnumMember strings. KbvRestrictedEntitlement is 0, so a
 * default value is written as that kind and not as an empty marker.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for TypeEnum.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum TypeEnum
    {
        [System.Runtime.Serialization.EnumMember(Value = @"KbvRestrictedEntitlement")]
        KbvRestrictedEntitlement = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"KbvZip")]
        KbvZip = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"InsuranceIdent")]
        InsuranceIdent = 2,
    }
}
