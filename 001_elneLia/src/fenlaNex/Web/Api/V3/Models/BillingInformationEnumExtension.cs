/*
 * Translates BillingInformation members to and from strings that spell each member's name exactly.
 * The nullable overload delegates to the plain one, and ParseBillingInformation reverses the same
 * table, so the two switches must list identical pairs. Unmatched input in either direction
 * produces null instead of an exception.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;
    
    internal static partial class BillingInformationEnumExtension
    {
        internal static string ToSerializedValue(this BillingInformation? value)
        {
            // Null in, null out; otherwise this delegates to the non-nullable overload.
            return value == null ? (string)null : value.Value.ToSerializedValue();
        }
        
        internal static string ToSerializedValue(this BillingInformation value)
        {
            // For a listed member the result is the member's name spelled identically; for
            // example, BillingInformation.Asv gives "Asv".
            switch( value )
            {
                case BillingInformation.GkvLaboratorySpecialist:
                    return "GkvLaboratorySpecialist";
                case BillingInformation.GkvCollaborativeLaboratory:
                    return "GkvCollaborativeLaboratory";
                case BillingInformation.PkvLaboratorySpecialist:
                    return "PkvLaboratorySpecialist";
                case BillingInformation.PkvCollaborativeLaboratory:
                    return "PkvCollaborativeLaboratory";
                case BillingInformation.SelectiveContract:
                    return "SelectiveContract";
                case BillingInformation.Igel:
                    return "Igel";
                case BillingInformation.OtherCostTakeover:
                    return "OtherCostTakeover";
                case BillingInformation.Asv:
                    return "Asv";
                // The Preventive members are separate cases with their own longer strings, not
                // variants of the shorter names above.
                case BillingInformation.GkvLaboratorySpecialistPreventive:
                    return "GkvLaboratorySpecialistPreventive";
                case BillingInformation.GkvCollaborativeLaboratoryPreventive:
                    return "GkvCollaborativeLaboratoryPreventive";
                case BillingInformation.NoAllocation:
                    return "NoAllocation";
                case BillingInformation.Cancelled:
                    return "Cancelled";
            }
            // Reached only for values that no case names, such as an int cast to the enum; callers
            // get null rather than an exception.
            return null;
        }
        
        internal static BillingInformation? ParseBillingInformation(this string value)
        {
            // Comparison is ordinal and case-sensitive: "asv" or "Asv " returns null, and a null
            // string matches nothing and returns null.
            switch( value )
            {
                case "GkvLaboratorySpecialist":
                    return BillingInformation.GkvLaboratorySpecialist;
                case "GkvCollaborativeLaboratory":
                    return BillingInformation.GkvCollaborativeLaboratory;
                case "PkvLaboratorySpecialist":
                    return BillingInformation.PkvLaboratorySpecialist;
                case "PkvCollaborativeLaboratory":
                    return BillingInformation.PkvCollaborativeLaboratory;
                case "SelectiveContract":
                    return BillingInformation.SelectiveContract;
                case "Igel":
                    return BillingInformation.Igel;
                case "OtherCostTakeover":
                    return BillingInformation.OtherCostTakeover;
                case "Asv":
                    return BillingInformation.Asv;
                case "GkvLaboratorySpecialistPreventive":
                    return BillingInformation.GkvLaboratorySpecialistPreventive;
                case "GkvCollaborativeLaboratoryPreventive":
                    return BillingInformation.GkvCollaborativeLaboratoryPreventive;
                case "NoAllocation":
                    return BillingInformation.NoAllocation;
                case "Cancelled":
                    return BillingInformation.Cancelled;
            }
            // Null here signals an unrecognised string, so a caller that needs a member must check
            // HasValue.
            return null;
        }
    }
}
