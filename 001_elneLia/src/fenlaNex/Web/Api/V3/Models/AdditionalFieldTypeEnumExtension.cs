/*
 * Maps AdditionalFieldType values to and from strings that equal the member names. The nullable
 * ToSerializedValue overload passes non-null values to the plain overload, and
 * ParseAdditionalFieldType inverts it for the nine listed types, so Duration writes as "Duration"
 * and reads back as Duration. Unmatched input in either direction produces null instead of an
 * exception.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;

    /// <summary>
    /// The possible types for additional fields
    /// </summary>
    internal static class AdditionalFieldTypeEnumExtension
    {
        internal static string ToSerializedValue(this AdditionalFieldType? value)
        {
            // A null type serializes as null; the switch is not reached with it.
            return value == null ? (string)null : value.Value.ToSerializedValue();
        }

        internal static string ToSerializedValue(this AdditionalFieldType value)
        {
            // DateTime, Date and Time are separate cases with separate strings, so each keeps its
            // own identity when written out.
            switch( value )
            {
                case AdditionalFieldType.Text:
                    return "Text";
                case AdditionalFieldType.Radio:
                    return "Radio";
                case AdditionalFieldType.Select:
                    return "Select";
                case AdditionalFieldType.Checkbox:
                    return "Checkbox";
                case AdditionalFieldType.DateTime:
                    return "DateTime";
                case AdditionalFieldType.Date:
                    return "Date";
                case AdditionalFieldType.Time:
                    return "Time";
                case AdditionalFieldType.Duration:
                    return "Duration";
                case AdditionalFieldType.Number:
                    return "Number";
            }
            // An undefined numeric value cast to AdditionalFieldType ends here and yields null.
            return null;
        }

        internal static AdditionalFieldType? ParseAdditionalFieldType(this string value)
        {
            // Exact ordinal match: "date" or "Date " with a trailing space returns null.
            switch( value )
            {
                case "Text":
                    return AdditionalFieldType.Text;
                case "Radio":
                    return AdditionalFieldType.Radio;
                case "Select":
                    return AdditionalFieldType.Select;
                case "Checkbox":
                    return AdditionalFieldType.Checkbox;
                case "DateTime":
                    return AdditionalFieldType.DateTime;
                case "Date":
                    return AdditionalFieldType.Date;
                case "Time":
                    return AdditionalFieldType.Time;
                case "Duration":
                    return AdditionalFieldType.Duration;
                case "Number":
                    return AdditionalFieldType.Number;
            }
            return null;
        }
    }
}
