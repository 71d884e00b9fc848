/*
 * Shows a message form for a laboratory, backed by a view model built from the given laboratory
 * response. The constructor passes the optional result and sender ids to the view model and
 * registers the form components inside the scroll view. On a failed submit, the page scrolls to
 * the first invalid form group. The view model attaches to form services when the page appears,
 * and cancels its operations and detaches when the page disappears or is removed.
 */
using elneLia.Components;
using elneLia.Utils;
using elneLia.Views.Laboratories;
using elneLia.ViewModels;
using fenlaNex.Web.Api.V3.Models;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Laboratories
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LaboratoryMessagePage : AppTabbedContentPage
    {
        private readonly LaboratoryMessagePageViewModel _vm;

        public LaboratoryMessagePage(LaboratoryGetResponse laboratory, int? resultId = null,
            int? labSenderId = null) : base(null)
        {
            // The binding context is set before InitializeComponent, so bindings created by the
            // XAML already see the view model.
            BindingContext = _vm = new LaboratoryMessagePageViewModel(laboratory);

            Title = elneLia.Resources.AppResources.Message;

            InitializeComponent();

            _vm.ContextResultId = resultId;
            if(labSenderId.HasValue)
            { _vm.ContextLabSenderId = labSenderId; }

            // This must come after InitializeComponent, because _scrollView is only available once
            // the XAML has loaded.
            FormHelper.RegisterFormComponents(_vm, _scrollView);

            _vm.ValidationFailedOnFormSubmit = () => FormHelper.ScrollToFirstInvalidFormGroup(_scrollView);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            _vm.AttachToFormServices();
        }

        protected override void OnRemovingCore()
        {
            base.OnRemovingCore();

            _vm.CancelOperations();
            _vm.DetachFromFormServices();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // OnAppearing attaches again, so a page the user returns to gets its form services
            // back.
            _vm.CancelOperations();
            _vm.DetachFromFormServices();
        }

        private Task ScrollToFirstInvalidFormGroup()
        {
            return FormHelper.ScrollToFirstInvalidFormGroup(_scrollView);
        }
    }
}
