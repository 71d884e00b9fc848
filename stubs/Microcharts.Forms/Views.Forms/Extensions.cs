// Stands in for SkiaSharp.Views.Forms' colour extension: a Xamarin.Forms Color as a SkiaSharp SKColor.
using Xamarin.Forms;

namespace SkiaSharp.Views.Forms
{
    public static class Extensions
    {
        public static SKColor ToSKColor(this Color color)
            => new SKColor(ToByte(color.R), ToByte(color.G), ToByte(color.B), ToByte(color.A));

        static byte ToByte(double component) => (byte)System.Math.Round(System.Math.Max(0, System.Math.Min(1, component)) * 255);
    }
}
