/*
 * Builds a display string for a result's normal range, with the unit appended to each bound.
 */
using System.Linq;
using fenlaNex.Web.Api.V3.Models;

namespace elneLia.Helpers
{
    public static class ResultExtension
    {        
        public static string GetConvertedNormalText(this GetResultResultData resultData)
        {
            // Null data gives null; blank text is returned as it is, without a unit.
            if (resultData == null || string.IsNullOrWhiteSpace(resultData.NormalText)) return resultData?.NormalText;
                
            // For "3-5" with unit "mg" this gives "3 mg - 5 mg"; with more dashes only the first
            // and last pieces are kept.
            if (resultData.NormalText.Contains("-"))
            {
                var s = resultData.NormalText.Split('-');
                return s.First() + " " + resultData.Unit + " - " + s.Last() + " " + resultData.Unit;
            }
                
            return resultData.NormalText + " " + resultData.Unit;
        }
    }
}
