/*
 * Converts GetResultUserFilterInfoItemKind values to and from their wire strings, each of the
 * fourteen members being written as its own name spelled exactly as declared. ToSerializedValue
 * produces the text and ParseGetResultUserFilterInfoItemKind reads it back, so for every listed
 * member parsing the serialized string yields the same member again. Input that matches no case
 * becomes null in both directions instead of causing an exception.
 */
#nullable enable
using System;
using Newtonsoft;
using Newtonsoft.Json;
#pragma warning disable 625

namespace fenlaNex.Web.Api.V3.Models
{
    internal static class GetResultUserFilterInfoItemKindEnumExtension
    {
        /// <summary>
        /// The nullable overload lets callers pass an absent kind. No value gives null, and a
        /// present value is handed to the non-nullable overload below.
        /// </summary>
        internal static string ToSerializedValue(this GetResultUserFilterInfoItemKind? value)
        {
          if(value.HasValue) { return value.Value.ToSerializedValue(); }; return null;
        }

        /// <summary>
        /// Each case returns the member's own name; for example, SenderQuery gives "SenderQuery". A
        /// value outside the listed members, such as an integer cast to the enum, reaches default
        /// and yields null. A new enum member therefore needs a case both here and in the parser
        /// before it can be written out or read back.
        /// </summary>
        internal  static string ToSerializedValue(this GetResultUserFilterInfoItemKind value)
        {
            switch (value)
            {
                case GetResultUserFilterInfoItemKind.Category:
                    return "Category";
                case GetResultUserFilterInfoItemKind.Type:
                    return "Type";
                case GetResultUserFilterInfoItemKind.Archived:
                    return "Archived";
                case GetResultUserFilterInfoItemKind.Query:
                    return "Query";
                case GetResultUserFilterInfoItemKind.StartDate:
                    return "StartDate";
                case GetResultUserFilterInfoItemKind.EndDate:
                    return "EndDate";
                case GetResultUserFilterInfoItemKind.SenderId:
                    return "SenderId";
                case GetResultUserFilterInfoItemKind.SenderQuery:
                    return "SenderQuery";
                case GetResultUserFilterInfoItemKind.MaterialIdent:
                    return "MaterialIdent";
                case GetResultUserFilterInfoItemKind.MaterialQuery:
                    return "MaterialQuery";
                case GetResultUserFilterInfoItemKind.TestIdent:
                    return "TestIdent";
                case GetResultUserFilterInfoItemKind.TestQuery:
                    return "TestQuery";
                case GetResultUserFilterInfoItemKind.LaboratoryId:
                    return "LaboratoryId";
                case GetResultUserFilterInfoItemKind.DoctorId:
                    return "DoctorId";
                default:
                    return null; 
            }
        }

        /// <summary>
        /// Matching is exact and case-sensitive, because a C# string switch compares ordinally.
        /// "TestIdent" gives TestIdent, while "testident", " TestIdent" or a null string fall
        /// through to default and return null. Callers must check for null, since no exception is
        /// thrown.
        /// </summary>
        internal static GetResultUserFilterInfoItemKind? ParseGetResultUserFilterInfoItemKind(this string value)
        {
            switch (value)
            {
                case "Category":
                    return GetResultUserFilterInfoItemKind.Category;
                case "Type":
                    return GetResultUserFilterInfoItemKind.Type;
                case "Archived":
                    return GetResultUserFilterInfoItemKind.Archived;
                case "Query":
                    return GetResultUserFilterInfoItemKind.Query;
                case "StartDate":
                    return GetResultUserFilterInfoItemKind.StartDate;
                case "EndDate":
                    return GetResultUserFilterInfoItemKind.EndDate;
                case "SenderId":
                    return GetResultUserFilterInfoItemKind.SenderId;
                case "SenderQuery":
                    return GetResultUserFilterInfoItemKind.SenderQuery;
                case "MaterialIdent":
                    return GetResultUserFilterInfoItemKind.MaterialIdent;
                case "MaterialQuery":
                    return GetResultUserFilterInfoItemKind.MaterialQuery;
                case "TestIdent":
                    return GetResultUserFilterInfoItemKind.TestIdent;
                case "TestQuery":
                    return GetResultUserFilterInfoItemKind.TestQuery;
                case "LaboratoryId":
                    return GetResultUserFilterInfoItemKind.LaboratoryId;
                case "DoctorId":
                    return GetResultUserFilterInfoItemKind.DoctorId;
                default:
                    return null; 
            }
        }
    }
}
