/*
 * Usage values for a request document, serialized by name through StringEnumConverter.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for RequestDocumentUsage.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum RequestDocumentUsage
    {
        /// <summary>
        /// Undefined, not Unknown, is the zero value here, so an unset usage serializes as
        /// "Undefined".
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Undefined")]
        Undefined = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"ForPrinting")]
        ForPrinting = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"ForExternal")]
        ForExternal = 2,
    }
}
