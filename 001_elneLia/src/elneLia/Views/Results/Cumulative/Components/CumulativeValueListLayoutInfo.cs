/*
 * Holds mutable layout values for the cumulative value list (how many elements are shown, their
 * width, a grid position and a button margin) and derives the center element offset.
 */
using System;

namespace elneLia.Views.Results.Cumulative.Components
{
    public sealed class CumulativeValueListLayoutInfo
    {
        public int ElementCount { get; set; }

        public bool IsAutoElementCount { get; set; }

        /// <summary>
        /// Half the element count rounded down, so 5 gives 2 and 4 gives 2.
        /// </summary>
        public int CenterElementOffset => (int)Math.Floor(ElementCount / 2.0M);

        public double ComputedElementWidth { get; set; }

        public GridPositionViewModel Position { get; set; }

        public double GoToPreviousButtonMarginLeft { get; set; }
    }
}
