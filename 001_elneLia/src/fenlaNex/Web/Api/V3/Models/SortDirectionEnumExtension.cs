/*
 * Serializes the SortDirection members None, Descending and Ascending to their names and parses
 * those exact names back. Null and unmatched input map to null in both directions.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;

    internal static class SortDirectionEnumExtension
    {
        internal static string ToSerializedValue(this SortDirection? value)
        {
            // Null passes through as null before the cast to the member type.
            return value == null ? null : ((SortDirection)value).ToSerializedValue();
        }

        internal static string ToSerializedValue(this SortDirection value)
        {
            switch (value)
            {
                case SortDirection.None:
                    return "None";
                case SortDirection.Descending:
                    return "Descending";
                case SortDirection.Ascending:
                    return "Ascending";
            }
            return null;
        }

        internal static SortDirection? ParseSortDirection(this string value)
        {
            switch (value)
            {
                // Only these three exact spellings parse. "ascending" or "Asc" returns null, which
                // is distinct from the None member.
                case "None":
                    return SortDirection.None;
                case "Descending":
                    return SortDirection.Descending;
                case "Ascending":
                    return SortDirection.Ascending;
            }
            return null;
        }
    }
}
