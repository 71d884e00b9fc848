/*
 * Collects a username and email, asks PasswordService to reset the password, and reports the
 * outcome in popups. Completing the username entry moves focus to the email entry, and completing
 * the email entry runs the same reset handler as the button.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using elneLia.Helpers;
using elneLia.Resources;
using elneLia.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.PopupPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ForgotPasswordPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        public ForgotPasswordPage()
        {
            InitializeComponent();
        }

        private async void Btn_ResetPassword_OnClicked(object sender, EventArgs e)
        {
            var username = entr_Username.Text;
            var mail = entr_Mail.Text;
            // Both fields need non-whitespace text; otherwise only the empty-fields error appears
            // and no service call is made.
            if (!String.IsNullOrWhiteSpace(username) && !string.IsNullOrWhiteSpace(mail))
            {
                var service = new PasswordService();
                try
                {
                    // Email is passed before username, and the default token means this page never
                    // cancels the call.
                    await service.ResetPassword(mail, username, default(CancellationToken));
                    await PopupUtils.ShowInfo(AppResources.resetPassword_success);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                    // Exact type match: a TaskCanceledException is only logged, while any other
                    // exception's message is shown.
                    if (ex.GetType() != typeof(TaskCanceledException))
                    {
                        await PopupUtils.ShowError(ex.Message);    
                    }
                }
            }
            else
            {
                await PopupUtils.ShowError(AppResources.login_EMPTY_FIELDS);
            }
        }

        private void Entr_Username_OnCompleted(object sender, EventArgs e)
        {
            entr_Mail.Focus();
        }

        private void Entr_Mail_OnCompleted(object sender, EventArgs e)
        {
            // The handler is async void, so this call is not awaited.
            Btn_ResetPassword_OnClicked(sender, e);
        }
    }
}
