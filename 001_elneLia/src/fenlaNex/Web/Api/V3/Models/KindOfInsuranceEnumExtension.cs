/*
 * Converts KindOfInsurance values to their member-name strings and parses those strings back; both
 * switches list the same four members, which lets every value round-trip.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using fenlaNex.Web.Api.V3;
namespace fenlaNex.Web.Api.V3.Models
{
  /// <summary>EnumConverter extension for Kind_of_Insurance.</summary>
  internal static class KindOfInsuranceEnumExtension
  {
    internal static string ToSerializedValue(this KindOfInsurance? value)
    {
      return value == null ? null : ((KindOfInsurance)value).ToSerializedValue();
    }
    internal static string ToSerializedValue(this KindOfInsurance value)
    {
      switch (value)
      {
        case KindOfInsurance.Unknown:
          return "Unknown";
        case KindOfInsurance.Member:
          return "Member";
        case KindOfInsurance.FamilyInsurance:
          return "FamilyInsurance";
        case KindOfInsurance.Pensioner:
          return "Pensioner";
        // Values outside the four named members serialize to null.
        default:
          return null;
      }
    }

    internal static KindOfInsurance? ParseKindOfInsurance(this string value)
    {
      switch (value)
      {
        case "Unknown":
          return KindOfInsurance.Unknown;
        case "Member":
          return KindOfInsurance.Member;
        case "FamilyInsurance":
          return KindOfInsurance.FamilyInsurance;
        case "Pensioner":
          return KindOfInsurance.Pensioner;
        // Unmatched or null input returns null instead of Unknown, so a missing value is never
        // silently read as Unknown.
        default:
          return null;
      }
    }
  }
}
