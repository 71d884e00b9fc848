/*
 * Maps LayoutEngine values to and from strings identical to their member names, so serializing and
 * then parsing a listed member gives back the same member. Unmatched input yields null both ways.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    internal static class LayoutEngineEnumExtension
    {
        /// <summary>
        /// Null stays null; a present value is unwrapped and handled by the overload below.
        /// </summary>
        internal static string ToSerializedValue(this LayoutEngine? value) => value == null ? null : ((LayoutEngine)value).ToSerializedValue();
        internal static string ToSerializedValue(this LayoutEngine value)
        {
            switch (value)
            {
                case LayoutEngine.None:
                    return "None";
                case LayoutEngine.Minimalistic:
                    return "Minimalistic";
                case LayoutEngine.Full:
                    return "Full";
                case LayoutEngine.ExternalApplication:
                    return "ExternalApplication";
            }
            // Unlisted enum values serialize to null instead of throwing.
            return null;
        }

        internal static LayoutEngine? ParseLayoutEngine(this string value)
        {
            // Exact, case-sensitive match; a null or unknown string falls through and returns
            // null.
            switch (value)
            {
                case "None":
                    return LayoutEngine.None;
                case "Minimalistic":
                    return LayoutEngine.Minimalistic;
                case "Full":
                    return LayoutEngine.Full;
                case "ExternalApplication":
                    return LayoutEngine.ExternalApplication;
            }
            return null;
        }
    }
}
