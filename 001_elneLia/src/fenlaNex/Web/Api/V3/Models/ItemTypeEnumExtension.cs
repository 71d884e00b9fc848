/*
 * Maps ItemType members to identically spelled strings and back; the nullable overload returns
 * null for null and otherwise uses the non-nullable switch.
 */
using Newtonsoft.Json;
using fenlaNex.Web.Api.V3;
namespace fenlaNex.Web.Api.V3.Models
{
  /// <summary> defines the type of the referenced item</summary>
  internal static class ItemTypeEnumExtension
  {
     internal static string ToSerializedValue(this ItemType? value)
    {
      return value == null ? null : ((ItemType)value).ToSerializedValue();
    }

    internal static string ToSerializedValue(this ItemType value)
    {
      switch (value)
      {
        case ItemType.Undefined:
          return "Undefined";
        case ItemType.Request:
          return "Request";
        case ItemType.Profile:
          return "Profile";
        case ItemType.RequestProfile:
          return "RequestProfile";
        case ItemType.DashboardFavorite:
          return "DashboardFavorite";
        case ItemType.InterlaboratoryProfile:
          return "InterlaboratoryProfile";
        // An unnamed numeric value serializes to null, which differs from the Undefined member,
        // whose string is "Undefined".
        default:
          return null;
      }
    }

    internal static ItemType? ParseItemType(this string value)
    {
      switch (value)
      {
        case "Undefined":
          return ItemType.Undefined;
        case "Request":
          return ItemType.Request;
        case "Profile":
          return ItemType.Profile;
        case "RequestProfile":
          return ItemType.RequestProfile;
        case "DashboardFavorite":
          return ItemType.DashboardFavorite;
        case "InterlaboratoryProfile":
          return ItemType.InterlaboratoryProfile;
        // Unknown, null or differently cased text returns null, so the result alone cannot tell
        // bad input from a missing value.
        default:
          return null;
      }
    }
   }
}
