/*
 * Shows one test row's result values as a horizontal strip of TestResultValueDisplay children and
 * reuses those children as the visible range of values changes. When Row is set, the view
 * subscribes to that row's SynchronizeScrollPosition event, but only if the row is a test row.
 * Each event reads the current start index and count from the row, then adds, refills or trims
 * children to match. Layout is invalidated once, and only if the number of children changed.
 * LayoutChildren places the children side by side using a cached LayoutInfo, and it skips layout
 * passes while children are being updated.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using elneLia.Views.Results.Components;

namespace elneLia.Views.Results.Cumulative.Components
{
    public sealed class CumulativeTestResultValuesListView : Layout<View>
    {
        public static readonly BindableProperty RowProperty = BindableProperty.Create(
            nameof(Row),
            typeof(CumulativeRowViewModel),
            typeof(CumulativeTestResultValuesListView),
            default(CumulativeRowViewModel),
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: (b, o, n) => ((CumulativeTestResultValuesListView)b).OnRowChanged(
                (CumulativeRowViewModel)o,
                (CumulativeRowViewModel)n));

        /// <summary>
        /// Width of one element slot. When more than one value is shown, each display gets this
        /// width minus a margin on both sides, so the slot pitch stays equal to this value.
        /// </summary>
        public static readonly BindableProperty ElementWidthProperty = BindableProperty.Create(
            nameof(ElementWidth),
            typeof(double),
            typeof(TestResultValueDisplay),
            defaultValue: 80.0,
            defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Height given to every display this view creates.
        /// </summary>
        private const double ElementHeight = 45;
        /// <summary>
        /// Margin applied on each side of a display, but only when more than one display is shown.
        /// </summary>
        private const double ElementMargin = 5;
        /// <summary>
        /// Cached result of the last ComputeLayout call, reused while the width and child count
        /// stay the same.
        /// </summary>
        private readonly LayoutInfo _layoutInfo = new LayoutInfo();
        /// <summary>
        /// True while children are being added, removed or refilled, so that the layout passes
        /// triggered by each Add or Remove are ignored.
        /// </summary>
        private bool _isUpdatingChildren;

        public CumulativeRowViewModel Row
        {
            get => (CumulativeRowViewModel)GetValue(RowProperty);
            set => SetValue(RowProperty, value);
        }

        /// <summary>
        /// Detaches the old row first so that only the current row can drive this view. A non-test
        /// row hides the view and is not subscribed. A null new row leaves visibility as it was.
        /// </summary>
        private void OnRowChanged(CumulativeRowViewModel oldRow, CumulativeRowViewModel newRow)
        {
            if (oldRow != null)
            {
                oldRow.SynchronizeScrollPosition -= OnSynchronizeScrollPosition;
            }

            if (newRow != null)
            {
                IsVisible = newRow.IsTest;

                if (newRow.IsTest)
                {
                    newRow.SynchronizeScrollPosition += OnSynchronizeScrollPosition;
                }
            }
        }

        public double ElementWidth
        {
            get => (double)GetValue(ElementWidthProperty);
            set => SetValue(ElementWidthProperty, value);
        }

        private void OnSynchronizeScrollPosition(object sender, ScrollPositionChangedEventArgs args)
        {
            var row = Row;

            if (row == null)
            {
                return;
            }

            var needsLayoutCalculation = false;

            _isUpdatingChildren = true;

            try
            {
                var (startIndex, count) = row.GetCurrentTestResultRange();
                // Each display's width: with ElementWidth 80 and a count of 3 it is 80 - 2*5 = 70;
                // with a count of 1 it stays 80.
                var elementWidth = ElementWidth - 2 * (count > 1 ? ElementMargin : 0);

                for (int i = 0; i < count; i++)
                {
                    TestResultValueDisplay display;

                    // Existing children are reused by position, and new displays are created only
                    // past the current child count.
                    if (i > Children.Count - 1)
                    {
                        display = new TestResultValueDisplay
                        {
                            HorizontalOptions = LayoutOptions.Start,
                            VerticalOptions = LayoutOptions.Start,
                            WidthRequest = elementWidth,
                            HeightRequest = ElementHeight
                        };

                        Children.Add(display);

                        needsLayoutCalculation = true;
                    }
                    else
                    {
                        display = (TestResultValueDisplay)Children[i];
                        display.WidthRequest = elementWidth;
                    }

                    // Indexes TestResults at startIndex + i, so the range returned by the row must
                    // lie inside that list.
                    display.Data = row.TestResults[startIndex + i];
                }

                // Surplus children are removed from the end, leaving the first count displays in
                // place.
                var childrenToRemove = Children.Count - count;

                if (childrenToRemove > 0)
                {
                    for (int i = 0; i < childrenToRemove; i++)
                    {
                        Children.Remove(Children[Children.Count - 1]);
                        needsLayoutCalculation = true;
                    }
                }
            }
            finally
            {
                // The flag is cleared even if an update throws. A new layout is requested only
                // when children were added or removed.
                _isUpdatingChildren = false;

                if (needsLayoutCalculation)
                {
                    InvalidateLayout();
                }
            }
        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            // Ignores layout requests that arrive in the middle of a child update in
            // OnSynchronizeScrollPosition.
            if (_isUpdatingChildren)
            {
                return;
            }

            var (needsLayoutUpdate, layoutInfo) = ComputeLayout(x, y, width, height, Children.Count);

            // Children are not rearranged when neither the width nor the child count has changed
            // since the last computation.
            if (!needsLayoutUpdate)
            {
                return;
            }

            for (int i = 0; i < Children.Count; i++)
            {
                // Child i is shifted right by i slot pitches. With ElementWidth 80 and 3 children,
                // the region width is 70 and the pitch is 80, so the children start at x+5, x+85
                // and x+165.
                LayoutChildIntoBoundingRegion(Children[i], layoutInfo.FirstChildRegion.Offset(layoutInfo.NextChildOffset * i, 0));
            }
        }

        /// <summary>
        /// Recomputes and stores the first child region and the slot pitch only when the width or
        /// child count differs from the cached values. It returns whether a recomputation happened,
        /// together with the shared cache.
        /// </summary>
        private (bool needsLayoutUpdate, LayoutInfo layoutInfo) ComputeLayout(double x, double y, double width, double height, int childCount)
        {
            var needsLayoutUpdate = false;

            if (_layoutInfo.Width != width || _layoutInfo.ChildCount != childCount)
            {
                needsLayoutUpdate = true;
                _layoutInfo.Width = width;
                _layoutInfo.ChildCount = childCount;

                var elementMargin = childCount > 1 ? ElementMargin : 0;
                var elementWidth = ElementWidth - 2 * elementMargin;

                _layoutInfo.FirstChildRegion = new Rectangle(x + elementMargin, y, elementWidth, height);
                _layoutInfo.NextChildOffset = 2 * elementMargin + elementWidth;
            }

            return (needsLayoutUpdate, _layoutInfo);
        }

        /// <summary>
        /// Mutable cache owned by this view. ComputeLayout overwrites it in place rather than
        /// replacing it.
        /// </summary>
        private sealed class LayoutInfo
        {
            public double Width { get; set; }
            public int ChildCount { get; set; }
            public double NextChildOffset { get; set; }
            public Rectangle FirstChildRegion { get; set; }
        }

        [Conditional("DEBUG")]
        private void DebugLog(string method, string message = "")
        {
        }
    }
}
