/*
 * Code-behind for the forgot-password page. It creates ResetPasswordPageViewModel as the binding
 * context and wires its submit and validation-failure callbacks to UI actions. It also ties the
 * view model's form services and pending operations to the page appearing, disappearing and being
 * removed.
 */
using elneLia.Components;
using elneLia.Helpers;
using elneLia.Utils;
using NotificationUtils = elneLia.Utils.NotificationUtils;
using elneLia.Resources;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace elneLia.Views.Login
{
    public partial class ResetPasswordPage : AppContentPage
    {
        private readonly ResetPasswordPageViewModel _vm;

        public ResetPasswordPage()
        {
            Title = AppResources.ForgotPassword;
            this.HasExtraBottomPadding = true;

            BindingContext = _vm = new ResetPasswordPageViewModel();
            InitializeComponent();

            _vm.FormSubmitted = OnFormSubmitted;

            // Must follow InitializeComponent, because _scrollView is only assigned there.
            FormHelper.RegisterFormComponents(_vm, _scrollView);
            // After a failed local check, the page scrolls to the first invalid form group.
            _vm.ValidationFailedOnFormSubmit = () => FormHelper.ScrollToFirstInvalidFormGroup(_scrollView);
        }

        protected override void OnAppearing()
        {
            SetValue(NavigationPage.HasNavigationBarProperty, true);
            base.OnAppearing();
            
            _vm.AttachToFormServices();
        }

        private Task OnFormSubmitted()
        {
            // The snackbar is anchored at the submit button, and its callback navigates back to
            // the login page.
            return NotificationUtils.ShowSnackbarAsync(this._submitButton, NotificationType.Success, AppResources.ResetPassword_NewPasswordWasSent, 
                () => NavigationUtils.NavigateToLoginPage(true));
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

            // Disappearing cancels work and detaches just as removal does, and OnAppearing
            // attaches again when the page returns.
            _vm.CancelOperations();
            _vm.DetachFromFormServices();
            SetValue(NavigationPage.HasNavigationBarProperty, false);
        }

        private async void emailEntry_Completed(object sender, EventArgs e)
        {
            // Async void because it is an event handler. Completing the entry calls SubmitForm
            // directly, without SubmitFormCommand's IsBusy check.
            await _vm.SubmitForm();
        }

    }
}
