/*
 * Popup page that creates its own view model, gives it a reference to the page while shown, and
 * has it cancel its operations when hidden.
 */
using Rg.Plugins.Popup.Services;
using elneLia.Components;

namespace elneLia.Views.Wellcome
{
    public partial class PrivacyPolicyAgreementPage : AppPopupPage
    {
        private readonly PrivacyPolicyAgreementPageViewModel _vm;
        public PrivacyPolicyAgreementPage()
        {
            InitializeComponent();
            BindingContext = _vm = new PrivacyPolicyAgreementPageViewModel();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            _vm.CurrentPrivacyPolicyPage = this;
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true consumes the back press, so the hardware back button cannot dismiss
            // this popup.
            return true;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _vm.CancelOperations();
        }
    }
}
