/*
 * Builds a password renewal form page: the constructor creates the view model, seeds it with an
 * optional username, wires the success callback and registers the form's components for validation
 * within the scroll view. When the page appears, the view model is attached to form services and
 * initialized. When the page disappears or is removed, pending operations are cancelled and the
 * view model is detached.
 */
using System.Threading.Tasks;
using elneLia.Components;
using elneLia.Helpers;
using elneLia.Resources;
using elneLia.Utils;
using NotificationUtils = elneLia.Utils.NotificationUtils;
using elneLia.ViewModels;
using Microsoft.Rest.TransientFaultHandling;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RenewPasswordPage
    {
        private readonly RenewPasswordViewModel _vm;

        public RenewPasswordPage(string username = null)
        {
            IsForm = true;
            BindingContext = _vm = new RenewPasswordViewModel();
            _vm.Username = username;

            InitializeComponent();

            // These steps follow InitializeComponent because it is what assigns _scrollView and
            // _submitButton.
            _vm.FormSubmitted = OnFormSubmitted;
            
            /* Validation of the different fields */
            FormHelper.RegisterFormComponents(_vm, _scrollView);
            // On a failed submit, the page scrolls to the first invalid form group.
            _vm.ValidationFailedOnFormSubmit = () => FormHelper.ScrollToFirstInvalidFormGroup(_scrollView);
        }

        private async Task OnFormSubmitted()
        {
            await NotificationUtils.ShowSnackbarAsync(_submitButton, NotificationType.Success,
                AppResources.ChangePassword_Success, () => NavigationUtils.NavigateToLoginPage(true, null));
        }

        /// <summary>
        /// The override must return void, so Initialize is awaited inside an async void method.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();

            _vm.AttachToFormServices();

            await _vm.Initialize();
        }
        
        protected override void OnRemovingCore()
        {
            base.OnRemovingCore();

            _vm.CancelOperations();
            _vm.DetachFromFormServices();
        }

        /// <summary>
        /// This runs the same cancel-and-detach steps as OnRemovingCore, and OnAppearing
        /// re-attaches if the page is shown again.
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            _vm.CancelOperations();
            _vm.DetachFromFormServices();
        }
    }
}
