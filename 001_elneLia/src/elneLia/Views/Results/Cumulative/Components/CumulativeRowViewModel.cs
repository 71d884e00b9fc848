/*
 * Models one test row of the cumulative table, taking its unit, reference range and pathology
 * indicator from the row's test results. Its value list scrolls in step with the page. The row is
 * an IScrollPositionSource for its own list view but keeps no position of its own: ScrollPosition
 * reads the page's value. User scrolls go back to the page through OnViewScrolled. The page calls
 * UpdateScrollView to push its position out through SynchronizeScrollPosition.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Xamarin.Forms;
using elneLia.Data;
using elneLia.Utils;
using elneLia.ViewModels;
using elneLia.Views.Results.Components;

namespace elneLia.Views.Results.Cumulative.Components
{
    public sealed class CumulativeRowViewModel : CumulativeRowViewModelBase, IScrollPositionSource, INotifyPropertyChanged
    {
        private readonly CumulativeResultsPageViewModel _masterModel;

        public CumulativeRowViewModel(
            CumulativeResultsPageViewModel masterModel,
            string ident,
            string name,
            string unit,
            string normalValueRange,
            List<CumulativeTestResultViewModel> testResults)
            : base(ident, name)
        {
            _masterModel = masterModel;
            Unit = unit;
            ReferenceRangeDisplay = TestResultValueViewModel.BuildReferenceRangeWithUnitDisplay(normalValueRange, Unit);
            TestResults = testResults;

            // Starts at Normal and keeps the highest level by enum order, so the indicator
            // reflects the highest-ordered result. An empty list leaves it Normal and hides the
            // indicator.
            var maxPathoLevel = PathologicalLevel.Normal;

            foreach (var testResult in TestResults)
            {
                var level = PathologyLevelHelper.ToLevel(testResult.PathoLevel);

                if (level > maxPathoLevel)
                {
                    maxPathoLevel = level;
                }

                // Each result with a value overwrites the previous one, so the last such result in
                // the list decides UseIndividualRanges and NormalRange. If none has a value, both
                // keep their defaults.
                if (testResult.UseIndividualRanges != null)
                {
                    UseIndividualRanges = testResult.UseIndividualRanges.Value;
                    NormalRange = testResult.NormalRangeText;
                }
            }

            PathoIndicatorColor = PathologyLevelHelper.ToColor(maxPathoLevel);
            PathoIndicatorIconAsText = FontIcon.PathologicalIndicator.Unicode;
            IsPathoIndicatorVisible = maxPathoLevel != PathologicalLevel.Normal;

            // Only rows on Android report themselves as scrollable.
            IsScrollable = Device.RuntimePlatform == Device.Android;
        }

        public string Unit { get; }
        public string NormalRange { get; }
        public bool IsSingleTestRequest { get; }
        public string ReferenceRangeDisplay { get; }
        public bool IsReferenceRangeVisible => IsTest && !string.IsNullOrEmpty(ReferenceRangeDisplay);
        public FontIcon? PathoIndicatorIcon { get; }
        public string PathoIndicatorIconAsText { get; }
        public bool IsPathoIndicatorVisible { get; }
        public bool UseIndividualRanges { get; }
        public Color? PathoIndicatorColor { get; }
        public List<CumulativeTestResultViewModel> TestResults { get; }

        public bool IsSynchronizationEnabled { get; set; }

        public event EventHandler<ScrollPositionChangedEventArgs> SynchronizeScrollPosition;

        /// <summary>
        /// Does nothing while synchronization is off. Otherwise, listeners scroll to the page's
        /// position without animation.
        /// </summary>
        public void UpdateScrollView()
        {
            if (!IsSynchronizationEnabled)
            {
                return;
            }

            SynchronizeScrollPosition?.Invoke(this, ScrollPositionChangedEventArgs.NoAnimation);
        }

        /// <summary>
        /// Returns the window of results shown around the page's centre position. With
        /// ScrollPosition 4, CenterElementOffset 1, ElementCount 3 and 5 results, start is 3 and
        /// count is min(2, 3) = 2. At ScrollPosition 0 the start clamps to 0.
        /// </summary>
        public (int startIndex, int count) GetCurrentTestResultRange()
        {
            var startIndex = Math.Max(
                0, 
                ScrollPosition - _masterModel.ValueListLayoutInfo.CenterElementOffset);

            var count = Math.Min(
                TestResults.Count - startIndex, 
                _masterModel.ValueListLayoutInfo.ElementCount);

            return (startIndex, count);
        }

        public bool IsScrollable { get; }
        public int ScrollPosition => _masterModel.ScrollPosition;

        /// <summary>
        /// Forwards only positions the page accepts, which also filters out scrolls raised while
        /// the page is synchronising.
        /// </summary>
        public void OnViewScrolled(int position)
        {
            if (_masterModel.CanSetResultPosition(position))
            {
                _masterModel.OnRowResultListScrolled(this, position);
            }
        }

        [Conditional("DEBUG")]
        private void DebugLog(string method, string message = "")
        {
        }


    }
}
