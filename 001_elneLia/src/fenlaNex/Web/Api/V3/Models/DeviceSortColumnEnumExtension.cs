namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines extension methods on the DeviceSortColumn enumeration.
    /// </summary>
    internal static class DeviceSortColumnEnumExtension
    {
        /// <summary>
        /// Returns the string presentation of a <see cref="DeviceSortColumn?" /> as used in HTTP requests.
        /// </summary>
        internal static string ToSerializedValue(this DeviceSortColumn? value)
        {
            // A null nullable sort column serialises to null, so the parameter is omitted rather
            // than sent as "None".
            return value == null ? null : ((DeviceSortColumn)value).ToSerializedValue();
        }

        /// <summary>
        /// Returns the string presentation of a <see cref="DeviceSortColumn" /> as used in HTTP requests.
        /// </summary>
        internal static string ToSerializedValue(this DeviceSortColumn value)
        {
            // The wire strings equal the member names and must keep that exact casing.
            switch(value)
            {
                case DeviceSortColumn.None:
                    return "None";
                case DeviceSortColumn.LastUsageDate:
                    return "LastUsageDate";
            }
            // Any value not listed, such as one cast from an int, gives null.
            return null;
        }

        /// <summary>
        /// Parses a string as it would be used in an HTTP request to a <see cref="DeviceSortColumn" /> value.
        /// </summary>
        internal static DeviceSortColumn? ParseDeviceSortColumn(this string value)
        {
            // Matching is case-sensitive and exact.
            switch(value)
            {
                case "None":
                    return DeviceSortColumn.None;
                case "LastUsageDate":
                    return DeviceSortColumn.LastUsageDate;
            }
            // Unknown strings, empty strings and null all return null rather than throwing.
            return null;
        }
    }
}
