using System;
using Xamarin.Forms;
using elneLia.Utils;
using fenlaNex.Web.Api.V3.Models;

namespace elneLia.Views.Results.Components
{
    /// <summary>
    /// An element that displays a graph of a test value's placement in its the pathology levels.
    /// </summary>
    public sealed class TestResultValueGraph : Layout<View>
    {
        private TestResultValueGraphLayoutInfo _layoutInfo;
        private TestResultValueViewModel _data;
        private TestResultValueViewModel _previousData;

        public TestResultValueGraph()
        {
            // Five stripes in order: very low, low, normal, high, very high. Their indexes match
            // GetStripe.
            _stripes = new BoxView[5];

            AutomationId = nameof(TestResultValueDisplay) + "_Graph";
            // This should match TestResultValueGraphLayoutInfo.Height so the marker covers the
            // full height.
            HeightRequest = TestResultValueGraphLayoutInfo.Height;
            for (int stripeIndex = 0; stripeIndex < 5; stripeIndex++)
            {
                BoxView stripe = new BoxView()
                {
                    BackgroundColor = stripeIndex switch
                    {
                        0 or 4 => PathologyLevelHelper.PathologicalVeryLowOrHighColor,
                        1 or 3 => PathologyLevelHelper.PathologicalLowOrHighColor,
                        _ => PathologyLevelHelper.NonPathologicalColor
                    }
                };
                _stripes[stripeIndex] = stripe;
                Children.Add(stripe);
            }

            // The marker is added after the stripes so it is drawn on top of them. It stays hidden
            // until Data is set.
            _valueMarker = new BoxView() {
                BackgroundColor = Color.Black,
                IsVisible = false,
            };
            Children.Add(_valueMarker);
        }

        private readonly BoxView[] _stripes;

        private readonly BoxView _valueMarker;

        /// <summary>
        /// The data this element should represent.
        /// </summary>
        public TestResultValueViewModel Data
        {
            get => _data;
            set
            {
                // Compares object references. Setting the same object again does not trigger a
                // layout.
                if (_data != value)
                {
                    _data = value;
                    _valueMarker.IsVisible = _data is not null;
                    InvalidateLayout();
                }
            }
        }

        /// <summary>
        /// Only the parts whose inputs changed get laid out again: the stripes on a width change,
        /// the marker on a width or data change.
        /// </summary>
        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            (bool stripesLayoutInvalidated, bool markerLayoutInvalidated, TestResultValueGraphLayoutInfo layoutInfo) = ComputeChangesAndLayout(width);

            if (stripesLayoutInvalidated)
            {
                for (int stripeIndex = 0; stripeIndex < _stripes.Length; stripeIndex++)
                {
                    LayoutChildIntoBoundingRegion(_stripes[stripeIndex], layoutInfo.GetStripe(stripeIndex));
                }
            }

            if (markerLayoutInvalidated)
            {
                LayoutChildIntoBoundingRegion(_valueMarker, layoutInfo.ComputeMarker(Data));
            }
        }

        /// <summary>
        /// Returns which children need layout, plus the layout info for the current width. The
        /// layout info is cached and rebuilt only when the width differs.
        /// </summary>
        private (bool stripesLayoutInvalidated, bool markerLayoutInvalidated, TestResultValueGraphLayoutInfo layoutInfo) ComputeChangesAndLayout(double width)
        {
            bool stripesLayoutInvalidated = false;
            bool markerLayoutInvalidated = false;

            // On the first call _layoutInfo is null, so the comparison is true and everything is
            // laid out.
            if (_layoutInfo?.Width != width)
            {
                stripesLayoutInvalidated = true;
                markerLayoutInvalidated = true;
                _layoutInfo = new TestResultValueGraphLayoutInfo(width);
            }

            // This tracks the last data that was laid out, separately from the setter, so a data
            // change made before any layout still moves the marker.
            if (!ReferenceEquals(_previousData, _data))
            {
                _previousData = _data;
                markerLayoutInvalidated = true;
            }

            return (stripesLayoutInvalidated, markerLayoutInvalidated, _layoutInfo);
        }
    }

    /// <summary>
    /// Stores information for laying out a graph of a numeric test value.
    /// </summary>
    public sealed class TestResultValueGraphLayoutInfo
    {
        public readonly double Width;

        public const double Height = 20;

        /// <summary>
        /// The width in pixels of the marker that locates the current value.
        /// </summary>
        private const double MarkerWidth = 1.0;

        /// <summary>
        /// The Y coordinate in pixels to start a 10-pixel-high stripe.
        /// </summary>
        private const double StripeY = 5;

        /// <summary>
        /// The height in pixels of a normal pathological stripe.
        /// </summary>
        private const double StripeHeight = 10.0;

        /// <summary>
        /// The number of pixels between adjacent stripes.
        /// </summary>
        private const double Spacing = 1.0;

        /// <summary>
        /// Layout for the control's usual width of 80. With the numbers in the constructor this
        /// gives red 13, yellow 5 and green 40.
        /// </summary>
        public static readonly TestResultValueGraphLayoutInfo Default = new TestResultValueGraphLayoutInfo(TestResultValueDisplay.DefaultWidth);

        private readonly double _greenStripeWidth;
        private readonly double _yellowStripeWidth;
        private readonly double _redStripeWidth;

        private readonly Rectangle _veryLowStripe;
        private readonly Rectangle _lowStripe;
        private readonly Rectangle _normalStripe;
        private readonly Rectangle _highStripe;
        private readonly Rectangle _veryHighStripe;

        /// <summary>
        /// Creates a graph layout for a given width in pixels.
        /// </summary>
        public TestResultValueGraphLayoutInfo(double width)
        {
            this.Width = width;

            // Each element has a fixed pixel height.
            double widthPerPercent = Width / 100;
            // Each red stripe takes 17.5% of the width and each yellow stripe 7.5%. Both are
            // rounded down, and each gives up one pixel for the gap. At width 80, red is floor(14)
            // - 1 = 13 and yellow is floor(6) - 1 = 5.
            _redStripeWidth = Math.Floor(widthPerPercent * 17.5) - Spacing;
            _yellowStripeWidth = Math.Floor(widthPerPercent * 7.5) - Spacing;

            // The green represents the remaining width:
            _greenStripeWidth = Width - 2 * _redStripeWidth - 2 * _yellowStripeWidth - 4 * Spacing;

            // Stripes:
            _veryLowStripe = ComputeStripe(ResultPathoType.VeryLow);
            _lowStripe = ComputeStripe(ResultPathoType.Low);
            _normalStripe = ComputeStripe(ResultPathoType.Normal);
            _highStripe = ComputeStripe(ResultPathoType.High);
            _veryHighStripe = ComputeStripe(ResultPathoType.VeryHigh);
        }

        /// <summary>
        /// Gets a stripe given its index.
        /// </summary>
        /// <param name="stripeIndex">The index of the stripe among all of the stripes, starting with the very-low-pathological stripe.</param>
        /// <returns>A rectangle.</returns>
        public Rectangle GetStripe(int stripeIndex)
        {
            return stripeIndex switch
            {
                0 => _veryLowStripe,
                1 => _lowStripe,
                2 => _normalStripe,
                3 => _highStripe,
                4 => _veryHighStripe,
                _ => Rectangle.Zero
            };
        }

        /// <summary>
        /// Computes the location of and rectangle for a marker that locates the current value.
        /// </summary>
        /// <param name="data">The data to locate in the current graph.</param>
        /// <returns>A rectangle.</returns>
        public Rectangle ComputeMarker(TestResultValueViewModel data)
        {
            // With no data, the marker gets an empty rectangle at the origin.
            if (data is null)
            {
                return Rectangle.Zero;
            }
            else if (data.PathoLevel != ResultPathoType.Normal)
            {
                // A non-normal level is placed at the middle of its stripe, whatever the numeric
                // value is.
                return ComputeStaticMarker(data.PathoLevel);
            }
            else
            {
                return ComputeNormalRangeMarker(data);
            }
        }

        /// <summary>
        /// Maps the value linearly across the green stripe, from NormalLow at its left edge to
        /// NormalHigh at its right edge. At width 80, with a range of 10 to 20, the value 15 gives
        /// x = 5 * 40 / 10 = 20, so the marker lands at 20 + 20 = 40. A value outside the range is
        /// not clamped and can fall outside the green stripe.
        /// </summary>
        private Rectangle ComputeNormalRangeMarker(TestResultValueViewModel data)
        {
            // Any missing number leaves the marker as an empty rectangle.
            if (data.Value is null || data.NormalHigh is null || data.NormalLow is null)
            {
                return Rectangle.Zero;
            }

            // SafeDivision handles an empty range where NormalHigh equals NormalLow.
            double x = Helpers.MathHelper.SafeDivision((data.Value.Value - data.NormalLow.Value) * _greenStripeWidth, data.NormalHigh.Value - data.NormalLow.Value);

            return new Rectangle(
                _redStripeWidth + Spacing + _yellowStripeWidth + Spacing + x,
                0,
                MarkerWidth,
                Height);
        }

        /// <summary>
        /// Compute the desired layout of a given pathology level stripe.
        /// </summary>
        private Rectangle ComputeStripe(ResultPathoType pathoFlag)
        {
            return pathoFlag switch
            {
                ResultPathoType.VeryLow => new Rectangle(0, StripeY, _redStripeWidth, StripeHeight),
                ResultPathoType.Low => new Rectangle(_redStripeWidth + Spacing, StripeY, _yellowStripeWidth, StripeHeight),
                ResultPathoType.High => new Rectangle(Width - _redStripeWidth - Spacing - _yellowStripeWidth, StripeY, _yellowStripeWidth, StripeHeight),
                ResultPathoType.VeryHigh => new Rectangle(Width - _redStripeWidth, StripeY, _redStripeWidth, StripeHeight),
                _ => new Rectangle(_redStripeWidth + Spacing + _yellowStripeWidth + Spacing, StripeY, _greenStripeWidth, StripeHeight),
            };
        }

        /// <summary>
        /// Compute the desired location of a non-numeric only pathological value.
        /// </summary>
        private Rectangle ComputeStaticMarker(ResultPathoType pathoFlag)
        {
            // Centers the one-pixel marker in the stripe for the level. Normal, or any other
            // level, gets an empty rectangle.
            return pathoFlag switch
            {
                ResultPathoType.VeryLow => new Rectangle(_redStripeWidth / 2 - MarkerWidth / 2, 0, MarkerWidth, Height),
                ResultPathoType.Low => new Rectangle(_redStripeWidth + Spacing + _yellowStripeWidth / 2 - MarkerWidth / 2, 0, MarkerWidth, Height),
                ResultPathoType.High => new Rectangle(Width - _redStripeWidth - Spacing - _yellowStripeWidth / 2 - MarkerWidth / 2, 0, MarkerWidth, Height),
                ResultPathoType.VeryHigh => new Rectangle(Width - _redStripeWidth / 2 - MarkerWidth / 2, 0, MarkerWidth, Height),
                _ => Rectangle.Zero
            };
        }
    }
}
