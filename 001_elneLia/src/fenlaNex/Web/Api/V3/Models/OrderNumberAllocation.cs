/*
 * Says whether order numbers are given per form or one for all forms; the 0 member Unkown is
 * written in JSON exactly as "Unkown".
 */
namespace fenlaNex.Web.Api.V3.Models
{
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum OrderNumberAllocation
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Unkown")]
        Unkown = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"PerForm")]
        PerForm = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"OneForAllForms")]
        OneForAllForms = 2,
    }
}
