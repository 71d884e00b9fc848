/*
 * Maps SettlementType values to strings and back, serializing each listed member as the exact text
 * of its name. The nullable ToSerializedValue overload handles null and then hands off to the
 * non-nullable switch. ParseSettlementType reverses that switch, so any member covered by both
 * switches survives a serialize-and-parse round trip unchanged. Unrecognized input in either
 * direction becomes null rather than raising an exception.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;

    internal static class SettlementTypeEnumExtension
    {
        internal static string ToSerializedValue(this SettlementType? value)
        {
            // Null stays null. Otherwise the value is cast to the plain member type, so overload
            // resolution picks the non-nullable overload below instead of this method calling
            // itself.
            return value == null ? null : ((SettlementType)value).ToSerializedValue();
        }

        internal static string ToSerializedValue(this SettlementType value)
        {
            // Each case returns on its own, so the order of the cases does not affect the result.
            // A value matching no case reaches the null return.
            switch (value)
            {
                case SettlementType.Unknown:
                    return "Unknown";
                case SettlementType.PrivateLg:
                    return "PrivateLg";
                case SettlementType.PrivateGoae:
                    return "PrivateGoae";
                case SettlementType.HealthInsuranceLg:
                    return "HealthInsuranceLg";
                case SettlementType.HzvContractComplexService:
                    return "HzvContractComplexService";
                case SettlementType.HealthInsuranceEbm:
                    return "HealthInsuranceEbm";
                case SettlementType.CollectiveInvoice:
                    return "CollectiveInvoice";
                case SettlementType.IgelInPrivateLg:
                    return "IgelInPrivateLg";
                case SettlementType.Igel:
                    return "Igel";
                case SettlementType.IgelPvs:
                    return "IgelPvs";
                case SettlementType.MibiPanelPatient:
                    return "MibiPanelPatient";
                case SettlementType.MibiPrivatePatient:
                    return "MibiPrivatePatient";
                case SettlementType.MibiSender:
                    return "MibiSender";
                case SettlementType.MibiOtherInvoiceRecipient:
                    return "MibiOtherInvoiceRecipient";
                case SettlementType.HealthInsuranceEbmPreventive:
                    return "HealthInsuranceEbmPreventive";
                case SettlementType.HealthInsuranceEbmPattern6:
                    return "HealthInsuranceEbmPattern6";
                case SettlementType.HealthInsuranceEbmPattern39:
                    return "HealthInsuranceEbmPattern39";
                case SettlementType.MibiIgel:
                    return "MibiIgel";
                // The serialized text keeps the capitalization "MiBiIgelPVS" exactly, unlike the
                // "Mibi" prefix of the other cases, and the parser below expects this same
                // spelling.
                case SettlementType.MiBiIgelPVS:
                    return "MiBiIgelPVS";
            }
            return null;
        }

        internal static SettlementType? ParseSettlementType(this string value)
        {
            // Comparison is ordinal and case-sensitive, so "MibiIgelPvs" or "igel" matches nothing
            // and returns null. A null input also returns null.
            switch (value)
            {
                case "Unknown":
                    return SettlementType.Unknown;
                case "PrivateLg":
                    return SettlementType.PrivateLg;
                case "PrivateGoae":
                    return SettlementType.PrivateGoae;
                case "HealthInsuranceLg":
                    return SettlementType.HealthInsuranceLg;
                case "HzvContractComplexService":
                    return SettlementType.HzvContractComplexService;
                case "HealthInsuranceEbm":
                    return SettlementType.HealthInsuranceEbm;
                case "CollectiveInvoice":
                    return SettlementType.CollectiveInvoice;
                case "IgelInPrivateLg":
                    return SettlementType.IgelInPrivateLg;
                case "Igel":
                    return SettlementType.Igel;
                case "IgelPvs":
                    return SettlementType.IgelPvs;
                case "MibiPanelPatient":
                    return SettlementType.MibiPanelPatient;
                case "MibiPrivatePatient":
                    return SettlementType.MibiPrivatePatient;
                case "MibiSender":
                    return SettlementType.MibiSender;
                case "MibiOtherInvoiceRecipient":
                    return SettlementType.MibiOtherInvoiceRecipient;
                case "HealthInsuranceEbmPreventive":
                    return SettlementType.HealthInsuranceEbmPreventive;
                case "HealthInsuranceEbmPattern6":
                    return SettlementType.HealthInsuranceEbmPattern6;
                case "HealthInsuranceEbmPattern39":
                    return SettlementType.HealthInsuranceEbmPattern39;
                case "MibiIgel":
                    return SettlementType.MibiIgel;
                case "MiBiIgelPVS":
                    return SettlementType.MiBiIgelPVS;
            }
            // Callers must treat a null result as an unrecognized settlement type, since bad input
            // throws no exception.
            return null;
        }
    }
}
