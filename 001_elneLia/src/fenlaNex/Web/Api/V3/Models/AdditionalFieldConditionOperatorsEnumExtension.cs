/*
 * Converts AdditionalFieldConditionOperators values to and from strings for serialization, using
 * each member's name unchanged as its string. The nullable ToSerializedValue overload delegates to
 * the plain one, and ParseAdditionalFieldConditionOperators inverts it for all nine operators the
 * switches list, so any listed operator survives a write-and-read round trip. Neither direction
 * throws: anything unmatched becomes null.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;

    /// <summary>
    /// AdditionalFieldConditionOperators
    /// </summary>
    internal static class AdditionalFieldConditionOperatorsEnumExtension
    {
        internal static string ToSerializedValue(this AdditionalFieldConditionOperators? value)
        {
            // A null operator stays null; only a present value reaches the switch below.
            return value == null ? (string)null : value.Value.ToSerializedValue();
        }

        internal static string ToSerializedValue(this AdditionalFieldConditionOperators value)
        {
            // Each case returns the member name verbatim, for example GreaterThanOrEqualTo gives
            // "GreaterThanOrEqualTo", so these strings must stay in step with the Parse switch for
            // values to round-trip.
            switch( value )
            {
                case AdditionalFieldConditionOperators.Equals:
                    return "Equals";
                case AdditionalFieldConditionOperators.NotEqualTo:
                    return "NotEqualTo";
                case AdditionalFieldConditionOperators.StartsWith:
                    return "StartsWith";
                case AdditionalFieldConditionOperators.EndsWith:
                    return "EndsWith";
                case AdditionalFieldConditionOperators.Contains:
                    return "Contains";
                case AdditionalFieldConditionOperators.GreaterThan:
                    return "GreaterThan";
                case AdditionalFieldConditionOperators.GreaterThanOrEqualTo:
                    return "GreaterThanOrEqualTo";
                case AdditionalFieldConditionOperators.LessThan:
                    return "LessThan";
                case AdditionalFieldConditionOperators.LessThanOrEqualTo:
                    return "LessThanOrEqualTo";
            }
            // Values outside the nine cases, such as an undefined integer cast to the enum,
            // serialize as null.
            return null;
        }

        internal static AdditionalFieldConditionOperators? ParseAdditionalFieldConditionOperators(this string value)
        {
            // Comparison is ordinal and case-sensitive: "LessThan" matches, while "lessthan", "<"
            // or null return null.
            switch( value )
            {
                case "Equals":
                    return AdditionalFieldConditionOperators.Equals;
                case "NotEqualTo":
                    return AdditionalFieldConditionOperators.NotEqualTo;
                case "StartsWith":
                    return AdditionalFieldConditionOperators.StartsWith;
                case "EndsWith":
                    return AdditionalFieldConditionOperators.EndsWith;
                case "Contains":
                    return AdditionalFieldConditionOperators.Contains;
                case "GreaterThan":
                    return AdditionalFieldConditionOperators.GreaterThan;
                case "GreaterThanOrEqualTo":
                    return AdditionalFieldConditionOperators.GreaterThanOrEqualTo;
                case "LessThan":
                    return AdditionalFieldConditionOperators.LessThan;
                case "LessThanOrEqualTo":
                    return AdditionalFieldConditionOperators.LessThanOrEqualTo;
            }
            return null;
        }
    }
}
