/*
 * Code-behind for a tabbed form page that changes authentication settings. It creates its view
 * model as the binding context, registers the form components and scrolls to the first invalid
 * group when validation fails on submit. After a successful submit it shows a success snackbar,
 * logs out and opens the login page. Form services attach when the page appears; pending
 * operations are cancelled and services detached when it disappears or is removed.
 */
using System;
using elneLia.Components;
using elneLia.Effects;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Utils;
using elneLia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Configuration
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AuthSettingsPage : AppTabbedContentPage
    {
        readonly AuthSettingsPageViewModel _vm;
        public AuthSettingsPage() : base(null)
        {
            IsForm = true;
            BindingContext = _vm = new AuthSettingsPageViewModel();
            InitializeComponent();

            _vm.FormSubmitted = OnFormSubmitted;
            // Must follow InitializeComponent, since _scrollView is only created by the XAML load.
            FormHelper.RegisterFormComponents(_vm, _scrollView);
            _vm.ValidationFailedOnFormSubmit = () => FormHelper.ScrollToFirstInvalidFormGroup(_scrollView);
        }

        async System.Threading.Tasks.Task OnFormSubmitted()
        {
            await NotificationUtils.ShowSnackbarAsync(NotificationType.Success, AppResources.ChangePassword_Success);
            // Awaited in order, so the snackbar shows before logout and navigation to the login
            // page.
            await AuthenticationService.Instance.Logout();
            Helpers.NavigationUtils.NavigateToLoginPage(true);
        }

        protected async override void OnAppearing()
        {
            base.OnAppearing();
            _vm.AttachToFormServices();
            await _vm.OnAppearing();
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
            _vm.CancelOperations();
            _vm.DetachFromFormServices();
        }

        async void OnBioAuthToggled(object sender, ToggledEventArgs e)
        {
            // Passes the switch's current IsToggled value rather than the event arguments.
            await _vm.TrySetBioAuthEnabled(sw_touchId.IsToggled);
        }
    }
}
