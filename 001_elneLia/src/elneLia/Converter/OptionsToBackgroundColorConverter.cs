/*
 * Picks a background resource from a list of result category flags by fixed priority. A null or
 * empty list gives ResultFilterAllColor, then Favorites wins, then New, and anything else gives
 * Transparent.
 */
using fenlaNex.Web.Api.V3.Models;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace elneLia.Converter
{
	[SuppressMessage("ReSharper", "RedundantNameQualifier", Justification = "OptionsToBackgroundColorConverter is already a type of IValueConverter")]
	public class OptionsToBackgroundColorConverter 
        : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// A direct cast, so a value that is not a List of ResultCategoryFilter throws
			// InvalidCastException; null passes through the cast and is handled below.
			var optionsList = (List<ResultCategoryFilter>)value;

			if (optionsList == null)
			{
				return Application.Current.Resources["ResultFilterAllColor"];
			}
			if (!optionsList.Any())
			{
				return Application.Current.Resources["ResultFilterAllColor"];
			}
			// Favorites is tested before New, so a list holding both, such as [New, Favorites],
			// yields MarkedResult whatever the order.
			if (optionsList.Any(x => x == ResultCategoryFilter.Favorites))
			{
				return Application.Current.Resources["MarkedResult"];
			}

			if (optionsList.Any(x => x == ResultCategoryFilter.New))
			{
				return Application.Current.Resources["NewResult"];
			}

			// Reached only for non-empty lists without Favorites or New, for example [Urgent].
			// Unlike the other branches, it returns a Color directly instead of a resource entry.
			return Color.Transparent;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}
}
