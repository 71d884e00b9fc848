/*
 * Maps the StateEnum members Warning and Error to their names and back. Null, unmatched strings
 * and values outside these two cases all return null.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    internal static class StateEnumEnumExtension
    {
        internal static string ToSerializedValue(this StateEnum? value)
        {
            return value == null ? null : ((StateEnum)value).ToSerializedValue();
        }

        internal static string ToSerializedValue(this StateEnum value)
        {
            switch (value)
            {
                case StateEnum.Warning:
                    return "Warning";
                case StateEnum.Error:
                    return "Error";
            }
            return null;
        }

        internal static StateEnum? ParseStateEnum(this string value)
        {
            // Matching is case-sensitive. "Error" parses to StateEnum.Error, but "error" or "Info"
            // falls through to the null return.
            switch (value)
            {
                case "Warning":
                    return StateEnum.Warning;
                case "Error":
                    return StateEnum.Error;
            }
            return null;
        }
    }
}
