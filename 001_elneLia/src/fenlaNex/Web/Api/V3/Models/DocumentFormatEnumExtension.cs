namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines extension methods on the DocumentFormat enumeration.
    /// </summary>
    internal static class DocumentFormatEnumExtension
    {
        /// <summary>
        /// Returns the string presentation of a <see cref="DocumentFormat?" />
        /// as used in HTTP requests.
        /// </summary>
        internal static string ToSerializedValue(this DocumentFormat? value)
        {
            // A null input gives null and leaves the format out of the request.
            return value == null ? null : ((DocumentFormat)value).ToSerializedValue();
        }

        /// <summary>
        /// Returns the string presentation of a <see cref="DocumentFormat" />
        /// as used in HTTP requests.
        /// </summary>
        internal static string ToSerializedValue(this DocumentFormat value)
        {
            // The format strings are upper case except "NoDocuments", and they must match the
            // service exactly.
            switch(value)
            {
                case DocumentFormat.NoDocuments:
                    return "NoDocuments";
                case DocumentFormat.PDF:
                    return "PDF";
                case DocumentFormat.TIFF:
                    return "TIFF";
                case DocumentFormat.JPEG:
                    return "JPEG";
                case DocumentFormat.PNG:
                    return "PNG";
                case DocumentFormat.EMF:
                    return "EMF";
                case DocumentFormat.TTY:
                    return "TTY";
                case DocumentFormat.XPS:
                    return "XPS";
                case DocumentFormat.PRN:
                    return "PRN";
                case DocumentFormat.TXT:
                    return "TXT";
                case DocumentFormat.ZPL:
                    return "ZPL";
            }
            // An enum value without a case here, for example a newly added one, serialises as
            // null.
            return null;
        }

        /// <summary>
        /// Parses a string as it would be used in an HTTP request to a
        /// <see cref="DocumentFormat" /> value.
        /// </summary>
        internal static DocumentFormat? ParseDocumentFormat(this string value)
        {
            // Parsing is case-sensitive, so "pdf" or "Pdf" returns null.
            switch(value)
            {
                case "NoDocuments":
                    return DocumentFormat.NoDocuments;
                case "PDF":
                    return DocumentFormat.PDF;
                case "TIFF":
                    return DocumentFormat.TIFF;
                case "JPEG":
                    return DocumentFormat.JPEG;
                case "PNG":
                    return DocumentFormat.PNG;
                case "EMF":
                    return DocumentFormat.EMF;
                case "TTY":
                    return DocumentFormat.TTY;
                case "XPS":
                    return DocumentFormat.XPS;
                case "PRN":
                    return DocumentFormat.PRN;
                case "TXT":
                    return DocumentFormat.TXT;
                case "ZPL":
                    return DocumentFormat.ZPL;
            }
            // An unknown string returns null rather than NoDocuments, so "no documents" and "not
            // recognised" stay distinct.
            return null;
        }
    }
}
