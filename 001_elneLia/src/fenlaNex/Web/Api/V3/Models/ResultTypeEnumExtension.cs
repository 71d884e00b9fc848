/*
 * Translates ResultType members to strings identical to their names and back, for the six members
 * listed in each switch; the nullable overload unwraps the value and delegates to the plain one.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    internal static class ResultTypeEnumExtension
    {
        internal static string ToSerializedValue(this ResultType? value)
        {
            return value == null ? null : ((ResultType)value).ToSerializedValue();
        }

        /// <summary>
        /// Unknown is an ordinary member serialized as "Unknown"; only values outside the six cases
        /// produce null, so null and Unknown stay distinguishable.
        /// </summary>
        internal static string ToSerializedValue(this ResultType value)
        {
            switch( value )
            {
                case ResultType.Unknown:
                    return "Unknown";
                case ResultType.Endbefund:
                    return "Endbefund";
                case ResultType.Teilbefund:
                    return "Teilbefund";
                case ResultType.VorlaeufigerBefund:
                    return "VorlaeufigerBefund";
                case ResultType.ArchivBefund:
                    return "ArchivBefund";
                case ResultType.Nachforderung:
                    return "Nachforderung";
            }
            return null;
        }

        /// <summary>
        /// Parsing mirrors ToSerializedValue case for case, so a new member needs a case in both
        /// switches, or it serializes to null and its name parses to null.
        /// </summary>
        internal static ResultType? ParseResultType(this string value)
        {
            switch( value )
            {
                case "Unknown":
                    return ResultType.Unknown;
                case "Endbefund":
                    return ResultType.Endbefund;
                case "Teilbefund":
                    return ResultType.Teilbefund;
                case "VorlaeufigerBefund":
                    return ResultType.VorlaeufigerBefund;
                case "ArchivBefund":
                    return ResultType.ArchivBefund;
                case "Nachforderung":
                    return ResultType.Nachforderung;
            }
            return null;
        }
    }
}
