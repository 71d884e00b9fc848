/*
 * Converts DmpIdentifier values to and from the strings used in HTTP requests. The nullable
 * overload unwraps its value and hands it to the plain overload. The plain overload's switch and
 * the parser's switch mirror each other: each listed member serializes to its own name, and that
 * name parses back to the same member. Anything outside these tables gives null in either
 * direction, so callers must read null as "no value" and not as an error.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    /// <summary>
    /// Defines extension methods on the DmpIdentifier enumeration.
    /// </summary>
    internal static class DmpIdentifierEnumExtension
    {
        /// <summary>
        /// Returns the string presentation of a <see cref="DmpIdentifier?" /> as used in HTTP requests.
        /// </summary>
        internal static string ToSerializedValue(this DmpIdentifier? value)
        {
            // A null input returns null at once. Otherwise the cast unwraps the value so the call
            // binds to the non-nullable overload and does not recurse into this one.
            return value == null ? null : ((DmpIdentifier)value).ToSerializedValue();
        }

        /// <summary>
        /// Returns the string presentation of a <see cref="DmpIdentifier" /> as used in HTTP requests.
        /// </summary>
        internal static string ToSerializedValue(this DmpIdentifier value)
        {
            // For example, DmpIdentifier.Copd yields "Copd". A value cast from an integer that has
            // no named member matches no case.
            switch(value)
            {
                // Unknown is a real member and serializes to the string "Unknown". That is
                // different from the null returned for unmatched values.
                case DmpIdentifier.Unknown:
                    return "Unknown";
                case DmpIdentifier.DiabetesType2:
                    return "DiabetesType2";
                case DmpIdentifier.BreastCancer:
                    return "BreastCancer";
                case DmpIdentifier.CoronaryHeartDisease:
                    return "CoronaryHeartDisease";
                case DmpIdentifier.DiabetesType1:
                    return "DiabetesType1";
                case DmpIdentifier.Asthma:
                    return "Asthma";
                case DmpIdentifier.Copd:
                    return "Copd";
                case DmpIdentifier.ChronicHeartInsufficiency:
                    return "ChronicHeartInsufficiency";
                case DmpIdentifier.Depression:
                    return "Depression";
                case DmpIdentifier.BackPain:
                    return "BackPain";
                case DmpIdentifier.Rheumatism:
                    return "Rheumatism";
                case DmpIdentifier.Osteoporosis:
                    return "Osteoporosis";
            }
            // Reached only for values that have no case above.
            return null;
        }

        /// <summary>
        /// Parses a string as it would be used in an HTTP request to a <see cref="DmpIdentifier" /> value.
        /// </summary>
        internal static DmpIdentifier? ParseDmpIdentifier(this string value)
        {
            // Matching is exact and case-sensitive, so "copd" or " Copd" find no case. A null
            // string matches none either.
            switch(value)
            {
                case "Unknown":
                    return DmpIdentifier.Unknown;
                case "DiabetesType2":
                    return DmpIdentifier.DiabetesType2;
                case "BreastCancer":
                    return DmpIdentifier.BreastCancer;
                case "CoronaryHeartDisease":
                    return DmpIdentifier.CoronaryHeartDisease;
                case "DiabetesType1":
                    return DmpIdentifier.DiabetesType1;
                case "Asthma":
                    return DmpIdentifier.Asthma;
                case "Copd":
                    return DmpIdentifier.Copd;
                case "ChronicHeartInsufficiency":
                    return DmpIdentifier.ChronicHeartInsufficiency;
                case "Depression":
                    return DmpIdentifier.Depression;
                case "BackPain":
                    return DmpIdentifier.BackPain;
                case "Rheumatism":
                    return DmpIdentifier.Rheumatism;
                case "Osteoporosis":
                    return DmpIdentifier.Osteoporosis;
            }
            // Unrecognized text returns null; it neither throws nor falls back to
            // DmpIdentifier.Unknown.
            return null;
        }
    }
}
