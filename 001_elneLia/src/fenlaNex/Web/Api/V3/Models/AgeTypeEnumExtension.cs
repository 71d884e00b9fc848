/*
 * Maps AgeType values to and from strings equal to the member names. The nullable overload
 * delegates to the plain one, and ParseAgeType is its inverse, so Month writes as "Month" and
 * parses back to Month.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;

    /// <summary>
    /// The type of the age of the animal. 
    /// </summary>
    internal static class AgeTypeEnumExtension
    {
        internal static string ToSerializedValue(this AgeType? value)
        {
            // Null input returns null without touching .Value.
            return value == null ? (string)null : value.Value.ToSerializedValue();
        }

        internal static string ToSerializedValue(this AgeType value)
        {
            switch( value )
            {
                case AgeType.Unknown:
                    return "Unknown";
                case AgeType.Day:
                    return "Day";
                case AgeType.Week:
                    return "Week";
                case AgeType.Month:
                    return "Month";
                case AgeType.Year:
                    return "Year";
            }
            // A value outside the five cases, such as a cast integer, serializes as null.
            return null;
        }

        internal static AgeType? ParseAgeType(this string value)
        {
            // Case-sensitive match: "month" or null yields null.
            switch( value )
            {
                case "Unknown":
                    return AgeType.Unknown;
                case "Day":
                    return AgeType.Day;
                case "Week":
                    return AgeType.Week;
                case "Month":
                    return AgeType.Month;
                case "Year":
                    return AgeType.Year;
            }
            return null;
        }
    }
}
