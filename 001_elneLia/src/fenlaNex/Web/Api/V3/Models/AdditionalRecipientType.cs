/*
 * Kinds of additional recipient: eight members, each serialized by EnumMember text that matches
 * its name exactly, including case.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for AdditionalRecipientType.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum AdditionalRecipientType
    {
        /// <summary>
        /// Unknown is zero, the value a recipient type has before it is set.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
        Unknown = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Paper")]
        Paper = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Phone")]
        Phone = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"Fax")]
        Fax = 3,

        /// <summary>
        /// The JSON text is "EMail" with a capital M, and StringEnumConverter writes it in exactly
        /// this form.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"EMail")]
        EMail = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"RDT")]
        RDT = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"TourPost")]
        TourPost = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"KVConnect")]
        KVConnect = 7,
    }
}
