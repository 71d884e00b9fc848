/*
 * Converts the Spacing members Standard, Medium and Narrow to their names and back. The nullable
 * overload passes null through and otherwise defers to the switch on the member.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    internal static class SpacingEnumExtension
    {
        internal static string ToSerializedValue(this Spacing? value)
        {
            return value == null ? null : ((Spacing)value).ToSerializedValue();
        }

        internal static string ToSerializedValue(this Spacing value)
        {
            // A value outside the three cases returns null.
            switch (value)
            {
                case Spacing.Standard:
                    return "Standard";
                case Spacing.Medium:
                    return "Medium";
                case Spacing.Narrow:
                    return "Narrow";
            }
            return null;
        }

        internal static Spacing? ParseSpacing(this string value)
        {
            // Matching is exact and case-sensitive. "Narrow" gives Spacing.Narrow, while "narrow",
            // an empty string or null returns null.
            switch (value)
            {
                case "Standard":
                    return Spacing.Standard;
                case "Medium":
                    return Spacing.Medium;
                case "Narrow":
                    return Spacing.Narrow;
            }
            return null;
        }
    }
}
