namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines extension methods on the ElvSearchPosition enumeration.
    /// </summary>
    internal static class ElvSearchPositionEnumExtension
    {
        /// <summary>
        /// Returns the string presentation of a
        /// <see cref="ElvSearchPosition?" /> as used in HTTP requests.
        /// </summary>
        internal static string ToSerializedValue(this ElvSearchPosition? value)
        {
            // A null input returns null.
            return value == null ? null : ((ElvSearchPosition)value).ToSerializedValue();
        }

        /// <summary>
        /// Returns the string presentation of a
        /// <see cref="ElvSearchPosition" /> as used in HTTP requests.
        /// </summary>
        internal static string ToSerializedValue(this ElvSearchPosition value)
        {
            // The three positions map to their own names, with exact casing.
            switch(value)
            {
                case ElvSearchPosition.Hidden:
                    return "Hidden";
                case ElvSearchPosition.Bottom:
                    return "Bottom";
                case ElvSearchPosition.Top:
                    return "Top";
            }
            // Unlisted numeric values return null.
            return null;
        }

        /// <summary>
        /// Parses a string as it would be used in an HTTP request to a
        /// <see cref="ElvSearchPosition" /> value.
        /// </summary>
        internal static ElvSearchPosition? ParseElvSearchPosition(this string value)
        {
            // The match is case-sensitive.
            switch(value)
            {
                case "Hidden":
                    return ElvSearchPosition.Hidden;
                case "Bottom":
                    return ElvSearchPosition.Bottom;
                case "Top":
                    return ElvSearchPosition.Top;
            }
            // Unknown input, including null, gives null.
            return null;
        }
    }
}
