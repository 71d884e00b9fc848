/*
 * Two severity states, written to JSON as strings. Warning is 0, so an unset field reads as a
 * warning and not as an error.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for StateEnum.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum StateEnum
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Warning")]
        Warning = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Error")]
        Error = 1,
    }
}
