/*
 * Names the action requested on an order: saving, approving and sending, cancelling, the print
 * variants, deleting with a redirect, and restoring. Each value crosses JSON as its name. Save is
 * 0, so an action field left unset asks for Save.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum OrderAction
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Save")]
        Save = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"SaveAndStay")]
        SaveAndStay = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"ApproveAndSend")]
        ApproveAndSend = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"Cancel")]
        Cancel = 3,

        /// <summary>
        /// The four values from 4 to 7 differ only in their middle word: nothing, Receipts, Labels
        /// or All before Finalized.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"PrintBeforeFinalized")]
        PrintBeforeFinalized = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"PrintReceiptsBeforeFinalized")]
        PrintReceiptsBeforeFinalized = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"PrintLabelsBeforeFinalized")]
        PrintLabelsBeforeFinalized = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"PrintAllBeforeFinalized")]
        PrintAllBeforeFinalized = 7,

        /// <summary>
        /// PrintOffer and PrintOfferDirect are separate values, 8 and 9.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"PrintOffer")]
        PrintOffer = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"PrintOfferDirect")]
        PrintOfferDirect = 9,

        [System.Runtime.Serialization.EnumMember(Value = @"DeleteAndRedirectToExistingOrder")]
        DeleteAndRedirectToExistingOrder = 10,

        [System.Runtime.Serialization.EnumMember(Value = @"Restore")]
        Restore = 11,
    }
}
