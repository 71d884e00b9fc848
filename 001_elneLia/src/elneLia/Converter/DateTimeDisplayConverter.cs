/*
 * Formats a bound DateTime for display with the ToDisplayDateWithTime extension. Any other value
 * gives an empty string, and converting back always yields null.
 */
using System;
using System.Globalization;
using elneLia.Helpers;
using Xamarin.Forms;

namespace elneLia.Converter
{
    public class DateTimeDisplayConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            DateTime dateTime;
            if (value is DateTime valueAsDateTime)
            {
                dateTime = valueAsDateTime;
            }
            else
            {
                // Any value that is not a DateTime, null included, shows as blank text.
                return "";
            }

            return dateTime.ToDisplayDateWithTime();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => null;
    }
}
