/*
 * Converts a size given in dp to pixels for the current display; e.g. 14 at density 2 returns 28.
 */
using elneLia.Components.Services;
using Android.App;
using Android.Util;

namespace elneLia.Droid.Services
{
    internal sealed class NativeSizeService : INativeSizeService 
    {
        public float GetNativeFontSize(float size)
        {
            var dm = Application.Context.Resources.DisplayMetrics;
                var value = TypedValue.ApplyDimension(ComplexUnitType.Dip, size, dm);

            return value;
        }
    }
}
