using System;
using System.Globalization;
using Xamarin.Forms;

namespace elneLia.Converter
{
    /// <summary>
    /// Turns a <see cref="Color"/> into a <see cref="SolidColorBrush"/>, for Fill and Stroke of shapes.
    /// </summary>
    public class ColorToBrushConverter : IValueConverter
    {
        /// <summary>
        /// A value that is not a Color, including null, gives null (no brush).
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is Color color)
            {
                return new SolidColorBrush(color);
            }

            return null;
        }

        /// <summary>
        /// One-way only; binding back yields null.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => null;
    }
}
