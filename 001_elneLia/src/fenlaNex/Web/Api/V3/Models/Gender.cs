/*
 * Holds a gender value that travels in JSON as one of five strings; Unknown is 0, so an unset
 * field reads as Unknown.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum Gender
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
        Unknown = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Female")]
        Female = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Male")]
        Male = 2,

        /// <summary>
        /// Undefined and Diverse are values separate from Unknown.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Undefined")]
        Undefined = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"Diverse")]
        Diverse = 4,
    }
}
