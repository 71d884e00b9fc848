/*
 * Code-behind for the registration page: it creates the view model as the binding context, wires
 * the view model's submit callback and validation-failure handling to the page, and ties
 * form-service attachment to the page lifecycle. Services are detached whenever the page
 * disappears or is removed, and a flag brings them back on the next appearance. After submission a
 * success snackbar is shown whose action navigates to the login page.
 */
using System;
using System.Threading.Tasks;
using elneLia.Components;
using elneLia.Helpers;
using elneLia.Resources;
using elneLia.Utils;
using NotificationUtils = elneLia.Utils.NotificationUtils;
using elneLia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RegisterPage : AppContentPage
    {
        readonly RegisterPageViewModel _vm;
        bool _formServicesDetached;

        public RegisterPage()
        {
            HasExtraBottomPadding = true;

            BindingContext = _vm = new RegisterPageViewModel();

            InitializeComponent();

            _vm.FormSubmitted = OnFormSubmitted;

            // Register form components for validation.
            FormHelper.RegisterFormComponents(_vm, _scrollView);

            // Set handling when form validation fails.
            _vm.ValidationFailedOnFormSubmit = () => FormHelper.ScrollToFirstInvalidFormGroup(_scrollView);

            // Attached here, so the flag starts false and the first OnAppearing does not attach a
            // second time.
            _vm.AttachToFormServices();
        }

        protected override void OnRemovingCore()
        {
            base.OnRemovingCore();

            // Running operations are cancelled before detaching, so a pending request is stopped
            // when the page is removed.
            _vm.CancelOperations();
            _vm.DetachFromFormServices();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Re-attach only after an OnDisappearing detached the services, for example when
            // returning from another page.
            if (_formServicesDetached)
            {
                _vm.AttachToFormServices();
                _formServicesDetached = false;
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            _vm.CancelOperations();
            _vm.DetachFromFormServices();
            // Records the detach so the next OnAppearing knows to attach again.
            _formServicesDetached = true;
        }

        async Task OnFormSubmitted()
        {
            await NotificationUtils.ShowSnackbarAsync(
                _submitButton,
                NotificationType.Success,
                AppResources.UserRegistration_RequestWasSent,
                () => NavigationUtils.NavigateToLoginPage(true));
        }

        /// <summary>
        /// Pressing return in the email entry submits the form the same way the submit command
        /// does.
        /// </summary>
        void EmailEntryOnCompleted(object sender, EventArgs e)
        {
            _vm.SubmitFormCommand.Execute(null);
        }
    }
}
