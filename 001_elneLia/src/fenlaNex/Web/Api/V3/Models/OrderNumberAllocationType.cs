/*
 * Chooses where order numbers come from: GlobalCounter, OwnCounter or Manually; GlobalCounter is 0
 * and so is the default.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum OrderNumberAllocationType
    {
        [System.Runtime.Serialization.EnumMember(Value = @"GlobalCounter")]
        GlobalCounter = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"OwnCounter")]
        OwnCounter = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Manually")]
        Manually = 2,
    }
}
