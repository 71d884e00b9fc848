/*
 * Salutation choices, written to JSON as their EnumMember strings by StringEnumConverter.
 * Undefined is 0, so a field that was never set is written as "Undefined".
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for Salutation.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum Salutation
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Undefined")]
        Undefined = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Male")]
        Male = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Female")]
        Female = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"Family")]
        Family = 3,
    }
}
