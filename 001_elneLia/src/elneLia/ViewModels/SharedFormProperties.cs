/*
 * Extension methods that bundle the display name, required message and format check for phone and
 * email fields, and set up the three password-change fields of a form. Each call in a chain
 * registers its rule with the rules container at once. Display comes before Required because each
 * rule keeps the display name that is current when it is added. The new-password field also reacts
 * to value changes by showing its policy validator when a value fails that policy.
 */
using elneLia.Resources;
using elneLia.ViewModels.Validation;
using System;

namespace elneLia.ViewModels
{
	internal static class SharedFormProperties
	{
		public static FormPropertyBuilder<TForm, String> AsPhoneNumber<TForm>(this FormPropertyBuilder<TForm, string> builder)
			where TForm : FormViewModel<TForm>
		{
			return builder
				.Display(AppResources.PhoneNumber)
				.Required(AppResources.ValidationMessage_Phone_IsRequired)
				.ValidatePhoneNumber();
		}

		public static FormPropertyBuilder<TForm, String> AsEmail<TForm>(this FormPropertyBuilder<TForm, String> builder)
			where TForm : FormViewModel<TForm>
		{
			return builder
				.Display(AppResources.Email)
				.Required(AppResources.ValidationMessage_Email_IsRequired)
				.ValidateEmail();
		}

		public static void ConfigurePasswordChangeProperties<TForm>(this IAuthPasswordChangeViewModel<TForm> form)
			where TForm : FormViewModel<TForm>, 
			              IAuthPasswordChangeViewModel<TForm>
		{
			form.Configure(form.CurrentPassword)
				.TrimOnFocusLost(false)
				.Display(AppResources.CurrentPassword)
				.Required(AppResources.ValidationMessage_CurrentPasswort_IsRequired);

			form.Configure(form.NewPassword)
				.TrimOnFocusLost(false)
				.Display(AppResources.NewPassword)
				.Required(AppResources.ValidationMessage_NewPasswort_IsRequired)
				.OnChanged((_, value) =>
				{
					// Only a failing value makes the policy validator visible; a passing value
					// leaves its visibility unchanged, so nothing here hides it again.
					if (!form.NewPasswordPolicyValidator.Validate(value))
					{
						form.NewPasswordPolicyValidator.IsVisible = true;
					}
				})
				.Validate(vm =>
				{
					// Returns null, meaning no error, when no username is set or when the new
					// password does not contain it, ignoring case; for example, username "abc" and
					// new password "xABCx1" return the message. A null new password also gives
					// null through the ?? false fallback.
					if (String.IsNullOrWhiteSpace(vm.Username)
						|| !(vm.NewPassword.Value?.ToLower()?.Contains(vm.Username.ToLower())
						?? false))
					{
						return null;
					}

					return AppResources.PasswordValidation_MustNotContainUsername;
				})
				.WithSourceProperties(nameof(form.CurrentPassword))
				.Validate(vm =>
				{
					// The check is case-insensitive equality; a blank current password or a null
					// new password gives no error.
					if (String.IsNullOrWhiteSpace(vm.CurrentPassword.Value)
						|| !(vm.NewPassword.Value?.ToLower()?.Equals(vm.CurrentPassword.Value.ToLower()) ?? false))
					{
						return null;
					}

					return AppResources.PasswordValidation_NewPasswordMustNotBeEqualToOldPasswort;
				});

			form.Configure(form.NewPasswordRepeat)
				.TrimOnFocusLost(false)
				.Display(AppResources.RepeatNewPassword)
				.Required(AppResources.ValidationMessage_NewPasswortRepeat_IsRequired)
				.WithSourceProperties(nameof(form.NewPassword))
				.Validate(vm =>
				{
					// A mismatch is reported only when both fields have content and differ. This
					// comparison is case-sensitive, unlike the checks above; empty fields are left
					// to the Required rules.
					if (vm.NewPassword.Value == vm.NewPasswordRepeat.Value
						|| String.IsNullOrWhiteSpace(vm.NewPassword.Value)
						|| String.IsNullOrWhiteSpace(vm.NewPasswordRepeat.Value))
					{
						return null;
					}

					return AppResources.PasswordValidation_NewPasswordsDoNotMatch;
				});
		}
	}
}
