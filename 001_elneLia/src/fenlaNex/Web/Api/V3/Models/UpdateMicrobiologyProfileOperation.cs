/*
 * Lists the operations that a microbiology profile update can request, written to and read from
 * JSON as their member names through the string enum converter.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for UpdateMicrobiologyProfileOperation.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum UpdateMicrobiologyProfileOperation
    {
        /// <summary>
        /// New has the value zero, the default of this enum, so an unassigned operation means New;
        /// the enum has no no-op member.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"New")]
        New = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Rename")]
        Rename = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Delete")]
        Delete = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"Overwrite")]
        Overwrite = 3,
    }
}
