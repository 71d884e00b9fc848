/*
 * Kinds of request document, serialized as their EnumMember text.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for RequestDocumentType.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum RequestDocumentType
    {
        /// <summary>
        /// Unknown is zero and is the value of an unset document type.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
        Unknown = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Formular")]
        Formular = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Label")]
        Label = 2,
    }
}
