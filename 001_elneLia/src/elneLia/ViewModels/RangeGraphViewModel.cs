/*
 * Works out where a marker one unit wide sits on a horizontal reference bar for a lab value, and
 * whether that bar is shown. The bar has five columns, HighPatho, Patho, Normal, Patho and
 * HighPatho, with widths 10, 5, 35, 5 and 10 and a spacing of 1 between them, 69 units in all.
 * DrawIndicator centres the marker in the column that matches the patho flag. For any other flag
 * it places the marker inside the Normal column, in proportion to where the value lies between
 * NormalLow and NormalHigh. The setters of PathoFlag, NormalLow and NormalHigh redraw the marker,
 * and the displayed text prefers ValueText over the number.
 */
using elneLia.Enums.Configuration;
using elneLia.Services;
using Xamarin.Forms;
using ResultPathoType = fenlaNex.Web.Api.V3.Models.ResultPathoType;


namespace elneLia.ViewModels
{
    public class RangeGraphViewModel : BaseViewModel
    {
        private Rectangle _indicatorRectangle;

        /// <summary>
        /// Marker width in bar units; subtracting half of it centres the marker on a column's
        /// midpoint.
        /// </summary>
        private readonly double _indicatorThickness = 1;

        public GridLength HighPatho { get; } = new GridLength(10);
        public GridLength Patho { get; } = new GridLength(5);
        public GridLength Normal { get; } = new GridLength(35);

        public double ColumnSpacing { get; } = 1;

        /// <summary>
        /// NormalHigh is assigned after ResultValue and NormalLow, so its setter's redraw is the
        /// one that sees all three values a normal-flag marker needs; the ResultValue setter does
        /// not redraw.
        /// </summary>
        public RangeGraphViewModel(ResultPathoType pathoFlag, double? value, double? normalLow, double? normalHigh, string valueText)
        {
            IndicatorRectangle = DrawIndicator(pathoFlag);
            PathoFlag = pathoFlag;
            ResultValue = value;
            NormalLow = normalLow;
            NormalHigh = normalHigh;
            ValueText = valueText;
        }

        #region Properties

        public double? ResultValue
        {
            get => _resultValue;
            set
            {
                _resultValue = value;
                OnPropertyChanged(nameof(ResultValue));
                OnPropertyChanged(nameof(ShowReferenceGraph));
                OnPropertyChanged(nameof(DisplayValue));
            }
        }

        /// <summary>
        /// Example: ValueText " " with ResultValue 4.2 gives "4.2", and both empty give "".
        /// </summary>
        public string DisplayValue => string.IsNullOrWhiteSpace(ValueText) ? ResultValue?.ToString() ?? "" : ValueText;

        private double? _resultValue { get; set; }

        private string _valueText { get; set; }

        public string ValueText
        {
            get => _valueText;
            set
            {
                _valueText = value;
                OnPropertyChanged(nameof(ValueText));
                OnPropertyChanged(nameof(DisplayValue));
            }
        }

        private ResultPathoType _pathoFlag { get; set; }

        public ResultPathoType PathoFlag
        {
            get => _pathoFlag;
            set
            {
                _pathoFlag = value;
                IndicatorRectangle = DrawIndicator(_pathoFlag);
                OnPropertyChanged(nameof(PathoFlag));
            }
        }

        private double? _normalHigh { get; set; }

        public double? NormalHigh
        {
            get => _normalHigh;
            set
            {
                _normalHigh = value;
                IndicatorRectangle = DrawIndicator(PathoFlag);
                OnPropertyChanged(nameof(ShowReferenceGraph));
            }
        }

        private double? _normalLow { get; set; }

        public double? NormalLow
        {
            get => _normalLow;
            set
            {
                _normalLow = value;
                IndicatorRectangle = DrawIndicator(PathoFlag);
                OnPropertyChanged(nameof(ShowReferenceGraph));
            }
        }

        /// <summary>
        /// True when the value and both limits are known or the flag is anything but Normal, and
        /// then only if the test-result graph setting in local storage is enabled.
        /// </summary>
        public bool ShowReferenceGraph =>
            ((NormalHigh.HasValue &&
              NormalLow.HasValue &&
              ResultValue.HasValue) ||
             PathoFlag != ResultPathoType.Normal) &&
            LocalstorageService.IsTestResultGraphDisplayEnabled();

        public Rectangle IndicatorRectangle
        {
            get => _indicatorRectangle;
            set
            {
                _indicatorRectangle = value;
                OnPropertyChanged(nameof(IndicatorRectangle));
            }
        }
        #endregion

        #region Methods

        private Rectangle DrawIndicator(ResultPathoType pathoFlag)
        {
            var rect = new Rectangle();
            // Full bar width: 10+1+5+1+35+1+5+1+10 = 69; the positions on the high side are
            // measured back from it.
            var hugePathoSideInterval = HighPatho.Value + ColumnSpacing + Patho.Value + ColumnSpacing + Normal.Value + ColumnSpacing + Patho.Value + ColumnSpacing + HighPatho.Value;

            switch (pathoFlag)
            {
                case ResultPathoType.VeryHigh:
                    // Centre of the right-hand HighPatho column: 69 - 5 - 0.5 = 63.5.
                    rect = new Rectangle(hugePathoSideInterval - (HighPatho.Value / 2) - (_indicatorThickness / 2), 0, _indicatorThickness, 1);
                    break;
                case ResultPathoType.High:
                    // Centre of the right-hand Patho column: 69 - 10 - 1 - 2.5 - 0.5 = 55.
                    rect = new Rectangle(hugePathoSideInterval - HighPatho.Value - ColumnSpacing - (Patho.Value / 2) - (_indicatorThickness / 2), 0, _indicatorThickness, 1);
                    break;
                case ResultPathoType.Low:
                    // Centre of the left Patho column: 10 + 1 + 2.5 - 0.5 = 13.
                    rect = new Rectangle(HighPatho.Value + ColumnSpacing + (Patho.Value / 2) - (_indicatorThickness / 2), 0, _indicatorThickness, 1);
                    break;
                case ResultPathoType.VeryLow:
                    // Centre of the left HighPatho column: 5 - 0.5 = 4.5.
                    rect = new Rectangle((HighPatho.Value / 2) - (_indicatorThickness / 2), 0, _indicatorThickness, 1);
                    break;
                default:

                    // Left edge of the Normal column: 10 + 1 + 5 + 1 = 17.
                    var normalIntervalStart = HighPatho.Value + ColumnSpacing + Patho.Value + ColumnSpacing;
                    if (ResultValue.HasValue && NormalHigh.HasValue && NormalLow.HasValue)
                    {
                        // Maps the value linearly onto the 35-unit column: value 5 with limits 0
                        // and 10 gives 17 + 5 × 35 / 10 = 34.5. Values outside the limits land
                        // beyond the column, and equal limits divide a double by zero, which gives
                        // infinity or NaN rather than an exception.
                        rect = new Rectangle(normalIntervalStart + ((ResultValue.Value - NormalLow.Value) * Normal.Value / (NormalHigh.Value - NormalLow.Value)), 0, _indicatorThickness, 1);
                    }
                    break;

            }


            // With a normal flag and any of the three values missing, the marker stays the default
            // empty Rectangle.
            return rect;
        }
        #endregion
    }
}
