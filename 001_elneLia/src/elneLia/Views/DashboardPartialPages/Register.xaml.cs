/*
 * Code-behind for a Xamarin.Forms registration page that checks five entry fields and a disclaimer
 * switch, then submits the page's RegisterViewModel through the shared AuthenticationService
 * instance. Each entry's Completed handler moves focus to the next entry in the order first name,
 * last name, medical office, phone, mail, and completing mail submits the form. CheckFocus swaps
 * between a large and a small register button. ValidateGeneral recomputes the shared _isValid
 * flag, which the submit handler reads.
 */
using System;
using System.Threading.Tasks;
using elneLia.Helpers;
using elneLia.Resources;
using elneLia.Services;
using elneLia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.DashboardPartialPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Register : ContentPage
    {
        /// <summary>
        /// Read from the BindingContext set by the XAML; the as-cast leaves this null if that
        /// context is not a RegisterViewModel.
        /// </summary>
        private readonly RegisterViewModel Vm;
        readonly AuthenticationService AuthService = AuthenticationService.Instance;
        /// <summary>
        /// Set only when the small button submits and never cleared here, so afterwards CheckFocus
        /// always takes its first branch.
        /// </summary>
        private bool _smallRegisterButtonClicked;
        private bool _isValid = false;

        public Register()
        {
            InitializeComponent();
            this.Vm = this.BindingContext as RegisterViewModel;
        }

        private async void Btn_Register_OnClicked(object sender, EventArgs e)
        {
            // Recomputed here so the check reflects the current field text, not the last focus
            // event.
            ValidateGeneral();

            // The disclaimer message appears only once every field is valid. For example, with
            // empty fields and the switch off, the user sees the empty-fields error.
            if (!sw_disclaimer.IsToggled && _isValid)
            {
                await PopupUtils.ShowError(AppResources.registration_ACCEPT_DISCLAIMER);
                return;
            }

            if (!_isValid)
            {
                await PopupUtils.ShowError(AppResources.login_EMPTY_FIELDS);
                return;
            }

            try
            {
                // Register is awaited, so its failures reach this catch and the success popup
                // shows only after it completes.
                await AuthService.Register(Vm);

                await PopupUtils.ShowInfo(AppResources.register_SUCCESS);
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);

                // Cancellations are logged but get no popup. The exact type comparison means types
                // derived from TaskCanceledException still show a popup.
                if (exception.GetType() != typeof(TaskCanceledException))
                {
                    await PopupUtils.ShowError(exception.Message);
                }
            }
        }

        /// <summary>
        /// Runs ValidateGeneral, then shows the small button while any entry has focus and the
        /// large button otherwise.
        /// </summary>
        private void CheckFocus(object sender, FocusEventArgs e)
        {
            ValidateGeneral();
            uint time = 750;
            if (_smallRegisterButtonClicked)
            {
                // FadeTo is not awaited, so IsVisible changes at once while the animation is still
                // running.
                btn_RegisterSmall.FadeTo(0, 250);
                btn_RegisterSmall.IsVisible = false;
                btn_RegisterSmall.FadeTo(1, time);
                btn_RegisterSmall.IsVisible = true;
            }
            else
            {
                if (entr_firstname.IsFocused ||
                    entr_lastname.IsFocused ||
                    entr_mail.IsFocused ||
                    entr_medicaloffice.IsFocused ||
                    entr_phone.IsFocused)
                {
                    btn_RegisterSmall.FadeTo(1, time);
                    btn_RegisterSmall.IsVisible = true;
                    btn_Register.FadeTo(0, 250);
                    btn_Register.IsVisible = false;
                }
                else
                {
                    btn_RegisterSmall.FadeTo(0, 250);
                    btn_RegisterSmall.IsVisible = false;
                    btn_Register.FadeTo(1, time);
                    btn_Register.IsVisible = true;
                }
            }
        }

        private void Btn_openLogin_OnClicked(object sender, EventArgs e)
        {
            NavigationUtils.InitLoginPage();
        }

        private void Entr_firstname_OnCompleted(object sender, EventArgs e)
        {
            entr_lastname.Focus();
        }

        private void Entr_lastname_OnCompleted(object sender, EventArgs e)
        {
            entr_medicaloffice.Focus();
        }

        private void Entr_medicaloffice_OnCompleted(object sender, EventArgs e)
        {
            entr_phone.Focus();
        }

        private void Entr_phone_OnCompleted(object sender, EventArgs e)
        {
            entr_mail.Focus();
        }

        private void Entr_mail_OnCompleted(object sender, EventArgs e)
        {
            // Completing the mail entry goes down the same validation and submit path as the
            // button.
            Btn_Register_OnClicked(sender, e);
        }

        private void Sw_disclaimer_OnToggled(object sender, ToggledEventArgs e)
        {
            ValidateGeneral();
        }

        private void ValidateGeneral()
        {
            // The && chain short-circuits, so IsValidEmail and IsValidPhoneNumber only see text
            // that is non-null and not blank. The disclaimer switch is not part of this check.
            if (!string.IsNullOrWhiteSpace(entr_mail.Text) &&
                entr_mail.Text.IsValidEmail() &&
                !string.IsNullOrWhiteSpace(entr_phone.Text) &&
                entr_phone.Text.IsValidPhoneNumber() &&
                !string.IsNullOrWhiteSpace(entr_firstname.Text) &&
                !string.IsNullOrWhiteSpace(entr_lastname.Text) &&
                !string.IsNullOrWhiteSpace(entr_medicaloffice.Text))
            {
                _isValid = true;
                return;
            }

            _isValid = false;
        }

        private void btn_RegisterSmall_Clicked(object sender, EventArgs e)
        {
            // The flag is set before submitting, so later focus events keep the small button in
            // place.
            _smallRegisterButtonClicked = true;
            Btn_Register_OnClicked(sender, e);
        }
    }
}
