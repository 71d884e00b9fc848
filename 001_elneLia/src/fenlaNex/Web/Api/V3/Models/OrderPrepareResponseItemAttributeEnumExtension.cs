/*
 * Converts OrderPrepareResponseItemAttribute values to and from their names "None" and
 * "Preselected", giving null for anything unmatched either way.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    internal static class OrderPrepareResponseItemAttributeEnumExtension
    {
        internal static string ToSerializedValue(this OrderPrepareResponseItemAttribute? value)
        {
            // A missing value gives null, just as an unmatched one does.
            return value.HasValue ? value.Value.ToSerializedValue() : null;
        }

        internal static string ToSerializedValue(this OrderPrepareResponseItemAttribute value)
        {
            switch (value)
            {
                case OrderPrepareResponseItemAttribute.None:
                    return "None";
                case OrderPrepareResponseItemAttribute.Preselected:
                    return "Preselected";
            }
            // Reached by any value outside the two named members, such as a cast integer.
            return null;
        }

        internal static OrderPrepareResponseItemAttribute? ParseOrderPrepareResponseItemAttribute(this string value)
        {
            // Matching is exact and case-sensitive, so "none" or a null string returns null.
            switch (value)
            {
                case "None":
                    return OrderPrepareResponseItemAttribute.None;
                case "Preselected":
                    return OrderPrepareResponseItemAttribute.Preselected;
            }
            return null;
        }
    }
}
