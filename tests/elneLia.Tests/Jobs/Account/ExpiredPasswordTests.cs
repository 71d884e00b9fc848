/*
 * Walks the expired-password path: logging in as "abgelaufen" lands on RenewPasswordPage instead
 * of the shell, where the labelled entries are filled and sent with Change password. The first
 * test sends a mismatched repeat, then a matching one, and logs in with the new password. The
 * second sends a wrong current password, corrects only that field and sends again.
 */
using elneLia.Tests.Support;
using Xunit;

namespace elneLia.Tests.Jobs.Account
{
    /// <summary>
    /// Job 5: an expired password (user "abgelaufen") is renewed on RenewPasswordPage.
    /// </summary>
    public class ExpiredPasswordTests
    {
        [Fact]
        public void The_renew_page_checks_the_new_password_and_a_valid_change_lets_the_user_log_in_with_it()
        {
            using var server = new ServerStandIn();
            using var app = AccountSteps.StartAtLogin(server);

            var screen = app.LogIn("abgelaufen", "Alt2023pw");
            Assert.Contains("[RenewPasswordPage]", screen);

            app.Type("Current password", "Alt2023pw");
            screen = app.Type("New password", "Neu2024pw");
            Assert.Contains("\"Password rules\"", screen);
            // The repeat differs from the new password in its last character only, so the page
            // must compare the whole string to report the mismatch.
            app.Type("Repeat new password", "Neu2024px");
            screen = app.Tap("button \"Change password\"");
            Assert.Contains("\"The new passwords do not match.\"", screen);

            app.Type("Repeat new password", "Neu2024pw");
            screen = app.Tap("button \"Change password\"");
            Assert.Contains("== snackbar \"The password was changed.\"", screen);

            // The snackbar's action leads back to the login page, where the new password then
            // works, showing the server took the change.
            screen = app.Tap("action");
            Assert.Contains("[LoginPage]", screen);
            Assert.Contains("[ResultListPage]", app.LogIn("abgelaufen", "Neu2024pw"));
        }

        [Fact]
        public void A_wrong_current_password_is_shown_at_its_field_and_the_corrected_form_can_be_sent_again()
        {
            using var server = new ServerStandIn();
            using var app = AccountSteps.StartAtLogin(server);
            app.LogIn("abgelaufen", "Alt2023pw");

            app.Type("Current password", "Alt2023px");
            app.Type("New password", "Neu2024pw");
            app.Type("Repeat new password", "Neu2024pw");
            var screen = app.Tap("button \"Change password\"");
            // The regex ties the error to its field: the message must sit on the line right after
            // the Current password entry, not anywhere else on the screen.
            Assert.Matches(@"""Current password""\n\s*\[\d+\] entry .*\n\s*""The current password is wrong.""", screen);

            // Only the current password is retyped; the new and repeated entries keep their
            // earlier values and are sent again as they are.
            app.Type("Current password", "Alt2023pw");
            screen = app.Tap("button \"Change password\"");
            Assert.DoesNotContain("\"The current password is wrong.\"", screen);
            Assert.Contains("== snackbar \"The password was changed.\"", screen);
        }
    }
}
