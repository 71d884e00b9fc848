/*
 * Maps DocumentType values to request strings and back. Both switches list the same thirteen
 * members, and each is paired with a string equal to its name, so serializing and then parsing
 * returns the original value. A member that appears in the enumeration but in neither switch
 * serializes to null and cannot be parsed.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines extension methods on the DocumentType enumeration.
    /// </summary>
    internal static class DocumentTypeEnumExtension
    {
        /// <summary>
        /// Returns the string presentation of a
        /// <see cref="DocumentType?" /> as used in HTTP requests.
        /// </summary>
        internal static string ToSerializedValue(this DocumentType? value)
        {
            // Null stays null. The cast selects the non-nullable overload below and avoids calling
            // this method again.
            return value == null ? null : ((DocumentType)value).ToSerializedValue();
        }

        /// <summary>
        /// Returns the string presentation of a <see cref="DocumentType" /> as
        /// used in HTTP requests.
        /// </summary>
        internal static string ToSerializedValue(this DocumentType value)
        {
            // Example: DocumentType.ShippingList gives "ShippingList", and
            // ParseDocumentType("ShippingList") gives DocumentType.ShippingList back.
            switch(value)
            {
                case DocumentType.Unknown:
                    return "Unknown";
                case DocumentType.OrderForm:
                    return "OrderForm";
                case DocumentType.Label:
                    return "Label";
                case DocumentType.OrderLabel:
                    return "OrderLabel";
                // The returned text keeps the member's spelling exactly, and ParseDocumentType
                // expects that same text.
                case DocumentType.CumulativReport:
                    return "CumulativReport";
                case DocumentType.AdditionalDocument:
                    return "AdditionalDocument";
                case DocumentType.AdditionalLabel:
                    return "AdditionalLabel";
                case DocumentType.ShippingList:
                    return "ShippingList";
                case DocumentType.Offer:
                    return "Offer";
                case DocumentType.PatientUserDocument:
                    return "PatientUserDocument";
                case DocumentType.ZPasLabel:
                    return "ZPasLabel";
                case DocumentType.CancellationDocument:
                    return "CancellationDocument";
                case DocumentType.ListLabelPrinterDefinitionFile:
                    return "ListLabelPrinterDefinitionFile";
            }
            // Values outside the listed cases end here with null.
            return null;
        }

        /// <summary>
        /// Parses a string as it would be used in an HTTP request to a
        /// <see cref="DocumentType" /> value.
        /// </summary>
        internal static DocumentType? ParseDocumentType(this string value)
        {
            // The string switch compares ordinally and is case-sensitive, so "label" does not
            // match "Label". A null input matches no case and falls through.
            switch(value)
            {
                case "Unknown":
                    return DocumentType.Unknown;
                case "OrderForm":
                    return DocumentType.OrderForm;
                case "Label":
                    return DocumentType.Label;
                case "OrderLabel":
                    return DocumentType.OrderLabel;
                // This literal must stay identical to the one written by ToSerializedValue, or the
                // round trip breaks for this member.
                case "CumulativReport":
                    return DocumentType.CumulativReport;
                case "AdditionalDocument":
                    return DocumentType.AdditionalDocument;
                case "AdditionalLabel":
                    return DocumentType.AdditionalLabel;
                case "ShippingList":
                    return DocumentType.ShippingList;
                case "Offer":
                    return DocumentType.Offer;
                case "PatientUserDocument":
                    return DocumentType.PatientUserDocument;
                case "ZPasLabel":
                    return DocumentType.ZPasLabel;
                case "CancellationDocument":
                    return DocumentType.CancellationDocument;
                case "ListLabelPrinterDefinitionFile":
                    return DocumentType.ListLabelPrinterDefinitionFile;
            }
            // Unmatched text yields null, which callers can tell apart from DocumentType.Unknown.
            return null;
        }
    }
}
