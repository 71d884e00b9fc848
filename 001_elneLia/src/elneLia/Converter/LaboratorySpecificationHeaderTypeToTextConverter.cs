/*
 * Maps a DetailGroupType to localized header text from the AppResources resource set. The lookup
 * uses the multilingual plugin's current culture rather than the culture passed in by the binding.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Reflection;
using elneLia.Enums.Laboratory;
using elneLia.Helpers;
using Plugin.Multilingual;
using Xamarin.Forms;

namespace elneLia.Converter
{
	[SuppressMessage("ReSharper", "RedundantNameQualifier", Justification = "LaboratorySpecificationHeaderTypeToTextConverter is already a type of IValueConverter")]
	public class LaboratorySpecificationHeaderTypeToTextConverter
        : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// A new ResourceManager is built on every call from the assembly containing
			// TranslateExtension. The base name must match the embedded resource name exactly.
			var rm = new System.Resources.ResourceManager("elneLia.Resources.AppResources", typeof(TranslateExtension).GetTypeInfo().Assembly);
			// The plugin's culture is used here, so the culture argument is ignored and changing
			// the app language changes the result.
			var currentCulture = CrossMultilingual.Current.CurrentCultureInfo;

			// The cast has no surrounding catch, so a null or non-enum value throws out of the
			// binding.
			switch ((DetailGroupType)value)
			{
				case DetailGroupType.Material:
					return rm.GetString("result.MATERIAL", currentCulture);
				case DetailGroupType.Method:
					return rm.GetString("result.METHOD", currentCulture);
				case DetailGroupType.Reference:
					return rm.GetString("result.REFERENCE_AREA", currentCulture);
				case DetailGroupType.Investigation:
					return rm.GetString("result.INVESTIGATION", currentCulture);
				// Unlisted group types get an empty header. A listed key missing from the
				// resources makes GetString return null.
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
