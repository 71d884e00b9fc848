/*
 * Result kinds: six members numbered 0 to 5, written to and read from JSON as their EnumMember
 * text.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for ResultType.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum ResultType
    {
        /// <summary>
        /// Unknown is zero, so an unset result type serializes as "Unknown".
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
        Unknown = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Endbefund")]
        Endbefund = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Teilbefund")]
        Teilbefund = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"VorlaeufigerBefund")]
        VorlaeufigerBefund = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"ArchivBefund")]
        ArchivBefund = 4,

        /// <summary>
        /// Changing a member's EnumMember value changes the JSON text for that member.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Nachforderung")]
        Nachforderung = 5,
    }
}
