/*
 * Shows how one result parameter changed over time: the constructor binds a view model built from
 * the patient and sender and keeps the result and parameter ids, and each time the page appears it
 * may load the course data and append a graph and a date list built from that same data.
 */
using fenlaNex.Web.Api.V3.Models;
using elneLia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using elneLia.Models;
using elneLia.Resources;
using elneLia.Views.Results.ResultParameterDetail.ResultParameterCourse.ResultParameterCoursePartialViews;

namespace elneLia.Views.Results.ResultParameterDetail.ResultParameterCourse
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResultParameterCoursePage : ContentPage
    {
        private readonly ResultParameterCourseViewModel _vm;
        private readonly int _resultDataId, _resultId;
        public ResultParameterCoursePage(
            int resultId,
            GetResultResultData resultData,
            elneLia.Models.Patient patient,
            GetResultsSenderInformation sender)
        {
            InitializeComponent();
            BindingContext = _vm = new ResultParameterCourseViewModel(patient, sender);
            Title = resultData.TestName;
            NavigationPage.SetBackButtonTitle(this, AppResources.Back);
            _resultId = resultId;
            _resultDataId = resultData.Id;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Views are added only while the stack has fewer than two children, so coming back to
            // this page does not reload or add a second graph and list.
            if (sl_Content.Children.Count < 2)
            {
                // Awaited before either view is built, because both constructors read _vm.Courses.
                await _vm.LoadParameterCourse(_resultId, _resultDataId);

                sl_Content.Children.Add(new CourseGraph(_vm.Courses));
                sl_Content.Children.Add(new DateCourse(_vm.Courses));
            }
        }
    }
}
