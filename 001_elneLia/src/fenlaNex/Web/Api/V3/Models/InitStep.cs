/*
 * Names the steps Patient, OrderData, Requests and Material with the numbers 0 to 3; the JSON form
 * is the name, not the number.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum InitStep
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Patient")]
        Patient = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"OrderData")]
        OrderData = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Requests")]
        Requests = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"Material")]
        Material = 3,
    }
}
