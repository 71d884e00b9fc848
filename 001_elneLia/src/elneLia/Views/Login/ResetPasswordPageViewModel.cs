/*
 * Requests a password reset. Username is required and Email is configured as an email address. A
 * submit applies the default validation, then calls the authentication service's ResetPassword
 * with both values.
 */
using System;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using elneLia.Resources;
using elneLia.ViewModels;
using elneLia.Services;
using elneLia.Utils;

namespace elneLia.Views.Login
{
    public class ResetPasswordPageViewModel : FormViewModel<ResetPasswordPageViewModel>
    {

        public FormProperty<string> Username { get; } = new FormProperty<string>(nameof(Username));

        public FormProperty<string> Email { get; } = new FormProperty<string>(nameof(Email));

        public ResetPasswordPageViewModel()
        {
            
            Configure(Username)
                .Display(AppResources.Username)
                .Required(AppResources.ValidationMessage_Username_IsRequired);

            Configure(Email)
                .AsEmail();


            // Disabled while IsBusy is true. The page's entry handler calls SubmitForm itself
            // rather than using this command.
            SubmitFormCommand = CommandFactory.Create(this, async () =>  await SubmitForm(), () => !IsBusy);
        }

        public ICommandEx SubmitFormCommand { get; }

        public Task SubmitForm()
        {
            return SubmitForm(o => o
                .Validate(DefaultValidation)
                .Operation(op => AuthenticationService.Instance.ResetPassword(Email.Value, Username.Value, op.CancellationToken)));
        }

    }
}
