/*
 * Converts SendOrderNotificationReason values to and from strings, writing each listed member as
 * the exact text of its own name. The nullable overload of ToSerializedValue unwraps its value and
 * hands it to the non-nullable one. ParseSendOrderNotificationReason reverses that switch, so a
 * listed member that is serialized and parsed back yields the same member.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;

    internal static class SendOrderNotificationReasonEnumExtension
    {
        internal static string ToSerializedValue(this SendOrderNotificationReason? value)
        {
            // A null input short-circuits to null, so the cast that follows only runs on a value
            // that holds a member.
            return value == null ? null : ((SendOrderNotificationReason)value).ToSerializedValue();
        }

        internal static string ToSerializedValue(this SendOrderNotificationReason value)
        {
            // Any value not named in a case, such as an integer cast to the enum that matches none
            // of these members, falls through to the null return below.
            switch (value)
            {
                case SendOrderNotificationReason.Unknown:
                    return "Unknown";
                case SendOrderNotificationReason.Save:
                    return "Save";
                case SendOrderNotificationReason.ApproveAndSend:
                    return "ApproveAndSend";
                case SendOrderNotificationReason.PrintAllBeforeFinalized:
                    return "PrintAllBeforeFinalized";
                case SendOrderNotificationReason.PrintReceiptsBeforeFinalized:
                    return "PrintReceiptsBeforeFinalized";
                case SendOrderNotificationReason.PrintLabelsBeforeFinalized:
                    return "PrintLabelsBeforeFinalized";
                case SendOrderNotificationReason.Cancel:
                    return "Cancel";
                case SendOrderNotificationReason.SubsequentRequest:
                    return "SubsequentRequest";
            }
            return null;
        }

        internal static SendOrderNotificationReason? ParseSendOrderNotificationReason(this string value)
        {
            // Matching is exact and case-sensitive. "ApproveAndSend" yields ApproveAndSend, while
            // "approveandsend", a padded string or null reaches the final null return.
            switch (value)
            {
                case "Unknown":
                    return SendOrderNotificationReason.Unknown;
                case "Save":
                    return SendOrderNotificationReason.Save;
                case "ApproveAndSend":
                    return SendOrderNotificationReason.ApproveAndSend;
                case "PrintAllBeforeFinalized":
                    return SendOrderNotificationReason.PrintAllBeforeFinalized;
                case "PrintReceiptsBeforeFinalized":
                    return SendOrderNotificationReason.PrintReceiptsBeforeFinalized;
                case "PrintLabelsBeforeFinalized":
                    return SendOrderNotificationReason.PrintLabelsBeforeFinalized;
                case "Cancel":
                    return SendOrderNotificationReason.Cancel;
                case "SubsequentRequest":
                    return SendOrderNotificationReason.SubsequentRequest;
            }
            return null;
        }
    }
}
