// Stands in for FFImageLoading.Svg.Forms' image source converter: the string of a XAML Source attribute to an image
// source ("resource://Name" is that embedded resource of the app's assembly).
using System;
using Xamarin.Forms;

namespace FFImageLoading.Svg.Forms
{
    public class SvgImageSourceConverter : TypeConverter
    {
        public override object ConvertFromInvariantString(string value) => ResourceUri.ToImageSource(value);
    }
}
