using elneLia.Components;
using elneLia.ViewModels.Validation;

namespace elneLia.ViewModels
{
    /// <summary>
    /// A form that changes the user's password; <see cref="SharedFormProperties"/> configures its fields
    /// the same way for every such form.
    /// </summary>
    public interface IAuthPasswordChangeViewModel<TForm>
        where TForm : FormViewModel<TForm>
    {
        string Username { get; }

        FormProperty<string> CurrentPassword { get; }

        FormProperty<string> NewPassword { get; }

        FormProperty<string> NewPasswordRepeat { get; }

        PasswordPolicyValidator NewPasswordPolicyValidator { get; }

        /// <summary>
        /// Registers the field with the form and returns its builder (implemented by <see cref="FormViewModel{TForm}"/>).
        /// </summary>
        FormPropertyBuilder<TForm, T> Configure<T>(FormProperty<T> property);
    }
}
