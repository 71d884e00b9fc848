/*
 * Drives the password-renewal form for a user who is already logged in. Three form properties hold
 * the current, new and repeated password, and a policy validator tracks the new one. A submit
 * validates locally, then calls the authentication service's ChangePassword with Username. An API
 * error for a wrong current password becomes a field error on CurrentPassword. Username comes from
 * the caller or from Initialize, which reads local storage only while it is still null.
 */
using elneLia.Utils;
using elneLia.ViewModels;
using System;
using Xamarin.Forms;
using elneLia.Resources;
using System.Threading.Tasks;
using elneLia.Services;
using elneLia.Services.Core;
using elneLia.Components;
using elneLia.ViewModels.Validation;

namespace elneLia.Views.Login
{
    /// <inheritdoc />
    /// <summary>
    /// Change Password (= renew) ViewModel (when user is already logged in and renew is requested by the server due to expiry)
    /// </summary>
    class RenewPasswordViewModel
        : FormViewModel<RenewPasswordViewModel>
        , IAuthPasswordChangeViewModel<RenewPasswordViewModel>
    {
        private readonly AuthenticationService _authService = AuthenticationService.Instance;

        /// <summary>
        /// One error instance with a Guid fixed at construction, so the object added after a
        /// rejected attempt is the same one RemoveError takes away on the next submit.
        /// </summary>
        private readonly PropertyValidationError _currentPasswordIsInvalidError = 
            new PropertyValidationError("WebAPI", Guid.NewGuid(), nameof(CurrentPassword), AppResources.Api_Error_Register_OldPasswordWrong);

        public FormProperty<string> CurrentPassword { get; } = new FormProperty<string>(nameof(CurrentPassword));
        
        public FormProperty<string> NewPassword { get; } = new FormProperty<string>(nameof(NewPassword));

        public FormProperty<string> NewPasswordRepeat { get; } = new FormProperty<string>(nameof(NewPasswordRepeat));

        public PasswordPolicyValidator NewPasswordPolicyValidator { get; } = new PasswordPolicyValidator();

        public RenewPasswordViewModel()
        {
            // Shared password-change rules are applied through the IAuthPasswordChangeViewModel
            // interface this class implements.
            SharedFormProperties.ConfigurePasswordChangeProperties(this);
           
            // The can-execute check returns false whenever IsBusy is true.
            SubmitFormCommand = CommandFactory.Create(this, async () => await SubmitForm(), () => !IsBusy);
        }

        public async Task Initialize()
        {
            if (Username == null)
            {
                Username = await LocalstorageService.GetUsername();
            }
        }

        public string Username { get; set; }

        public override void OnFormPropertyInputFocusChanged(InputFocusChangedEventArgs e)
        {
            base.OnFormPropertyInputFocusChanged(e);

            if (e.PropertyName == nameof(NewPassword))
            {
                // Policy hints show while the field has focus and stay after focus leaves only if
                // the policy still fails. For example, unfocused with a valid password hides them,
                // and unfocused with an invalid one keeps them.
                NewPasswordPolicyValidator.IsVisible = e.IsFocused || !NewPasswordPolicyValidator.IsValid;
            }
        }

        public ICommandEx SubmitFormCommand { get; }
        private Task SubmitForm()
        {
            return SubmitForm(o => o
                .Validate(async () =>
                {
                    // Clears the "old password wrong" error from an earlier attempt before the
                    // local checks, which count every stored error, so it does not block the retry.
                    this.Validator.RemoveError(_currentPasswordIsInvalidError);

                    // Both the form rules and the password policy must pass. Otherwise the failure
                    // callback runs and false is returned to the submit pipeline.
                    if (!Validate() || !NewPasswordPolicyValidator.IsValid)
                    {
                        await OnValidationFailedOnFormSubmit();
                        return false;
                    }

                    return true;
                })
                .Operation(op => _authService.ChangePassword(Username, CurrentPassword.Value, NewPassword.Value, op.CancellationToken))
                .OnException(ex =>
                {
                    // Only InvalidUsernameOrPassword is handled here. It is shown as the
                    // CurrentPassword field error and yields true, and any other exception yields
                    // false.
                    if (ex is UserNotifiableHttpException httpEx && httpEx.ErrorCode == ApiErrorCode.InvalidUsernameOrPassword)
                    {
                        this.Validator.AddError(_currentPasswordIsInvalidError);
                        return true;
                    }
                    
                    return false;
                }));
        }
    }
}
