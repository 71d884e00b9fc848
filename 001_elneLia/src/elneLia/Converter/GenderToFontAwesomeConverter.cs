/*
 * XAML value converter that turns a bound Gender into the Unicode text of its icon through the
 * ToFontAwesomeIcon helper. It is one-way only.
 */
using fenlaNex.Web.Api.V3.Models;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using elneLia.Helpers;
using Xamarin.Forms;

namespace elneLia.Converter
{
	[SuppressMessage("ReSharper", "RedundantNameQualifier", Justification = "GenderToFontAwesomeConverter is already a type of IValueConverter")]
	public class GenderToFontAwesomeConverter
        : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// A failure here, such as a null value (which cannot be unboxed), a value that is not
			// a Gender, or an exception from the helper, is written to the console and yields an
			// empty string, so the binding shows no glyph instead of throwing.
			try
			{
				return ((Gender) value).ToFontAwesomeIcon().Unicode;
			}
			catch (Exception ex)
			{
				Console.WriteLine("Error parsing Gender to FontAwesome via XAML-Converter!");
				Console.WriteLine(ex);
				return "";
			}
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}
}
