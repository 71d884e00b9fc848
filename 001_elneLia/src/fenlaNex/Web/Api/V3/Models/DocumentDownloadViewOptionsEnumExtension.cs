namespace fenlaNex.Web.Api.V3.Models
{
    using System.Collections.Generic;
    
    /// <summary>
    /// Defines extension methods on the DocumentDownloadViewOptions
    /// enumeration.
    /// </summary>
    internal static class DocumentDownloadViewOptionsEnumExtension
    {
        /// <summary>
        /// Returns the string presentation of a
        /// <see cref="DocumentDownloadViewOptions?" /> as used in HTTP
        /// requests.
        /// </summary>
        internal static string ToSerializedValue(this DocumentDownloadViewOptions? value)
        {
            // A null nullable option serialises to null, so the parameter is dropped.
            return value == null ? null : ((DocumentDownloadViewOptions)value).ToSerializedValue();
        }

        /// <summary>
        /// Returns the string presentation of a
        /// <see cref="DocumentDownloadViewOptions" /> as used in HTTP
        /// requests.
        /// </summary>
        internal static string ToSerializedValue(this DocumentDownloadViewOptions value)
        {
            // Only "List" and "Versioned" are valid on the wire, in exactly this casing.
            switch(value)
            {
                case DocumentDownloadViewOptions.List:
                    return "List";
                case DocumentDownloadViewOptions.Versioned:
                    return "Versioned";
            }
            // Undefined numeric values yield null.
            return null;
        }

        /// <summary>
        /// Parses a string as it would be used in an HTTP request to a
        /// <see cref="DocumentDownloadViewOptions" /> value.
        /// </summary>
        internal static DocumentDownloadViewOptions? ParseDocumentDownloadViewOptions(this string value)
        {
            // The match is case-sensitive.
            switch(value)
            {
                case "List":
                    return DocumentDownloadViewOptions.List;
                case "Versioned":
                    return DocumentDownloadViewOptions.Versioned;
            }
            // Any other input, including null, returns null.
            return null;
        }
    }
}
