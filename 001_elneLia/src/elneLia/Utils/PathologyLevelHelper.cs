/*
 * Translates laboratory result flags into the colors, styles and coarse levels used to render
 * them. Colors and styles come from the application's resource dictionary and are read once, when
 * the class is first used. Those resources must therefore be loaded by then, and later changes to
 * them are not seen here. ResultPathoType values collapse into three bands: normal, low or high,
 * and very low or very high.
 */
using System.Linq.Expressions;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Data;
using Xamarin.Forms;

namespace elneLia.Utils
{
    internal static class PathologyLevelHelper
    {
        public static readonly Color PathologicalVeryLowOrHighColor = (Color)Application.Current.Resources["PathologicalVeryLowOrHighColor"];
        public static readonly Color PathologicalLowOrHighColor = (Color)Application.Current.Resources["PathologicalLowOrHighColor"];
        public static readonly Color NonPathologicalColor = (Color)Application.Current.Resources["NonPathologicalColor"];

        /// <summary>
        /// Pathological value text shares the very-low-or-high color.
        /// </summary>
        public static readonly Color PathologicalValueTextColor = PathologicalVeryLowOrHighColor;

        public static readonly Style PathologicalValueTextStyle = (Style)Application.Current.Resources["PathologicalValueText"];
        public static readonly Style PathologicalValueSpanStyle = (Style)Application.Current.Resources["PathologicalValueSpan"];

        /// <summary>
        /// Normal and any unlisted flag fall to the non-pathological color.
        /// </summary>
        public static Color ToColor(this ResultPathoType pathologyLevel)
        {
            switch (pathologyLevel)
            {
                case ResultPathoType.High:
                case ResultPathoType.Low:
                    return PathologicalLowOrHighColor;
                case ResultPathoType.VeryHigh:
                case ResultPathoType.VeryLow:
                    return PathologicalVeryLowOrHighColor;

                default:
                    return NonPathologicalColor;
            }
        }

        /// <summary>
        /// For the normal band, a color given by the caller wins over the resource color, so a view
        /// can keep its own neutral color.
        /// </summary>
        public static Color ToColor(this PathologicalLevel pathologyLevel, Color? defaultNonPathologicalColor = null)
        {
            switch (pathologyLevel)
            {
                case PathologicalLevel.LowOrHigh:
                    return PathologicalLowOrHighColor;
                case PathologicalLevel.VeryLowOrHigh:
                    return PathologicalVeryLowOrHighColor;

                default:
                    return defaultNonPathologicalColor ?? NonPathologicalColor;
            }
        }

        /// <summary>
        /// Chart data-point colors as hex strings: High and Low share one value, VeryHigh and
        /// VeryLow share another, Normal has its own, and any other flag gets a fourth.
        /// </summary>
        public static string ToCourseDataPointHexColor(this ResultPathoType pathoFlag)
        {
            switch (pathoFlag)
            {
                case ResultPathoType.Normal:
                    return "#828282";
                case ResultPathoType.High:
                    return "#ffd200";
                case ResultPathoType.VeryHigh:
                    return "#cd2946";
                case ResultPathoType.Low:
                    return "#ffd200";
                case ResultPathoType.VeryLow:
                    return "#cd2946";
                default:
                    return "#97dc8c";
            }
        }


        /// <summary>
        /// Unknown flags are treated as Normal rather than rejected.
        /// </summary>
        public static PathologicalLevel ToLevel(this ResultPathoType pathoType)
        {
            switch (pathoType)
            {
                case ResultPathoType.Normal:
                    return PathologicalLevel.Normal;
                case ResultPathoType.High:
                case ResultPathoType.Low:
                    return PathologicalLevel.LowOrHigh;
                case ResultPathoType.VeryHigh:
                case ResultPathoType.VeryLow:
                    return PathologicalLevel.VeryLowOrHigh;
                default:
                    return PathologicalLevel.Normal;
            }
        }

        /// <summary>
        /// Low and VeryLow return false; only the upward flags count.
        /// </summary>
        public static bool IsHighOrVeryHigh(this ResultPathoType pathoType)
        {
            return pathoType == ResultPathoType.High || pathoType == ResultPathoType.VeryHigh;
        }
    }
}
