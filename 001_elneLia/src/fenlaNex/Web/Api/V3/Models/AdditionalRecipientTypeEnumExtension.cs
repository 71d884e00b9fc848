/*
 * Converts AdditionalRecipientType values to and from their wire strings, each the member name as
 * written, including the capitals in "EMail", "RDT" and "KVConnect". The nullable overload
 * forwards to the plain one, and ParseAdditionalRecipientType reverses the mapping for the eight
 * listed members, so each one round-trips unchanged.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;

    /// <summary>
    /// The way how an additional recipient must be contacted.
    /// </summary>
    internal static class AdditionalRecipientTypeEnumExtension
    {
        internal static string ToSerializedValue(this AdditionalRecipientType? value)
        {
            // Null stays null, so .Value is read only for a present value.
            return value == null ? (string)null : value.Value.ToSerializedValue();
        }

        internal static string ToSerializedValue(this AdditionalRecipientType value)
        {
            switch( value )
            {
                case AdditionalRecipientType.Unknown:
                    return "Unknown";
                case AdditionalRecipientType.Paper:
                    return "Paper";
                case AdditionalRecipientType.Phone:
                    return "Phone";
                case AdditionalRecipientType.Fax:
                    return "Fax";
                case AdditionalRecipientType.EMail:
                    return "EMail";
                case AdditionalRecipientType.RDT:
                    return "RDT";
                case AdditionalRecipientType.TourPost:
                    return "TourPost";
                case AdditionalRecipientType.KVConnect:
                    return "KVConnect";
            }
            // Values outside the eight cases, such as a cast integer, return null; callers get no
            // exception.
            return null;
        }

        internal static AdditionalRecipientType? ParseAdditionalRecipientType(this string value)
        {
            // Matching is case-sensitive, so "Email" or "email" do not match "EMail" and return
            // null, as does a null string.
            switch( value )
            {
                case "Unknown":
                    return AdditionalRecipientType.Unknown;
                case "Paper":
                    return AdditionalRecipientType.Paper;
                case "Phone":
                    return AdditionalRecipientType.Phone;
                case "Fax":
                    return AdditionalRecipientType.Fax;
                case "EMail":
                    return AdditionalRecipientType.EMail;
                case "RDT":
                    return AdditionalRecipientType.RDT;
                case "TourPost":
                    return AdditionalRecipientType.TourPost;
                case "KVConnect":
                    return AdditionalRecipientType.KVConnect;
            }
            return null;
        }
    }
}
