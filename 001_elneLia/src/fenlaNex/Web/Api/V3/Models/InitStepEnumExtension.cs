/*
 * Writes the four InitStep members as strings identical to their names and parses them back. The
 * serializer and the parser use the same literals, so each listed step round-trips, and anything
 * else maps to null.
 */
#nullable enable
using Newtonsoft;
using Newtonsoft.Json;
#pragma warning disable 625

namespace fenlaNex.Web.Api.V3.Models
{
    internal static class InitStepEnumExtension
    {
        /// <summary>
        /// No value gives null; otherwise the non-nullable overload produces the string.
        /// </summary>
        internal static string ToSerializedValue(this InitStep? value)
        {
          if(value.HasValue) { return value.Value.ToSerializedValue(); }; return null;
        }

        /// <summary>
        /// A value not covered by the four cases, such as an integer cast to InitStep, returns
        /// null.
        /// </summary>
        internal  static string ToSerializedValue(this InitStep value)
        {
            switch (value)
            {
                case InitStep.Patient:
                    return "Patient";
                case InitStep.OrderData:
                    return "OrderData";
                case InitStep.Requests:
                    return "Requests";
                case InitStep.Material:
                    return "Material";
                default:
                    return null; 
            }
        }

        /// <summary>
        /// Comparison is exact and case-sensitive: "OrderData" gives OrderData, while "orderdata"
        /// or null gives null.
        /// </summary>
        internal static InitStep? ParseInitStep(this string value)
        {
            switch (value)
            {
                case "Patient":
                    return InitStep.Patient;
                case "OrderData":
                    return InitStep.OrderData;
                case "Requests":
                    return InitStep.Requests;
                case "Material":
                    return InitStep.Material;
                default:
                    return null; 
            }
        }
    }
}
