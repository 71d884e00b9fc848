/*
 * Negated counterpart of IsMicrobiologyTrigger: it returns true for every TypeOfResult other than
 * Microbiology.
 */
using fenlaNex.Web.Api.V3.Models;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace elneLia.Converter
{
	public class IsNotMicrobiologyTrigger
        : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Input that cannot be cast also returns false here, so on bad input both converters
			// report false instead of opposite results.
			try
			{
				return !((TypeOfResult)value == TypeOfResult.Microbiology);
			}
			catch (Exception ex)
			{
				Console.WriteLine("Error parsing ResultTzpe to Microbiology trigger!");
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
