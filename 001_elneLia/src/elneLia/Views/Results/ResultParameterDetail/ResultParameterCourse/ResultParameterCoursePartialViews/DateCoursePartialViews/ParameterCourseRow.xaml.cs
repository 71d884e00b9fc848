/*
 * Shows one row of a parameter's course: the constructor loads the XAML, then wraps the supplied
 * cumulative-values data in a row view model that the inner content binds to, while a bindable
 * Result string is exposed for the host.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Results.ResultParameterDetail.ResultParameterCourse.ResultParameterCoursePartialViews.DateCoursePartialViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ParameterCourseRow : ContentView
    {
        /// <summary>
        /// Registered as one-way with an empty-string default, so an unset Result reads back as
        /// empty rather than null.
        /// </summary>
        public static readonly BindableProperty ResultProperty = BindableProperty.Create(
                                                                        propertyName: "Result",
                                                                        returnType: typeof(object),
                                                                        declaringType: typeof(ParameterCourseRow),
                                                                        defaultValue: string.Empty,
                                                                        defaultBindingMode: BindingMode.OneWay);

        public string Result
        {
            get => (string)GetValue(ResultProperty);
            set => SetValue(ResultProperty, value);
        }

        ViewModels.ParameterCourseRowViewModel _vm;
        public ParameterCourseRow(fenlaNex.Web.Api.V3.Models.GetCumulativeValuesResultData data)
        {
            InitializeComponent();

            // Runs after InitializeComponent, which creates Content; setting it on Content rather
            // than the row lets the row keep its inherited binding context.
            Content.BindingContext = _vm = new ViewModels.ParameterCourseRowViewModel(data);
        }
    }
}
