/*
 * Maps web API request support values to localized display text from the app resources through an
 * extension method.
 */
using fenlaNex.Web.Api.V3.Models;
using elneLia.Resources;

namespace elneLia.Utils
{
    public static class WebApiLocalizer
    {
        public static string ToDisplay(this RequestSupport value)
        {
            // Any value outside the three listed members returns null, so callers must handle
            // missing text.
            return value switch
            {
                RequestSupport.Microbiology => AppResources.Result_Type_Microbiology,
                RequestSupport.Specialist => AppResources.Result_Type_Consultant,
                RequestSupport.Unknown => AppResources.Result_Type_Unknown,
                _ => null,
            };
        }
    }
}
