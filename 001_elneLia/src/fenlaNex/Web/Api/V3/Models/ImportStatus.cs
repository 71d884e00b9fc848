/*
 * Says how far an import got: NotImported, Partial or Complete; NotImported is 0 and so is the
 * value of an unset field.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum ImportStatus
    {
        [System.Runtime.Serialization.EnumMember(Value = @"NotImported")]
        NotImported = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Partial")]
        Partial = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Complete")]
        Complete = 2,
    }
}
