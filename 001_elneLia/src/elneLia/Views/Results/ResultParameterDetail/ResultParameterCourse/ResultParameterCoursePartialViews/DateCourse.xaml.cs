/*
 * Shows one date-grouped block of cumulative result values: a heading spanning the earliest to
 * latest report date, followed by one row view per record. The constructor points the view's
 * bindings at itself, then fills the data and rows once.
 */
using fenlaNex.Web.Api.V3.Models;
using elneLia.Helpers;
using elneLia.Views.Results.ResultParameterDetail.ResultParameterCourse.ResultParameterCoursePartialViews.DateCoursePartialViews;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Results.ResultParameterDetail.ResultParameterCourse.ResultParameterCoursePartialViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DateCourse : ContentView
    {
        #region Public Properties

        public List<GetCumulativeValuesResultData> Courses
        {
            get
            {
                return _courses;
            }
            private set
            {
                _courses = value;
                OnPropertyChanged();
            }
        }

        public String DateString
        {
            get
            {
                return _dateString;
            }
            set
            {
                _dateString = value;
                OnPropertyChanged();
            }
        }

        #endregion Public Properties

        #region Private Fields

        private List<GetCumulativeValuesResultData> _courses = new List<GetCumulativeValuesResultData>();
        private string _dateString;

        #endregion Private Fields

        #region Public Constructors

        public DateCourse(List<GetCumulativeValuesResultData> courses)
        {
            InitializeComponent();
            // Set before the properties are assigned so their change notifications reach the XAML
            // bindings.
            Content.BindingContext = this;
            Courses = courses;
            // A record without a report date counts as DateTime.MinValue here, which then becomes
            // the range start; an empty list makes Min throw.
            List<DateTime> dates = Courses.Select(x => x.ReportDate.GetValueOrDefault()).ToList();
            DateString = DateUtils.ToDisplayDate(dates.Min()) + " - " + DateUtils.ToDisplayDate(dates.Max());
            // Rows are added in list order, not sorted by date.
            foreach (var course in Courses)
            {
                sl_Rows.Children.Add(new ParameterCourseRow(course));
            }
        }

        #endregion Public Constructors
    }
}
