/*
 * Ranks an order as Normal, Important or VeryImportant, 1 to 3, with Unknown at 0 for an order
 * whose state was never set.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum OrderState
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
        Unknown = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Normal")]
        Normal = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Important")]
        Important = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"VeryImportant")]
        VeryImportant = 3,
    }
}
