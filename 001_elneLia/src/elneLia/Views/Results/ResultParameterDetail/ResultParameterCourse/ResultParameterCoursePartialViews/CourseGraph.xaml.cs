/*
 * Draws the cumulative values of a parameter as a line chart: the data list is wrapped in
 * CourseGraphViewModel, bound to the content, and turned into chart entries by the view model.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SkiaSharp.Views.Forms;

using Microcharts;
using elneLia.ViewModels;
using fenlaNex.Web.Api.V3.Models;

namespace elneLia.Views.Results.ResultParameterDetail.ResultParameterCourse.ResultParameterCoursePartialViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CourseGraph : ContentView
    {
        readonly CourseGraphViewModel _vm;
        public CourseGraph(List<GetCumulativeValuesResultData> data)
        {
            InitializeComponent();
            Content.BindingContext = _vm = new CourseGraphViewModel(data);

            // The theme colour comes from the application resources and is converted to a
            // SkiaSharp colour, which Microcharts uses for its label text.
            var textColor = ((Color)Application.Current.Resources["CourseGraphTextColor"]).ToSKColor();

            // Straight segments with circle points; axis labels stand vertical and value labels
            // horizontal, and the chart animates over two seconds.
            ChartView.Chart = new LineChart
            {
                Entries = _vm.CreateEntrys(),
                LineMode = LineMode.Straight,
                PointMode = PointMode.Circle,
                LabelTextSize = 30,
                LabelOrientation = Orientation.Vertical,
                ValueLabelOrientation = Orientation.Horizontal,
                LabelColor = textColor,
                IsAnimated = true,
                AnimationDuration = new System.TimeSpan(0, 0, 2),
                PointSize = 20

            };
        }
    }
}
