/*
 * Reports the state of an Hpm check as Pending, Success, Failed, Error or NoContracts, each sent
 * in JSON by name.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum HpmCheckState
    {
        /// <summary>
        /// Pending is 0, so a state that was never set reads as Pending.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Pending")]
        Pending = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Success")]
        Success = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Failed")]
        Failed = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"Error")]
        Error = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"NoContracts")]
        NoContracts = 4,
    }
}
