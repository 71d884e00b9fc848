using System;
using System.Globalization;
using Xamarin.Forms;

namespace elneLia.Converter
{
    /// <summary>
    /// Gives false for null and true for any other value, e.g. to show a view only when its
    /// bound value exists.
    /// </summary>
    public class NullValueBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null;
        }

        /// <summary>
        /// One-way only; binding back yields null.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => null;
    }
}
