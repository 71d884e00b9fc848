namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines extension methods on the DocumentHandlingType enumeration.
    /// </summary>
    internal static class DocumentHandlingTypeEnumExtension
    {
        /// <summary>
        /// Returns the string presentation of a
        /// <see cref="DocumentHandlingType?" /> as used in HTTP requests.
        /// </summary>
        internal static string ToSerializedValue(this DocumentHandlingType? value)
        {
            // A null input returns null.
            return value == null ? null : ((DocumentHandlingType)value).ToSerializedValue();
        }

        /// <summary>
        /// Returns the string presentation of a
        /// <see cref="DocumentHandlingType" /> as used in HTTP requests.
        /// </summary>
        internal static string ToSerializedValue(this DocumentHandlingType value)
        {
            // Only the two listed members have a wire form.
            switch(value)
            {
                case DocumentHandlingType.None:
                    return "None";
                case DocumentHandlingType.RemoteDataTransmission:
                    return "RemoteDataTransmission";
            }
            // Any other numeric value serialises to null.
            return null;
        }

        /// <summary>
        /// Parses a string as it would be used in an HTTP request to a
        /// <see cref="DocumentHandlingType" /> value.
        /// </summary>
        internal static DocumentHandlingType? ParseDocumentHandlingType(this string value)
        {
            // Exact, case-sensitive match.
            switch(value)
            {
                case "None":
                    return DocumentHandlingType.None;
                case "RemoteDataTransmission":
                    return DocumentHandlingType.RemoteDataTransmission;
            }
            // An unmatched string or null returns null, which is not the same as
            // DocumentHandlingType.None.
            return null;
        }
    }
}
