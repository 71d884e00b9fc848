/*
 * Converts Salutation to and from the strings Undefined, Male, Female and Family. The nullable
 * overload returns null for null and otherwise uses the plain mapping, and either direction
 * returns null for a value or string it does not list.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    internal static class SalutationEnumExtension
    {
        internal static string ToSerializedValue(this Salutation? value)
        {
            return value == null ? null : ((Salutation)value).ToSerializedValue();
        }

        internal static string ToSerializedValue(this Salutation value)
        {
            switch( value )
            {
                case Salutation.Undefined:
                    return "Undefined";
                case Salutation.Male:
                    return "Male";
                case Salutation.Female:
                    return "Female";
                case Salutation.Family:
                    return "Family";
            }
            return null;
        }

        /// <summary>
        /// Parsing "Undefined" gives the Undefined member, while an unmatched or null string gives
        /// null, so callers can tell the two outcomes apart.
        /// </summary>
        internal static Salutation? ParseSalutation(this string value)
        {
            switch( value )
            {
                case "Undefined":
                    return Salutation.Undefined;
                case "Male":
                    return Salutation.Male;
                case "Female":
                    return Salutation.Female;
                case "Family":
                    return Salutation.Family;
            }
            return null;
        }
    }
}
