/*
 * Order states: eight members numbered 0 to 7, serialized as their EnumMember names by
 * StringEnumConverter.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for CurrentOrderStatus.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum CurrentOrderStatus
    {
        /// <summary>
        /// Unknown is zero, so a status that was never assigned serializes as "Unknown" rather than
        /// "New".
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
        Unknown = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"New")]
        New = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Open")]
        Open = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"Approved")]
        Approved = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"Sent")]
        Sent = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"Done")]
        Done = 5,

        /// <summary>
        /// The numbers are explicit, so adding a member between two lines would not renumber
        /// Cancelled or Archived.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Cancelled")]
        Cancelled = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"Archived")]
        Archived = 7,
    }
}
