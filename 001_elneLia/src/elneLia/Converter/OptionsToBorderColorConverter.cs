/*
 * Picks a border resource from result category flags by fixed priority. A null or empty list gives
 * Result; otherwise Urgent wins, then Pathological, and any other list falls back to NewResult.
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
	[SuppressMessage("ReSharper", "RedundantNameQualifier", Justification = "OptionsToBorderColorConverter is already a type of IValueConverter")]
	public class OptionsToBorderColorConverter 
        : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// A value that is not a List of ResultCategoryFilter throws InvalidCastException; null
			// is handled by the next check.
			var optionsList = (List<ResultCategoryFilter>)value;

			if (optionsList == null)
			{
				return Application.Current.Resources["Result"];
			}
			if (!optionsList.Any())
			{
				return Application.Current.Resources["Result"];
			}
			// Urgent is checked first, so [Pathological, Urgent] yields UrgentResult.
			if (optionsList.Any(x => x == ResultCategoryFilter.Urgent))
			{
				return Application.Current.Resources["UrgentResult"];
			}

			if (optionsList.Any(x => x == ResultCategoryFilter.Pathological))
			{
				return Application.Current.Resources["PathoResult"];
			}

			// Any non-empty list lacking both Urgent and Pathological, such as [Favorites], gets
			// NewResult here, unlike a null or empty list, which gets Result.
			return Application.Current.Resources["NewResult"];
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}
}
