namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines extension methods on the CustomerSortFilterColumn enumeration.
    /// </summary>
    internal static class CustomerSortFilterColumnEnumExtension
    {
        /// <summary>
        /// Returns the string presentation of a <see cref="CustomerSortFilterColumn?" /> as used in HTTP requests.
        /// </summary>
        internal static string ToSerializedValue(this CustomerSortFilterColumn? value)
        {
            // A null nullable value maps to null rather than to a string, so an absent filter
            // column is left out of the request instead of being sent as "None".
            return value == null ? null : ((CustomerSortFilterColumn)value).ToSerializedValue();
        }

        /// <summary>
        /// Returns the string presentation of a <see cref="CustomerSortFilterColumn" /> as used in HTTP requests.
        /// </summary>
        internal static string ToSerializedValue(this CustomerSortFilterColumn value)
        {
            // The strings must match the service spelling exactly, including "Adress" with one d.
            switch(value)
            {
                case CustomerSortFilterColumn.Name:
                    return "Name";
                case CustomerSortFilterColumn.Adress:
                    return "Adress";
                case CustomerSortFilterColumn.AnimalCount:
                    return "AnimalCount";
                case CustomerSortFilterColumn.None:
                    return "None";
            }
            // A value outside the listed members, for example one cast from an int, yields null
            // instead of throwing.
            return null;
        }

        /// <summary>
        /// Parses a string as it would be used in an HTTP request to a <see cref="CustomerSortFilterColumn" /> value.
        /// </summary>
        internal static CustomerSortFilterColumn? ParseCustomerSortFilterColumn(this string value)
        {
            // Matching is ordinal and case-sensitive, so "name" or " Name" does not match.
            switch(value)
            {
                case "Name":
                    return CustomerSortFilterColumn.Name;
                case "Adress":
                    return CustomerSortFilterColumn.Adress;
                case "AnimalCount":
                    return CustomerSortFilterColumn.AnimalCount;
                case "None":
                    return CustomerSortFilterColumn.None;
            }
            // An unknown or null input string gives null, and the caller has to handle that case.
            return null;
        }
    }
}
