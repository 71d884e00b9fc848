/*
 * Holds the registration form's six fields, gives each a display name and validation rule, and
 * exposes a command that validates the form and then sends a registration request. The page binds
 * to these properties and calls SubmitFormCommand; the command's can-execute check is false while
 * IsBusy is set. The privacy-policy flag is validated but not included in the request.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Threading.Tasks;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Services.Core;
using elneLia.Utils;
using elneLia.ViewModels;
using Xamarin.Forms;

namespace elneLia.Views.Login
{
    public class RegisterPageViewModel : FormViewModel<RegisterPageViewModel>
    {
        public FormProperty<string> CompanyName { get; } = new FormProperty<string>(nameof(CompanyName));
        public FormProperty<string> FirstName { get; } = new FormProperty<string>(nameof(FirstName));
        public FormProperty<string> LastName { get; } = new FormProperty<string>(nameof(LastName));
        public FormProperty<string> Phone { get; } = new FormProperty<string>(nameof(Phone));
        public FormProperty<string> Email { get; } = new FormProperty<string>(nameof(Email));
        public FormProperty<bool> IsAgreeingToPrivacyPolicy { get; } = new FormProperty<bool>(nameof(IsAgreeingToPrivacyPolicy));

        /// <summary>
        /// Builds the check-box label by inserting an HTML link into the localized agreement
        /// sentence; the link's href comes from the application resource "PrivacyPolicyUrl" and its
        /// text from AppResources.PrivacyPolicy. It is computed once, when the view model is
        /// created, and needs Application.Current to be set.
        /// </summary>
        public string IsAgreeingToPrivacyPolicyCheckBoxText { get; } =
            string.Format(
                AppResources.PrivacyPolicy_IHaveReadAndAgreeToThe_X,
                string.Format(@"<a href=""{0}"">{1}</a>", Application.Current.Resources["PrivacyPolicyUrl"], AppResources.PrivacyPolicy));

        public RegisterPageViewModel()
        {
            // Configure properties

            this.Configure(CompanyName)
                .Display(AppResources.UserRegistration_CompanyName)
                .Required(AppResources.ValidationMessage_Company_IsRequired);

            this.Configure(FirstName)
                .Display(AppResources.Firstname)
                .Required(AppResources.ValidationMessage_Firstname_IsRequired);

            this.Configure(LastName)
                .Display(AppResources.Lastname)
                .Required(AppResources.ValidationMessage_Lastname_IsRequired);

            // Phone and Email use preset rules rather than explicit Display and Required calls.
            this.Configure(Phone).AsPhoneNumber();
            this.Configure(Email).AsEmail();

            // Returning null means valid; an unchecked box returns the error message, so
            // submission stops at validation.
            this.Configure(IsAgreeingToPrivacyPolicy)
                .Validate(vm => vm.IsAgreeingToPrivacyPolicy.Value
                    ? null
                    : AppResources.PrivacyPolicy_NotAgreedValidationError);

            // Create commands

            SubmitFormCommand = CommandFactory.Create(
                this,
                async () => await SubmitForm(),
                () => !IsBusy);
        }

        public ICommandEx SubmitFormCommand { get; }

        /// <summary>
        /// DefaultValidation runs first, and the register call only runs after it. The operation's
        /// cancellation token is passed to the service, so CancelOperations on the page can stop
        /// the request.
        /// </summary>
        Task SubmitForm()
        {
            return SubmitForm(o =>
                o.Validate(DefaultValidation)
                    .Operation(op => AuthenticationService.Instance.Register(
                        new AuthenticationServiceCore.RegisterArgs(
                            new AuthenticationRegisterRequest
                            {
                                CompanyName = CompanyName.Value,
                                Firstname = FirstName.Value,
                                Lastname = LastName.Value,
                                Phone = Phone.Value,
                                Email = Email.Value,
                                Language = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName
                            },
                            op.CancellationToken)
                    ))
            );
        }
    }
}
