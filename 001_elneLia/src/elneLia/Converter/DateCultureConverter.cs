using System;
using System.Globalization;
using elneLia.Helpers;
using Xamarin.Forms;

namespace elneLia.Converter
{
    /// <summary>
    /// Shows a date in the date format of the current UI culture.
    /// </summary>
    public class DateCultureConverter : IValueConverter
    {
        /// <summary>
        /// Any value that is not a DateTime, including null, shows as an empty string.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is DateTime date ? date.ToDisplayDate() : "";
        }

        /// <summary>
        /// Reads the text back with the current UI culture; text that is no date yields null.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return DateTime.TryParse(value as string, CultureInfo.CurrentUICulture, DateTimeStyles.None, out var date)
                ? date
                : (object)null;
        }
    }
}
