/*
 * Reads the Unicode property of a bound FontIcon. Values that are not a FontIcon, null included,
 * convert to null, and ConvertBack always returns null.
 */
using System;
using System.Globalization;
using elneLia.Utils;
using Xamarin.Forms;

namespace elneLia.Converter
{
    public class IconToUnicodeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            FontIcon fontIcon;
            if (value is FontIcon valueAsFontIcon)
            {
                fontIcon = valueAsFontIcon;
            }
            else
            {
                return null;
            }

            return fontIcon.Unicode;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => null;
    }
}
