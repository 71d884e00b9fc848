/*
 * Converts InsuranceProviderSettlementSection values to and from their wire strings; each string
 * is spelled exactly like its member's name. The nullable ToSerializedValue unwraps its value and
 * hands it to the non-nullable overload, so each direction has a single switch.
 * ParseInsuranceProviderSettlementSection is the inverse, so a string written by ToSerializedValue
 * parses back to the same member.
 */
using Newtonsoft.Json;
using fenlaNex.Web.Api.V3;
namespace fenlaNex.Web.Api.V3.Models
{
  /// <summary>EnumConverter implementation for Insurance_Provider_Settlement_Section.</summary>
  internal static class InsuranceProviderSettlementSectionEnumExtension
  {
    /// <summary>
    /// Null maps to null; otherwise the cast unwraps the value, so the call resolves to the
    /// non-nullable overload below and not back to this one.
    /// </summary>
    internal static string ToSerializedValue (this InsuranceProviderSettlementSection? value)
    {
      return value == null ? null : ((InsuranceProviderSettlementSection)value).ToSerializedValue();
    }
    internal static string ToSerializedValue (this InsuranceProviderSettlementSection value)
    {
      switch (value)
      {
        case InsuranceProviderSettlementSection.Unknown:
          return "Unknown";
        case InsuranceProviderSettlementSection.Primary:
          return "Primary";
        case InsuranceProviderSettlementSection.SVA:
          return "SVA";
        case InsuranceProviderSettlementSection.BVG:
          return "BVG";
        case InsuranceProviderSettlementSection.BEG:
          return "BEG";
        case InsuranceProviderSettlementSection.GG:
          return "GG";
        case InsuranceProviderSettlementSection.RHS:
          return "RHS";
        case InsuranceProviderSettlementSection.SHT:
          return "SHT";
        case InsuranceProviderSettlementSection.BVFG:
          return "BVFG";
        case InsuranceProviderSettlementSection.AS:
          return "AS";
        case InsuranceProviderSettlementSection.Abortions:
          return "Abortions";
        // A numeric value with no named member, such as one made by casting an arbitrary int,
        // yields null rather than a number string.
        default:
          return null;
      }
    }
    internal static InsuranceProviderSettlementSection? ParseInsuranceProviderSettlementSection(this string value)
    {
      switch (value)
      {
        case "Unknown":
          return InsuranceProviderSettlementSection.Unknown;
        case "Primary":
          return InsuranceProviderSettlementSection.Primary;
        case "SVA":
          return InsuranceProviderSettlementSection.SVA;
        case "BVG":
          return InsuranceProviderSettlementSection.BVG;
        case "BEG":
          return InsuranceProviderSettlementSection.BEG;
        case "GG":
          return InsuranceProviderSettlementSection.GG;
        case "RHS":
          return InsuranceProviderSettlementSection.RHS;
        case "SHT":
          return InsuranceProviderSettlementSection.SHT;
        case "BVFG":
          return InsuranceProviderSettlementSection.BVFG;
        case "AS":
          return InsuranceProviderSettlementSection.AS;
        case "Abortions":
          return InsuranceProviderSettlementSection.Abortions;
        // Matching is exact and case-sensitive, so "primary" or " Primary" returns null; a null
        // input also returns null, because a switch on a null string takes the default branch.
        default:
          return null;
      }
    }
   }
}
