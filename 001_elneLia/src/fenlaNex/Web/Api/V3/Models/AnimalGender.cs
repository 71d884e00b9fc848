/*
 * Three gender values serialized as their names, with Unknown as the zero default.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for AnimalGender.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum AnimalGender
    {
        /// <summary>
        /// An unset gender is therefore Unknown, not Female.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
        Unknown = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Female")]
        Female = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Male")]
        Male = 2,
    }
}
