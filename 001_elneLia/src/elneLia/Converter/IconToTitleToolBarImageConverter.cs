/*
 * Turns a bound FontIcon into an image source drawn in the page toolbar icon color by
 * StyleUtils.GetIconImageSource. Any other value gives null, and ConvertBack always returns null.
 */
using System;
using System.Globalization;
using elneLia.Utils;
using Xamarin.Forms;

namespace elneLia.Converter
{
    public class IconToTitleToolBarImageConverter : IValueConverter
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

            // Only the icon and the toolbar color are supplied; every other argument stays null or
            // false.
            return StyleUtils.GetIconImageSource(fontIcon, null, null, StyleUtils.PageToolBarIconColor, false, false);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => null;
    }
}
