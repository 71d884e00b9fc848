/*
 * Lets TypeDescriptor-based code turn DateZero values into strings and back. Parsing is passed to
 * DateZero.Parse with the given culture or, if none, the current one. Formatting always uses the
 * invariant culture and fixed widths, so zero parts print as 00. Other source or target types go
 * to the base TypeConverter.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace fenlaNex.Core.Components
{
    /// <summary>
    /// Converts a <see cref="DateZero"/> from and to its string form "yyyy-MM-dd", in which unknown
    /// parts are 00 (e.g. "2020-00-00").
    /// </summary>
    public class DateZeroConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// A string is parsed by <see cref="DateZero.Parse(string, CultureInfo)"/>; null stays null.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value == null)
            {
                return null;
            }

            if (value is string text)
            {
                // With a null culture the current culture is used.
                return DateZero.Parse(text, culture ?? CultureInfo.CurrentCulture);
            }

            // The base converter throws NotSupportedException for types it cannot convert.
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is DateZero date)
            {
                // Year 2020, month 3, day 0 gives "2020-03-00"; the year is padded to at least
                // four digits, so 987 gives "0987".
                return string.Format(CultureInfo.InvariantCulture, "{0:0000}-{1:00}-{2:00}", date.Year, date.Month, date.Day);
            }

            // A null value also lands here; for a string target the base TypeConverter returns an
            // empty string.
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
