/*
 * Maps an AgeType value to its localized unit label from the app resources. Any value other than
 * Day, Week, Month or Year falls back to the unknown label.
 */
using fenlaNex.Web.Api.V3.Models;
using elneLia.Resources;

namespace elneLia.Helpers
{
    public static class AgeExtension
    {
        public static string ToDisplayText(this AgeType value)
        {
            return value switch
            {
                AgeType.Day => AppResources.Age_Day,
                AgeType.Week => AppResources.Age_Week,
                AgeType.Month => AppResources.Age_Month,
                AgeType.Year => AppResources.Age_Year,
                _ => AppResources.Age_Unknown,
            };
        }
    }
}
