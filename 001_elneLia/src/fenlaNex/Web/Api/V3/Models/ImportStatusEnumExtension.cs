/*
 * Translates the three ImportStatus members to their name strings and parses those same strings
 * back. Both methods use identical literals, so a round trip returns the original member.
 */
#nullable enable
using Newtonsoft;
using Newtonsoft.Json;
#pragma warning disable 625

namespace fenlaNex.Web.Api.V3.Models
{
    internal static class ImportStatusEnumExtension
    {
        /// <summary>
        /// A missing status serializes to null; a present one is delegated to the non-nullable
        /// overload.
        /// </summary>
        internal static string ToSerializedValue(this ImportStatus? value)
        {
          if(value.HasValue) { return value.Value.ToSerializedValue(); }; return null;
        }

        /// <summary>
        /// A value outside the three listed members gives null.
        /// </summary>
        internal  static string ToSerializedValue(this ImportStatus value)
        {
            switch (value)
            {
                case ImportStatus.NotImported:
                    return "NotImported";
                case ImportStatus.Partial:
                    return "Partial";
                case ImportStatus.Complete:
                    return "Complete";
                default:
                    return null; 
            }
        }

        /// <summary>
        /// Only the exact spellings match; for example, "Partial" yields Partial, while "partial"
        /// or null yields null.
        /// </summary>
        internal static ImportStatus? ParseImportStatus(this string value)
        {
            switch (value)
            {
                case "NotImported":
                    return ImportStatus.NotImported;
                case "Partial":
                    return ImportStatus.Partial;
                case "Complete":
                    return ImportStatus.Complete;
                default:
                    return null; 
            }
        }
    }
}
