/*
 * Turns a textual pathology flag into a single letter: "+" and "++" give "H", "-" and "--" give
 * "L", and every other value gives an empty string.
 */
using fenlaNex.Web.Api.V3.Models;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Xamarin.Forms;

namespace elneLia.Converter
{
	[SuppressMessage("ReSharper", "RedundantNameQualifier", Justification = "PathoFlagToCharCoverter is already a type of IValueConverter")]
	public class PathoFlagToCharCoverter 
        : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// A non-string value throws InvalidCastException here, because there is no catch.
			var pathoFlag = (String)value;

			// Null, empty and whitespace-only flags return an empty string at once.
			if (pathoFlag == null || String.IsNullOrWhiteSpace(pathoFlag))
			{
				return "";
			}
			else
			{
				// Matching is exact, so "+++" or " +" falls through to the default and shows
				// nothing.
				switch (pathoFlag)
				{
					case "+":
						return "H";

					case "++":
						return "H";

					case "-":
						return "L";

					case "--":
						return "L";

					case " ":
						return "";

					default:
						return "";
				}
			}
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}

    }
}
