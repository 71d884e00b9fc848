using System;
using System.Globalization;
using Xamarin.Forms;

namespace elneLia.Converter
{
    /// <summary>
    /// Turns true into false and false into true, e.g. to hide a view while a flag is set.
    /// </summary>
    public class InvertedBooleanConverter : IValueConverter
    {
        /// <summary>
        /// A value that is not a bool, including null, counts as false and gives true.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is bool flag && flag);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is bool flag && flag);
        }
    }
}
