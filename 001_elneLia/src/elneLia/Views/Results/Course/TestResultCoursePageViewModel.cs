using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Services.Core;
using elneLia.Components.Services;
using elneLia.Helpers;
using elneLia.Utils;
using elneLia.ViewModels;
using elneLia.Views.Patients.Overview;
using elneLia.Views.Results.Components;
using elneLia.Views.Results.Details.Components;
using Microcharts;
using SkiaSharp;
using SkiaSharp.Views.Forms;

namespace elneLia.Views.Results.Course
{
    /// <summary>
    /// Shows the history of one test value of a result as a date range, a list and a line chart.
    /// </summary>
    public class TestResultCoursePageViewModel : BaseViewModel
    {
        private const int _maximumAnimatedChartPoints = 200;
        private string _dateRangeDisplay;
        private readonly ResultService _resultService = new ResultService();
        private readonly CancelableConcurrentOperationManager _operationManager =
            new CancelableConcurrentOperationManager();

        public TestResultCoursePageViewModel(ResultViewModel resultModel,
            TestResultRowValueViewModel testResult)
        {
            Result = resultModel;
            TestResult = testResult;
            Patient = resultModel.Patient;
        }

        public ResultViewModel Result { get; }
        public PatientViewModel Patient { get; }
        public TestResultRowValueViewModel TestResult { get; }

        public string DateRangeDisplay
        {
            get => _dateRangeDisplay;
            set => SetProperty(ref _dateRangeDisplay, value);
        }

        private ListViewModel<CourseTestResultViewModel> _testResults =
            new ListViewModel<CourseTestResultViewModel>();

        public ListViewModel<CourseTestResultViewModel> TestResults
        {
            get => _testResults;
            private set => SetProperty(ref _testResults, value);
        }

        /// <summary>
        /// Also stops a course load still in flight, besides the base operations.
        /// </summary>
        public override void CancelOperations()
        {
            base.CancelOperations();
            _operationManager.Cancel();
        }

        public async Task LoadTestResultCourse()
        {
            // Cancels any earlier load before starting, so only the newest request drives the
            // display.
            _operationManager.Cancel();
            await PerformLoadingOperation(AppResources.LoadingHistory, () =>
                _operationManager.Perform(async op =>
                {
                    // Results without a report date are dropped, so the range, list and chart
                    // count only dated entries.
                    var cumulativeTestResult = (await _resultService.GetTestResultCourseAsync(
                            new ResultServiceCore.GetCumulativeValuesArgs(Result.Id, TestResult.Id,
                                op.CancellationToken)))
                            .Where(x => x.ReportDate.HasValue)
                            .ToList();

                    var resultDates = cumulativeTestResult.Select(x => x.ReportDate.Value)
                        .ToList();

                    // Min and Max throw on an empty list, hence the count check. Three dates give
                    // "first - last (3)".
                    DateRangeDisplay = resultDates.Count > 0
                        ? $"{resultDates.Min().ToDisplayDate()} - {resultDates.Max().ToDisplayDate()} ({resultDates.Count})"
                        : string.Empty;

                    await TestResults.SetFirstPage(cumulativeTestResult
                        .Select(x => new CourseTestResultViewModel(x))
                        .ToList());

                    // Built from the list's items after they are set, so chart and list show the
                    // same entries.
                    InitializeWholeChart(TestResults.Items);
                }));
        }

        #region Chart

        public LineChart WholeChart { get; private set; }

        private void InitializeWholeChart(IList<CourseTestResultViewModel> testResults)
        {
            var colorObj = Application.Current.Resources["CourseGraphTextColor"];

            // The cast fails unless the resource is a Color.
            var color = (Color)colorObj;

            var chart = new LineChart();
            chart.Entries = CreateChartEntries(testResults);
            chart.LineMode = LineMode.Straight;
            chart.PointMode = PointMode.Circle;
            chart.LabelTextSize =
                DependencyService.Get<INativeSizeService>().GetNativeFontSize(12);
            chart.LabelOrientation = Orientation.Vertical;
            chart.ValueLabelOrientation = Orientation.Horizontal;
            chart.LabelColor = color.ToSKColor();
            // The chart has performance issue when it has too many points
            chart.IsAnimated = testResults.Count <= _maximumAnimatedChartPoints;
            // Uses the same threshold as IsAnimated, so a chart with animation off also gets zero
            // duration.
            chart.AnimationDuration = testResults.Count <= _maximumAnimatedChartPoints
                ? TimeSpan.FromSeconds(2)
                : TimeSpan.Zero;
            chart.PointSize = 20f;

            WholeChart = chart;
        }

        /// <summary>
        /// Results without a value are skipped, so there may be fewer entries than results. The
        /// animation threshold above counts all results.
        /// </summary>
        private static List<ChartEntry> CreateChartEntries(
            IEnumerable<CourseTestResultViewModel> testResults)
        {
            var entries = new List<ChartEntry>();
            foreach (var result in testResults)
            {
                if (result.Value == null)
                {
                    continue;
                }

                entries.Add(new ChartEntry((float)result.Value.Value)
                {
                    Label = result.ReportDate.ToDisplayDateWithTime(true),
                    ValueLabel = result.Value?.ToString() ?? "",
                    Color = SKColor.Parse(result.PathoLevel.ToCourseDataPointHexColor())
                });
            }

            return entries;
        }

        #endregion
    }
}
