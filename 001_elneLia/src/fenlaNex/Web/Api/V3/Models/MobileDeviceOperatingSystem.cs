/*
 * Names a mobile device platform, Ios, Android or Windows, as a JSON string; Unknown is 0 and
 * covers a field that was never set.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum MobileDeviceOperatingSystem
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
        Unknown = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Ios")]
        Ios = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Android")]
        Android = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"Windows")]
        Windows = 3,
    }
}
