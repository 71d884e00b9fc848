/*
 * Translates AdditionalFieldShowingBehavior values to and from their names for serialization. The
 * nullable overload forwards to the plain one, and ParseAdditionalFieldShowingBehavior is the
 * inverse for the three listed names, returning null on anything else.
 */
namespace fenlaNex.Web.Api.V3.Models
{
    using Microsoft.Rest;

    /// <summary>
    /// Defines when an additional field should be visible.
    /// </summary>
    internal static class AdditionalFieldShowingBehaviorEnumExtension
    {
        internal static string ToSerializedValue(this AdditionalFieldShowingBehavior? value)
        {
            // Null in, null out; .Value is read only after the null check.
            return value == null ? (string)null : value.Value.ToSerializedValue();
        }

        internal static string ToSerializedValue(this AdditionalFieldShowingBehavior value)
        {
            switch( value )
            {
                case AdditionalFieldShowingBehavior.ShowAlways:
                    return "ShowAlways";
                case AdditionalFieldShowingBehavior.ShowConditionally:
                    return "ShowConditionally";
                case AdditionalFieldShowingBehavior.HideConditionally:
                    return "HideConditionally";
            }
            // A value outside ShowAlways, ShowConditionally and HideConditionally, such as a cast
            // integer, yields null.
            return null;
        }

        internal static AdditionalFieldShowingBehavior? ParseAdditionalFieldShowingBehavior(this string value)
        {
            // Exact-case match only: "showalways" or a null string returns null.
            switch( value )
            {
                case "ShowAlways":
                    return AdditionalFieldShowingBehavior.ShowAlways;
                case "ShowConditionally":
                    return AdditionalFieldShowingBehavior.ShowConditionally;
                case "HideConditionally":
                    return AdditionalFieldShowingBehavior.HideConditionally;
            }
            return null;
        }
    }
}
