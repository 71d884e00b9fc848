/*
 * Turns SpecialPersonGroup values into strings equal to their member names and parses such strings
 * back into the enum. The nullable ToSerializedValue returns null for null and otherwise delegates
 * to the non-nullable switch. Both switches end in a null return for anything unmatched, so
 * callers see null, not an exception.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    internal static class SpecialPersonGroupEnumExtension
    {
        internal static string ToSerializedValue(this SpecialPersonGroup? value)
        {
            return value == null ? null : ((SpecialPersonGroup)value).ToSerializedValue();
        }

        internal static string ToSerializedValue(this SpecialPersonGroup value)
        {
            // Each case returns its member's own name, so ToSerializedValue followed by
            // ParseSpecialPersonGroup gives back the same member for all six listed members.
            switch (value)
            {
                case SpecialPersonGroup.Unknown:
                    return "Unknown";
                case SpecialPersonGroup.SozialhilfeEmpfaenger:
                    return "SozialhilfeEmpfaenger";
                case SpecialPersonGroup.Bvg:
                    return "Bvg";
                case SpecialPersonGroup.Sva:
                    return "Sva";
                case SpecialPersonGroup.SvaPauschal:
                    return "SvaPauschal";
                case SpecialPersonGroup.Asylbewerber:
                    return "Asylbewerber";
            }
            return null;
        }

        internal static SpecialPersonGroup? ParseSpecialPersonGroup(this string value)
        {
            // Matching is exact and case-sensitive, so "Bvg" parses but "BVG" returns null.
            switch (value)
            {
                case "Unknown":
                    return SpecialPersonGroup.Unknown;
                case "SozialhilfeEmpfaenger":
                    return SpecialPersonGroup.SozialhilfeEmpfaenger;
                case "Bvg":
                    return SpecialPersonGroup.Bvg;
                case "Sva":
                    return SpecialPersonGroup.Sva;
                case "SvaPauschal":
                    return SpecialPersonGroup.SvaPauschal;
                case "Asylbewerber":
                    return SpecialPersonGroup.Asylbewerber;
            }
            return null;
        }
    }
}
