/*
 * Maps AccountType values to and from their wire strings, each of which is the member's own name.
 * The nullable overload hands non-null values to the plain overload, and ParseAccountType reverses
 * it, so PanelPatient becomes "PanelPatient" and parses back to PanelPatient.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;

    /// <summary>
    /// The account type is used for defining the receiver role that is defined by the
    /// user when adding a new recipient/account for veterinary order preparation.
    /// </summary>
    internal static class AccountTypeEnumExtension
    {
        internal static string ToSerializedValue(this AccountType? value)
        {
            // Null passes through as null, so .Value is read only when a value exists.
            return value == null ? (string)null : value.Value.ToSerializedValue();
        }

        internal static string ToSerializedValue(this AccountType value)
        {
            switch( value )
            {
                case AccountType.Unknown:
                    return "Unknown";
                case AccountType.PanelPatient:
                    return "PanelPatient";
                case AccountType.PrivatePatient:
                    return "PrivatePatient";
                case AccountType.OtherInvoiceRecipient:
                    return "OtherInvoiceRecipient";
                case AccountType.Sender:
                    return "Sender";
            }
            // Reached by any value not in the five cases, such as a cast integer, which yields
            // null rather than an exception.
            return null;
        }

        internal static AccountType? ParseAccountType(this string value)
        {
            // Matching is exact and case-sensitive: "sender" or a null string falls through to
            // null.
            switch( value )
            {
                case "Unknown":
                    return AccountType.Unknown;
                case "PanelPatient":
                    return AccountType.PanelPatient;
                case "PrivatePatient":
                    return AccountType.PrivatePatient;
                case "OtherInvoiceRecipient":
                    return AccountType.OtherInvoiceRecipient;
                case "Sender":
                    return AccountType.Sender;
            }
            return null;
        }
    }
}
