using elneLia.ViewModels;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Extensions;
using System.Linq;
using elneLia.Helpers;
using elneLia.Utils;

namespace elneLia.Views.Results.Components
{
    /// <summary>
    /// Stores the information needed to display the value of a single laboratory test.
    /// </summary>
    public abstract class TestResultValueViewModel : ObservableObject
    {
        /// <summary>
        /// Instantiates a value display the pathological text.
        /// </summary>
        /// <param name="valueText">The formatted text to display as the value.</param>
        /// <param name="unit">The unit for the numerical value.  Pass null if no unit applies.</param>
        public TestResultValueViewModel(double? value, string valueText, string unit, ResultPathoType pathoLevel, string normalRangeText, double? normalLow, double? normalHigh)
        {
            // Value and ValueText can both be set. The display shows Value first and falls back to
            // ValueText.
            this.Value = value;
            // Whitespace in the text fields is collapsed once here, so callers never need to trim
            // them.
            this.ValueText = valueText?.CollapseWhiteSpace();
            this.Unit = unit?.CollapseWhiteSpace();
            // The level goes through its name and PathoTypeConverter; a name it doesn't know comes
            // out as Normal.
            this.PathoLevel = PathoTypeHelper.PathoTypeConverter(pathoLevel.ToString());
            // IsPathological is fixed at construction: true for every level except Normal.
            this.IsPathological = this.PathoLevel != ResultPathoType.Normal;
            this.NormalRangeText = normalRangeText?.CollapseWhiteSpace();
            this.NormalLow = normalLow;
            this.NormalHigh = normalHigh;
        }

        public int? ItemIndex
        {
            get; set;  // not for users, for my debugging
        }

        /// <summary>
        /// Whether the instance doesn't have any (numerical or text) data to display.
        /// </summary>
        public bool IsEmpty
        {
            // IsEmpty is not computed from Value or ValueText; callers must set it. When it is
            // true, the display hides the value even if Value or ValueText is set.
            get; set;
        }

        public double? Value
        {
            get;
        }

        public string ValueText
        {
            get;
        }

        /// <summary>
        /// The unit for the numerical value.  Null if no unit applies.
        /// </summary>
        public string Unit
        {
            get;
        }

        public ResultPathoType PathoLevel
        {
            get;
        }

        /// <summary>
        /// Whether the value is pathological.  Native (value) pathology indicators take priority over a line's hard/soft AB/NB/HK pathology levels.
        /// </summary>
        public bool IsPathological
        {
            get;
        }

        /// <summary>
        /// Whether the value uses its own normal range.  If false, then some other normal range may be in use.  Null if unspecified.
        /// </summary>
        public bool? UseIndividualRanges
        {
            get; set;
        }

        /// <summary>
        /// An icon is shown only together with a pathological level and no visible graph.
        /// </summary>
        public bool UsesPathologicalHighOrLowIndicator
        {
            get; set;
        }

        public bool UsesPathologicalTextColor
        {
            // Pathological values are colored unless this is turned off.
            get; set;
        } = true;

        /// <summary>
        /// The reference range to be displayed with the value.
        /// </summary>
        public string NormalRangeText
        {
            get;
        }

        /// <summary>
        /// The high end of the normal range of numeric values for a test.
        /// </summary>
        public double? NormalHigh
        {
            get;
        }

        /// <summary>
        /// The low end of the normal range of numeric values for a test.
        /// </summary>
        public double? NormalLow
        {
            get;
        }

        #region Pathological Value

        /// <summary>
        /// Gets the pathology type icon based on the known pathology state.
        /// </summary>
        public FontIcon GetPathoIcon()
        {
            // Very high and high share one icon, and very low and low share another. Only the flag
            // color tells the levels apart.
            if (this.PathoLevel == ResultPathoType.VeryHigh || this.PathoLevel == ResultPathoType.High)
            {
                return FontIcon.PathologicalHighIndicator;
            }
            else if (this.PathoLevel == ResultPathoType.VeryLow || this.PathoLevel == ResultPathoType.Low)
            {
                return FontIcon.PathologicalLowIndicator;
            }
            else
            {
                return FontIcon.None;
            }
        }

        /// <summary>
        /// Gets the icon character to display as the soft warning of the pathology.  Null if no icon applies.
        /// </summary>
        public string GetPathoIndicatorIconUnicode()
        {
            FontIcon icon = this.GetPathoIcon();
            // Null rather than an empty string, so callers can tell that no icon applies.
            return !icon.IsNone ? icon.Unicode : null;
        }

        /// <summary>
        /// Gets the background color for the pathological flag icon based on the known pathology state.
        /// </summary>
        public Xamarin.Forms.Color GetPathoIndicatorBackgroundColor()
        {
            return this.PathoLevel.ToColor();
        }

        /// <summary>
        /// Called for native value formatting only.  Takes <see cref="NormalRangeText"/> priority over other fields.
        /// </summary>
        public string BuildReferenceRangeWithUnitDisplay()
        {
            return BuildReferenceRangeWithUnitDisplay(this.NormalRangeText, this.NormalLow, this.NormalHigh, this.Unit);
        }

        /// <summary>
        /// Called for native value formatting only.  Takes <paramref name="text"/> priority over <paramref name="low"/>/<paramref name="high"/> and vaue lists.
        /// </summary>
        public static string BuildReferenceRangeWithUnitDisplay(string text, double? low, double? high, string unit)
        {
            if (!string.IsNullOrWhiteSpace(text))
            {
                return BuildReferenceRangeWithUnitDisplay(text, unit);
            }
            else
            {
                // Missing bounds are left out, not written as blanks. For example, a range of 3.5
                // to 5 gives "3.5 - 5", only a low of 3.5 gives "3.5", and no bounds give an empty
                // range. The numbers use the current culture's format.
                return BuildReferenceRangeWithUnitDisplay(string.Join(" - ", new string[] { low?.ToString(), high?.ToString() }.Where(x => x != null)), unit);
            }
        }

        /// <summary>
        /// Called for native value formatting only.  Takes priority over 'Values' lists.
        /// </summary>
        public static string BuildReferenceRangeWithUnitDisplay(string normalValueRange, string unit)
        {
            normalValueRange = normalValueRange?.CollapseWhiteSpace();
            unit = unit?.CollapseWhiteSpace();

            // With no unit, the range is returned as is, possibly null or empty. With a unit but
            // no range, the result is null, so a unit is never shown alone.
            return string.IsNullOrEmpty(unit) ? normalValueRange : !string.IsNullOrEmpty(normalValueRange) ? normalValueRange + ' ' + unit : null;
        }
        #endregion
    }
}
