/*
 * Maps the five HpmCheckState members to strings equal to their names and back. The serializer and
 * the parser use the same literals, so a serialized state parses to the member it came from.
 * Anything unmatched becomes null in either direction.
 */
#nullable enable
using Newtonsoft;
using Newtonsoft.Json;
#pragma warning disable 625

namespace fenlaNex.Web.Api.V3.Models
{
    internal static class HpmCheckStateEnumExtension
    {
        /// <summary>
        /// An absent state serializes to null; a present one is delegated to the overload below.
        /// </summary>
        internal static string ToSerializedValue(this HpmCheckState? value)
        {
          if(value.HasValue) { return value.Value.ToSerializedValue(); }; return null;
        }

        /// <summary>
        /// A numeric value with no case returns null rather than a number string.
        /// </summary>
        internal  static string ToSerializedValue(this HpmCheckState value)
        {
            switch (value)
            {
                case HpmCheckState.Pending:
                    return "Pending";
                case HpmCheckState.Success:
                    return "Success";
                case HpmCheckState.Failed:
                    return "Failed";
                case HpmCheckState.Error:
                    return "Error";
                case HpmCheckState.NoContracts:
                    return "NoContracts";
                default:
                    return null; 
            }
        }

        /// <summary>
        /// Matching is case-sensitive: "Failed" parses, while "failed" or null returns null.
        /// </summary>
        internal static HpmCheckState? ParseHpmCheckState(this string value)
        {
            switch (value)
            {
                case "Pending":
                    return HpmCheckState.Pending;
                case "Success":
                    return HpmCheckState.Success;
                case "Failed":
                    return HpmCheckState.Failed;
                case "Error":
                    return HpmCheckState.Error;
                case "NoContracts":
                    return HpmCheckState.NoContracts;
                default:
                    return null; 
            }
        }
    }
}
