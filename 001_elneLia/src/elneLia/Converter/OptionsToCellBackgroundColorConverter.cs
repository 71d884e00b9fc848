/*
 * Chooses between two cell backgrounds: UnreadBackgroundColor when the category list contains New,
 * and ReadBackgroundColor in every other case, including null and empty lists.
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
	[SuppressMessage("ReSharper", "RedundantNameQualifier", Justification = "OptionsToCellBackgroundColorConverter is already a type of IValueConverter")]
	public class OptionsToCellBackgroundColorConverter 
        : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// The cast throws InvalidCastException for any other type; null reaches the check
			// below.
			var optionsList = (List<ResultCategoryFilter>)value;

			if (optionsList == null)
			{
				return Application.Current.Resources["ReadBackgroundColor"];
			}
			if (!optionsList.Any())
			{
				return Application.Current.Resources["ReadBackgroundColor"];
			}
			// Only New matters, so [Urgent, New] is unread while [Urgent, Favorites] is read.
			if (optionsList.Any(x => x == ResultCategoryFilter.New))
			{
                return Application.Current.Resources["UnreadBackgroundColor"];
			}
		    return Application.Current.Resources["ReadBackgroundColor"];
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}
	}
}
