/*
 * Shows a test result's course as a chart inside a scroll view, loading the chart through the view
 * model the first time the page appears. The chart width is set when the chart is created and
 * again whenever the page width changes. Disappearing or removal cancels the view model's pending
 * operations.
 */
using elneLia.Components;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Microcharts.Forms;
using elneLia.Utils;
using System.Linq;
using System;

namespace elneLia.Views.Results.Course
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TestResultCoursePage : AppContentPage
    {
        private readonly TestResultCoursePageViewModel _vm;

        /// <summary>
        /// Last allocated width, so repeated layout passes with an unchanged width skip resizing.
        /// </summary>
        private double _currentWidth;

        private ChartView _chart;

        public TestResultCoursePage(Components.ResultViewModel resultModel, Details.Components.TestResultRowValueViewModel testResult)
        {
            BindingContext = _vm = new TestResultCoursePageViewModel(resultModel, testResult);
            InitializeComponent();
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            if (_currentWidth != width)
            {
                _currentWidth = width;

                UpdateChartWidth();
            }
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            if (_vm.WholeChart == null)
            {
                await _vm.LoadTestResultCourse();

                // If loading still yields no chart, the page is left without one.
                if (_vm.WholeChart == null)
                {
                    return;
                }
            }

            _chart = new ChartView { Chart = _vm.WholeChart, HeightRequest = 220 };
            UpdateChartWidth();
            sv_Chart.Content = _chart;
        }

        private void UpdateChartWidth()
        {
            // Size changes can arrive before OnAppearing creates the chart; OnAppearing then
            // applies the width itself.
            if (_chart == null)
            {
                return;
            }

            var baseWidthLowerBound = _currentWidth - 24;

            int width = 20;
            var entryCount = _vm.WholeChart.Entries.Count();
            var chartRequestedWidth = width * entryCount;

            // Each entry gets 20 units, but the chart is never narrower than the page minus 24. At
            // width 360, 10 entries give max(336, 200) = 336, while 30 entries give 600, wider
            // than the page.
            _chart.WidthRequest = Math.Max(baseWidthLowerBound, chartRequestedWidth);
        }

        protected override void OnRemovingCore()
        {
            base.OnRemovingCore();

            _vm.CancelOperations();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            _vm.CancelOperations();
        }
    }
}
