/*
 * Maps three TypeOfResult values to icon glyph strings held in static fields; every other value
 * gets an empty string.
 */
using fenlaNex.Web.Api.V3.Models;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Xamarin.Forms;

namespace elneLia.Converter
{
	[SuppressMessage("ReSharper", "RedundantNameQualifier", Justification = "TypeOfResultToFontAwesomeConverter is already a type of IValueConverter")]
	public class TypeOfResultToFontAwesomeConverter
        : IValueConverter
	{
		/// <summary>
		/// These are Unicode private-use code points, so they render as intended only when the
		/// target label uses a matching icon font.
		/// </summary>
		private static readonly string FA_LAB = "\uf0f8";
		private static readonly string FA_MICROBIOLOGY = "\uf5d2";
		private static readonly string FA_SPECIALIST = "\uf0f0";

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// The cast throws on null and is not caught.
			switch ((TypeOfResult)value)
			{
				case TypeOfResult.Specialist:
					return FA_SPECIALIST;

				case TypeOfResult.Microbiology:
					return FA_MICROBIOLOGY;

				case TypeOfResult.CollaborativeLaboratory:
					return FA_LAB;

				default:
					return "";
			}
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}
}
