/*
 * Binding converter that yields true only when the bound TypeOfResult is Microbiology, so it can
 * drive a trigger condition in XAML.
 */
using fenlaNex.Web.Api.V3.Models;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Xamarin.Forms;

namespace elneLia.Converter
{
	[SuppressMessage("ReSharper", "RedundantNameQualifier", Justification = "IsMicrobiologyTrigger is already a type of IValueConverter")]
	public class IsMicrobiologyTrigger
        : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// A null value or a non-TypeOfResult value throws on the unbox. That exception is
			// caught, logged to the console and turned into false.
			try
			{
				return (TypeOfResult)value == TypeOfResult.Microbiology;
			}
			catch (Exception ex)
			{
				Console.WriteLine("Error parsing Gender to FontAwesome via XAML-Converter!");
				Console.WriteLine(ex);
				return false;
			}
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}
}
