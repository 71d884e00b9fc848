/*
 * Reasons that can go with an order notification, written to JSON as their EnumMember strings by
 * StringEnumConverter rather than as integers.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines values for SendOrderNotificationReason.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum SendOrderNotificationReason
    {
        /// <summary>
        /// Unknown is 0, so a reason field left at its default is written as "Unknown". The three
        /// Print…BeforeFinalized members sit together as 3 to 5, between ApproveAndSend and Cancel.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
        Unknown = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Save")]
        Save = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"ApproveAndSend")]
        ApproveAndSend = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"PrintAllBeforeFinalized")]
        PrintAllBeforeFinalized = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"PrintReceiptsBeforeFinalized")]
        PrintReceiptsBeforeFinalized = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"PrintLabelsBeforeFinalized")]
        PrintLabelsBeforeFinalized = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"Cancel")]
        Cancel = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"SubsequentRequest")]
        SubsequentRequest = 7,
    }
}
