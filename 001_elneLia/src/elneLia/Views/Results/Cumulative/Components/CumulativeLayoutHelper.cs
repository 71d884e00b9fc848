/*
 * Computes the cumulative results layout for a horizontal size class. It takes a fixed table of
 * grid positions for each size and adds a value-list element width and a previous-button margin
 * derived from the view width. GetLayoutInfo looks up the table entry and has
 * GetValueListElementWidth fill in the element count (for auto sizes) and the width. It then
 * writes the margin onto the same entry. The returned object is the dictionary's own instance, so
 * each call overwrites the values from the previous call for that size, and any holder of an
 * earlier result sees the change.
 */
using System;
using System.Collections.Generic;
using elneLia.Services;
using elneLia.Utils;
using elneLia.Views.Results.Cumulative.Components;

namespace elneLia.Views.Results.Cumulative.Components
{
    internal static class CumulativeLayoutHelper
    {
        public static CumulativeLayoutInfo GetLayoutInfo(HorizontalLayoutSize size, double viewWidth)
        {
            var result = GetInfo(size);

            var laneWidth = PyjamaLayoutUtils.GetLaneWidth(viewWidth);

            var valueList = result.ValueList;
            valueList.ComputedElementWidth = GetValueListElementWidth(size, viewWidth);
            // With a lane width of 58 and the Medium list at column 3, this gives 15 + 174 + 30 -
            // 28 + 14 = 205. The 10 per column is the same gap used in the width sum below.
            result.ValueList.GoToPreviousButtonMarginLeft =
                15d +
                (valueList.Position.Column * laneWidth) +
                (valueList.Position.Column * 10) -
                28d +
                14d;

            return result;
        }

        /// <summary>
        /// Evaluated on every access, so a change to the stored graph setting takes effect the next
        /// time a layout is computed.
        /// </summary>
        private static int MinimumElementWidth => LocalstorageService.IsTestResultGraphDisplayEnabled() ? 100 : 80;

        private static double GetValueListElementWidth(HorizontalLayoutSize size, double viewWidth)
        {
            var lw = PyjamaLayoutUtils.GetLaneWidth(viewWidth);
            var position = GetInfo(size).ValueList.Position;

            // Covers ColumnSpan lanes plus a gap of 10 between each pair. Medium with lane width
            // 58 gives 5*58 + 4*10 = 330.
            var valueListWidth = (position.ColumnSpan * lw) + ((position.ColumnSpan - 1) * 10);

            var valueList = GetInfo(size).ValueList;
            var elementCount = valueList.ElementCount;

            if (valueList.IsAutoElementCount)
            {
                // 330 / 80 = 4.125 floors to 4, which is even and drops to 3, giving a width of
                // 110. With the graph setting on, 330 / 100 floors to 3 directly. Max keeps at
                // least one element when the list is narrower than the minimum, and 1 is odd, so
                // it is never reduced to 0.
                elementCount = Math.Max(1, (int)Math.Floor(valueListWidth / MinimumElementWidth));
                // Even counts lose one, so the count is always odd and one element sits in the
                // middle.
                if (elementCount % 2 == 0)
                {
                    elementCount -= 1;
                }
                // Written back onto the shared table entry, so the chosen count stays with this
                // size until the next computation.
                valueList.ElementCount = elementCount;

                return valueListWidth / elementCount;
            }

            // Small uses its fixed ElementCount of 1, so the whole span becomes a single element.
            return valueListWidth / elementCount;
        }

        private static CumulativeLayoutInfo GetInfo(HorizontalLayoutSize size)
        {
            // The dictionary indexer throws KeyNotFoundException for a size that has no entry.
            return LayoutInfos[size];
        }

        /// <summary>
        /// Only these three sizes have entries. Medium and Large are identical and derive their
        /// element count from the width. Small places the list at column 5 with a fixed single
        /// element.
        /// </summary>
        private static readonly Dictionary<HorizontalLayoutSize, CumulativeLayoutInfo> LayoutInfos = new Dictionary<HorizontalLayoutSize, CumulativeLayoutInfo>()
        {
            [
                HorizontalLayoutSize.Small
            ] = new CumulativeLayoutInfo
            {
                TitlePosition = new GridPositionViewModel(0, 3),
                UnitPosition = new GridPositionViewModel(3, 2),
                ValueList = new CumulativeValueListLayoutInfo
                {
                    ElementCount = 1,
                    Position = new GridPositionViewModel(5, 3)
                },
            },
            [
                HorizontalLayoutSize.Medium
            ] = new CumulativeLayoutInfo
            {
                TitlePosition = new GridPositionViewModel(0, 2),
                UnitPosition = new GridPositionViewModel(2, 1),
                ValueList = new CumulativeValueListLayoutInfo
                {
                    IsAutoElementCount = true,
                    Position = new GridPositionViewModel(3, 5)
                }
            },
            [
                HorizontalLayoutSize.Large
            ] = new CumulativeLayoutInfo
            {
                TitlePosition = new GridPositionViewModel(0, 2),
                UnitPosition = new GridPositionViewModel(2, 1),
                ValueList = new CumulativeValueListLayoutInfo
                {
                    IsAutoElementCount = true,
                    Position = new GridPositionViewModel(3, 5)
                }
            }
        };
    }

    public sealed class CumulativeLayoutInfo
    {
        public GridPositionViewModel TitlePosition { get; set; }
        public GridPositionViewModel UnitPosition { get; set; }
        public CumulativeValueListLayoutInfo ValueList { get; set; }
    }
}
