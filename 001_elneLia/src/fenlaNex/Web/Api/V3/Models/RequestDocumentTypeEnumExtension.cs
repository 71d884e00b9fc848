/*
 * Translates RequestDocumentType to and from the strings "Unknown", "Formular" and "Label". The
 * nullable overload unwraps its value and delegates to the plain one.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    internal static class RequestDocumentTypeEnumExtension
    {
        internal static string ToSerializedValue(this RequestDocumentType? value)
        {
            if (value == null)
            {
                return null;
            }
            else
            {
                return ((RequestDocumentType)value).ToSerializedValue();
            }
        }

        internal static string ToSerializedValue(this RequestDocumentType value)
        {
            switch (value)
            {
                case RequestDocumentType.Unknown:
                    return "Unknown";
                case RequestDocumentType.Formular:
                    return "Formular";
                case RequestDocumentType.Label:
                    return "Label";
            }

            // A value with no case here returns null instead of throwing.
            return null;
        }

        /// <summary>
        /// Parsing "Unknown" gives RequestDocumentType.Unknown, which is not null, while unmatched
        /// text gives null, so callers can tell an explicit Unknown from unreadable input.
        /// </summary>
        internal static RequestDocumentType? ParseRequestDocumentType(this string value)
        {
            switch (value)
            {
                case "Unknown":
                    return RequestDocumentType.Unknown;
                case "Formular":
                    return RequestDocumentType.Formular;
                case "Label":
                    return RequestDocumentType.Label;
            }

            return null;
        }
    }
}
