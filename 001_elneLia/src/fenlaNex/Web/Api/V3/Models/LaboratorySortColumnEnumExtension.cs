/*
 * Converts LaboratorySortColumn values to and from their wire strings, each string equal to the
 * member name. ToSerializedValue and ParseLaboratorySortColumn are inverses for the nine listed
 * members, and anything else maps to null in either direction.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    /// <summary> Defines values for LaboratorySortColumn. </summary>
    internal static class LaboratorySortColumnEnumExtension
    {
        /// <summary>
        /// A null input returns null at once; otherwise the value is unwrapped and passed to the
        /// non-nullable overload below.
        /// </summary>
        internal static string ToSerializedValue(this LaboratorySortColumn? value) => value == null ? null : ((LaboratorySortColumn)value).ToSerializedValue();
        internal static string ToSerializedValue(this LaboratorySortColumn value)
        {
            switch (value)
            {
                case LaboratorySortColumn.None:
                    return "None";
                case LaboratorySortColumn.Name:
                    return "Name";
                case LaboratorySortColumn.Street:
                    return "Street";
                case LaboratorySortColumn.Zip:
                    return "Zip";
                case LaboratorySortColumn.City:
                    return "City";
                case LaboratorySortColumn.Website:
                    return "Website";
                case LaboratorySortColumn.Email:
                    return "Email";
                case LaboratorySortColumn.Phone:
                    return "Phone";
                case LaboratorySortColumn.Fax:
                    return "Fax";
            }
            // Reached for any value with no case, such as an integer cast to the enum that is not
            // one of the listed members.
            return null;
        }

        internal static LaboratorySortColumn? ParseLaboratorySortColumn(this string value)
        {
            // Matching is exact and case-sensitive: "Name" parses to Name, but "name" or " Name"
            // falls through to null.
            switch (value)
            {
                case "None":
                    return LaboratorySortColumn.None;
                case "Name":
                    return LaboratorySortColumn.Name;
                case "Street":
                    return LaboratorySortColumn.Street;
                case "Zip":
                    return LaboratorySortColumn.Zip;
                case "City":
                    return LaboratorySortColumn.City;
                case "Website":
                    return LaboratorySortColumn.Website;
                case "Email":
                    return LaboratorySortColumn.Email;
                case "Phone":
                    return LaboratorySortColumn.Phone;
                case "Fax":
                    return LaboratorySortColumn.Fax;
            }
            // Also reached for a null string, since null matches no case.
            return null;
        }
    }
}
