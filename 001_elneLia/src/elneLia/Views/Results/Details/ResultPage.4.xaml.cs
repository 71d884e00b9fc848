using elneLia.Components;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Views.Patients;
using elneLia.Views.Results.Components;
using elneLia.Views.Results.Details.Components;
using elneLia.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using elneLia.Resources;

namespace elneLia.Views.Results.Details
{
    [XamlCompilationOptions(Compilation = XamlCompilationOptions.Compile)]
    public partial class ResultPage : AppContentPage
    {
        /// <summary>
        /// The XAML page declares only the TestResultRowTemplate resource; the row's tap binds to
        /// this page's BindingContext.OpenTestResultCommand.
        /// </summary>
        public ResultPage()
        {
            // Must run first so the template resource and the myView name exist.
            InitializeComponent();
        }
    }
}
