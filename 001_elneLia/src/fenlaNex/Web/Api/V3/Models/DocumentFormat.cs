/*
 * Each value crosses JSON as the string in its EnumMember attribute through the
 * StringEnumConverter, so PDF is written as "PDF" rather than 1. The integers matter only inside
 * the program, and changing an attribute string changes what clients must send and receive.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Format of the generated document
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum DocumentFormat
    {
        /// <summary>
        /// NoDocuments is 0, so a field of this type that is never set reads as NoDocuments, not
        /// PDF.
        /// </summary>
        [System.Runtime.Serialization.EnumMember(Value = @"NoDocuments")]
        NoDocuments = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"PDF")]
        PDF = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"TIFF")]
        TIFF = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"JPEG")]
        JPEG = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"PNG")]
        PNG = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"EMF")]
        EMF = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"TTY")]
        TTY = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"XPS")]
        XPS = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"PRN")]
        PRN = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"TXT")]
        TXT = 9,

        [System.Runtime.Serialization.EnumMember(Value = @"ZPL")]
        ZPL = 10,
    }
}
