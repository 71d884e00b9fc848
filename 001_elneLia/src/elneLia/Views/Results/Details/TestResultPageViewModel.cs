using System;
using System.Threading.Tasks;
using elneLia.Utils;
using elneLia.ViewModels;
using elneLia.Views.Laboratories;
using elneLia.Views.Results.Components;
using elneLia.Views.Results.Course;
using elneLia.Views.Results.Details.Components;
using Xamarin.Forms;

namespace elneLia.Views.Results.Details
{
    /// <summary>
    /// View model for one test result's detail page; every availability flag is computed once in
    /// the constructor, so a changed test result needs a new instance.
    /// </summary>
    public class TestResultPageViewModel : BaseViewModel
    {
        #region Private fields

        private readonly INavigation _navigation;

        private bool _areNotesAvailable;
        private string _notesHtml;

        #endregion Private fields

        #region Public class constructors

        public TestResultPageViewModel(INavigation navigation, ResultViewModel result, TestResultRowValueViewModel testResult)
        {
            _navigation = navigation;

            Result = result;
            TestResult = testResult;

            IsRequestAvailable = testResult.RequestId != null;


            // A non-blank text value wins over the numeric one; a result with neither leaves Value
            // null and hides the value row.
            Value = (!string.IsNullOrWhiteSpace(testResult.ValueText)) ? testResult.ValueText : testResult.Value?.ToString();
            IsValueAvailable = !string.IsNullOrWhiteSpace(Value);

            ReferenceValueRange = testResult.BuildReferenceRangeWithUnitDisplay();
            IsNormalValueRangeAvailable = !string.IsNullOrWhiteSpace(ReferenceValueRange);

            // Lets the view hide the whole value section only when both the value and the range
            // are missing.
            IsValueOrNormalValueRangeAvailable = IsValueAvailable || IsNormalValueRangeAvailable;

            // A course needs at least two cumulative values and a numeric value to plot, so a
            // count of 1 or a text-only result keeps the course button disabled.
            IsCourseAvailable = testResult.CumulativeCount.HasValue && testResult.CumulativeCount > 1 && testResult.Value.HasValue;

            // Both commands refuse to run while a navigation is busy, which keeps a double tap
            // from pushing the page twice.
            GoToCoursePageCommand = CommandFactory.Create(this, async () => await GoToCoursePage()
            , () => !IsBusy && IsCourseAvailable);

            GoToRequestPageCommand = CommandFactory.Create(this, async () => await GoToRequestPage()
            , () => !IsBusy && IsRequestAvailable);
        }

        #endregion Public class constructors

        #region Public model

        /// <summary>
        /// Get the patient's result.
        /// </summary>
        public ResultViewModel Result { get; }

        /// <summary>
        /// Get the test result.
        /// </summary>
        public TestResultRowValueViewModel TestResult { get; }

        /// <summary>
        /// Get the test result's value.
        /// </summary>
        public string Value { get; }

        /// <summary>
        /// Get a value indicating whether the test result's value is available.
        /// </summary>
        public bool IsValueAvailable { get; }

        /// <summary>
        /// Get the test result's reference value range.
        /// </summary>
        public string ReferenceValueRange { get; }

        /// <summary>
        /// Get a value indicating whether the test result's reference value range is available.
        /// </summary>
        public bool IsNormalValueRangeAvailable { get; }

        /// <summary>
        /// Get a value indicating whether the test result's value or reference value range is available.
        /// </summary>
        public bool IsValueOrNormalValueRangeAvailable { get; }

        /// <summary>
        /// Get a value indicating whether the test result's request is available.
        /// </summary>
        public bool IsRequestAvailable { get; }

        /// <summary>
        /// Get a value indicating whether the test result's course is available.
        /// </summary>
        public bool IsCourseAvailable { get; }

        /// <summary>
        /// Get a value indicating whether the test result's notes are available.
        /// </summary>
        public bool AreNotesAvailable
        {
            get => _areNotesAvailable;
            set => SetProperty(ref _areNotesAvailable, value);
        }

        /// <summary>
        /// Get the test result's notes in HTML, if available.
        /// </summary>
        public string NotesHtml
        {
            get => _notesHtml;
            set => SetProperty(ref _notesHtml, value);
        }

        public ICommandEx GoToCoursePageCommand { get; }

        public ICommandEx GoToRequestPageCommand { get; }

        #endregion Public model

        #region Private methods

        private Task GoToCoursePage()
        {
            return PerformNavigation(() => _navigation.PushAsync(new TestResultCoursePage(Result, TestResult)));
        }

        private async Task GoToRequestPage()
        {
            // Checked again at execution time so the command never dereferences a missing request
            // id, even if invoked directly.
            if (TestResult.RequestId.HasValue)
            {
                await PerformNavigation(() => _navigation.PushAsync(new RequestPage(TestResult.RequestId.Value)));
            }
        }

        #endregion Private methods
    }
}
