/*
 * Converts the fourteen InsuranceProviderSettlementArea members to and from short code strings
 * that match the member names letter for letter, such as PENDEK or WBAP. Serialization and parsing
 * list the same literals in the same order, so each listed code round-trips. Any enum value or
 * string without a case maps to null instead of throwing.
 */
#nullable enable
using Newtonsoft;
using Newtonsoft.Json;
#pragma warning disable 625

namespace fenlaNex.Web.Api.V3.Models
{
    internal static class InsuranceProviderSettlementAreaEnumExtension
    {
        /// <summary>
        /// An absent area serializes to null; a present one is delegated to the non-nullable
        /// overload below.
        /// </summary>
        internal static string ToSerializedValue(this InsuranceProviderSettlementArea? value)
        {
          if(value.HasValue) { return value.Value.ToSerializedValue(); }; return null;
        }

        /// <summary>
        /// The single-letter members D, U, R and H serialize to one-character strings. An enum
        /// value with no case here, such as a cast integer, returns null, so a member added to the
        /// enum needs a case in both methods.
        /// </summary>
        internal  static string ToSerializedValue(this InsuranceProviderSettlementArea value)
        {
            switch (value)
            {
                case InsuranceProviderSettlementArea.KBA:
                    return "KBA";
                case InsuranceProviderSettlementArea.DA:
                    return "DA";
                case InsuranceProviderSettlementArea.DS:
                    return "DS";
                case InsuranceProviderSettlementArea.MS:
                    return "MS";
                case InsuranceProviderSettlementArea.PENDEK:
                    return "PENDEK";
                case InsuranceProviderSettlementArea.SNDEK:
                    return "SNDEK";
                case InsuranceProviderSettlementArea.FZ:
                    return "FZ";
                case InsuranceProviderSettlementArea.D:
                    return "D";
                case InsuranceProviderSettlementArea.U:
                    return "U";
                case InsuranceProviderSettlementArea.R:
                    return "R";
                case InsuranceProviderSettlementArea.H:
                    return "H";
                case InsuranceProviderSettlementArea.AO:
                    return "AO";
                case InsuranceProviderSettlementArea.AOP:
                    return "AOP";
                case InsuranceProviderSettlementArea.WBAP:
                    return "WBAP";
                default:
                    return null; 
            }
        }

        /// <summary>
        /// Matching is exact and ordinal, so codes that share a prefix never match each other: "AO"
        /// gives AO and "AOP" gives AOP. Input such as "A", "aop", a padded code or null returns
        /// null, and callers must handle that result.
        /// </summary>
        internal static InsuranceProviderSettlementArea? ParseInsuranceProviderSettlementArea(this string value)
        {
            switch (value)
            {
                case "KBA":
                    return InsuranceProviderSettlementArea.KBA;
                case "DA":
                    return InsuranceProviderSettlementArea.DA;
                case "DS":
                    return InsuranceProviderSettlementArea.DS;
                case "MS":
                    return InsuranceProviderSettlementArea.MS;
                case "PENDEK":
                    return InsuranceProviderSettlementArea.PENDEK;
                case "SNDEK":
                    return InsuranceProviderSettlementArea.SNDEK;
                case "FZ":
                    return InsuranceProviderSettlementArea.FZ;
                case "D":
                    return InsuranceProviderSettlementArea.D;
                case "U":
                    return InsuranceProviderSettlementArea.U;
                case "R":
                    return InsuranceProviderSettlementArea.R;
                case "H":
                    return InsuranceProviderSettlementArea.H;
                case "AO":
                    return InsuranceProviderSettlementArea.AO;
                case "AOP":
                    return InsuranceProviderSettlementArea.AOP;
                case "WBAP":
                    return InsuranceProviderSettlementArea.WBAP;
                default:
                    return null; 
            }
        }
    }
}
