using System;
using System.Globalization;
using Xamarin.Forms;
using elneLia.Utils;

namespace elneLia.Views.Results.Converters
{
    public class IsReadToFontFamilyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            // Unread items (false) are shown bold and read items regular. The value must be a bool
            // or the cast throws.
            if (!(bool) value)
            {
                return StyleUtils.FontFamilyBold;
            }

            return StyleUtils.FontFamilyRegular;
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            return null;
        }
    }
}
