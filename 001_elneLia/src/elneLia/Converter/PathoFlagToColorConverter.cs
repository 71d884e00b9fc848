/*
 * Maps a ResultPathoType to a color. Convert serves bindings and returns Color values, taking the
 * High/Low and VeryHigh/VeryLow colors from application resources, while ConvertToHex returns
 * fixed hex strings for callers that need text. In both, High shares its color with Low and
 * VeryHigh shares its color with VeryLow.
 */
using fenlaNex.Web.Api.V3.Models;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Xamarin.Forms;

namespace elneLia.Converter
{
	[SuppressMessage("ReSharper", "RedundantNameQualifier", Justification = "PathoFlagToColorConverter is already a type of IValueConverter")]
	public class PathoFlagToColorConverter
        : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Unboxing throws on null or on a value of another type, and nothing catches it.
			var pathoFlag = (ResultPathoType)value;

			switch (pathoFlag)
			{
				case ResultPathoType.Normal:
					return Color.FromHex("#828282");

				case ResultPathoType.High:
					// The resource must exist and hold a Color; a missing key throws
					// KeyNotFoundException and another type throws InvalidCastException.
					return (Color) Application.Current.Resources["RangeGraph_Patho"];

				case ResultPathoType.VeryHigh:
					return (Color) Application.Current.Resources["Red"];

				case ResultPathoType.Low:
					return (Color) Application.Current.Resources["RangeGraph_Patho"];

				case ResultPathoType.VeryLow:
					return (Color) Application.Current.Resources["Red"];

				default:
					return Color.Black;
			}
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return null;
		}

        /// <summary>
        /// Independent of the resource dictionary: editing the RangeGraph_Patho or Red resources
        /// does not change these literals, and the default branch returns a different value than
        /// Convert's Color.Black.
        /// </summary>
        public string ConvertToHex(ResultPathoType pathoFlag)
        {
            switch (pathoFlag)
            {
                case ResultPathoType.Normal:
                    return "#828282";

                case ResultPathoType.High:
                    return "#ffd200";

                case ResultPathoType.VeryHigh:
                    return "#cd2946";

                case ResultPathoType.Low:
                    return "#ffd200";

                case ResultPathoType.VeryLow:
                    return "#cd2946";

                default:
                    return "#97dc8c";
            }
        }
	}
}
