/*
 * A compiled XAML page that loads its markup, then binds itself to a view model built from the
 * given patient and result data.
 */
using elneLia.Models;
using elneLia.ViewModels;
using fenlaNex.Web.Api.V3.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Results.AdditionalResultInfo {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AdditionalResultInfo : ContentPage
    {
        private readonly AdditionalResultInfoViewModel _vm;

        public AdditionalResultInfo(Models.Patient patient, GetResultResultData resultData) {
            InitializeComponent ();
            // The chained assignment stores the same view model in _vm and in BindingContext.
            BindingContext = _vm = new AdditionalResultInfoViewModel (patient, resultData);
        }
    }
}
