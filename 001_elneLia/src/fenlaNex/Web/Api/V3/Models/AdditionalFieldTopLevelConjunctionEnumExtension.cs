/*
 * Converts AdditionalFieldTopLevelConjunction between its members Or and And and the strings "Or"
 * and "And". The nullable overload delegates to the plain one, and
 * ParseAdditionalFieldTopLevelConjunction reverses the mapping.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;

    /// <summary>
    /// Links the top level conditions with "And" or "Or".
    /// </summary>
    internal static class AdditionalFieldTopLevelConjunctionEnumExtension
    {
        internal static string ToSerializedValue(this AdditionalFieldTopLevelConjunction? value)
        {
            return value == null ? (string)null : value.Value.ToSerializedValue();
        }

        internal static string ToSerializedValue(this AdditionalFieldTopLevelConjunction value)
        {
            switch( value )
            {
                case AdditionalFieldTopLevelConjunction.Or:
                    return "Or";
                case AdditionalFieldTopLevelConjunction.And:
                    return "And";
            }
            // Any value other than Or or And, such as a cast integer, serializes as null.
            return null;
        }

        internal static AdditionalFieldTopLevelConjunction? ParseAdditionalFieldTopLevelConjunction(this string value)
        {
            // Case-sensitive: "or", "AND" and null all parse to null, not to a default member.
            switch( value )
            {
                case "Or":
                    return AdditionalFieldTopLevelConjunction.Or;
                case "And":
                    return AdditionalFieldTopLevelConjunction.And;
            }
            return null;
        }
    }
}
