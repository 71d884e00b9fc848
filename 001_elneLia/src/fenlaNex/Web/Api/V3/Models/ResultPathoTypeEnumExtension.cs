/*
 * Converts ResultPathoType values to and from the exact strings Normal, High, VeryHigh, Low and
 * VeryLow. The nullable overload forwards any non-null value to the plain one, and parsing is the
 * inverse mapping, so every listed member round-trips unchanged.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    internal static class ResultPathoTypeEnumExtension
    {
        internal static string ToSerializedValue(this ResultPathoType? value)
        {
            return value == null ? null : ((ResultPathoType)value).ToSerializedValue();
        }

        /// <summary>
        /// A value outside the five named members, such as an integer cast to the enum, matches no
        /// case and yields null rather than a number.
        /// </summary>
        internal static string ToSerializedValue(this ResultPathoType value)
        {
            switch( value )
            {
                case ResultPathoType.Normal:
                    return "Normal";
                case ResultPathoType.High:
                    return "High";
                case ResultPathoType.VeryHigh:
                    return "VeryHigh";
                case ResultPathoType.Low:
                    return "Low";
                case ResultPathoType.VeryLow:
                    return "VeryLow";
            }
            return null;
        }

        /// <summary>
        /// Matching is exact and case-sensitive: "high" or " High" returns null, as does a null
        /// string, which matches no case.
        /// </summary>
        internal static ResultPathoType? ParseResultPathoType(this string value)
        {
            switch( value )
            {
                case "Normal":
                    return ResultPathoType.Normal;
                case "High":
                    return ResultPathoType.High;
                case "VeryHigh":
                    return ResultPathoType.VeryHigh;
                case "Low":
                    return ResultPathoType.Low;
                case "VeryLow":
                    return ResultPathoType.VeryLow;
            }
            return null;
        }
    }
}
