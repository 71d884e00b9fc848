/*
 * Runs the two pages reached from the login page's buttons. The reset test sends an address that
 * does not match the user and gets an error popup, then sends the matching one and gets a
 * snackbar. The registration test sends the empty form and checks one message per required field.
 * It then fills every field but gives a malformed e-mail, which is refused, before a valid one is
 * accepted. Both tests end by tapping the snackbar action back to the login page.
 */
using System.Text.RegularExpressions;
using elneLia.Tests.Support;
using Xunit;

namespace elneLia.Tests.Jobs.Account
{
    /// <summary>
    /// Job 6: "Forgot your password?" (ResetPasswordPage) and "Request access" (RegisterPage) from the login page.
    /// </summary>
    public class ResetAndRegisterTests
    {
        [Fact]
        public void A_reset_for_an_unknown_e_mail_shows_the_error_the_right_one_is_sent_and_leads_back_to_login()
        {
            using var server = new ServerStandIn();
            using var app = AccountSteps.StartAtLogin(server);

            var screen = app.Tap("button \"Forgot your password?\"");
            Assert.Contains("[ResetPasswordPage]", screen);
            // The user name entry is found through Number by its "(User name)" text, because Type
            // needs a quoted label on the line above an entry.
            app.Execute($"type {app.Number("(User name)")} arzt");
            // The e-mail entry's number is read once and used for both attempts, so the form is
            // expected to keep its numbering after the popup closes.
            var email = EmailEntry(app.Screen());
            app.Execute($"type {email} falsch@example.org");
            screen = app.Tap("button \"Forgot password\"");
            Assert.Contains("== popup [NotificationPage]", screen);
            Assert.Contains("\"No user was found with this user name and e-mail address.\"", screen);

            // Tapping outside closes the error popup and returns to the form, whose entries are
            // then typed again.
            app.Tap("outside the popup");
            app.Execute($"type {email} anna.berger@praxis-berger.example");
            screen = app.Tap("button \"Forgot password\"");
            Assert.Contains("== snackbar \"A new password was sent to you.\"", screen);
            Assert.Contains("[LoginPage]", app.Tap("action"));
        }

        [Fact]
        public void A_registration_names_each_missing_field_then_is_sent_and_leads_back_to_login()
        {
            using var server = new ServerStandIn();
            using var app = AccountSteps.StartAtLogin(server);

            var screen = app.Tap("button \"Request access\"");
            Assert.Contains("[RegisterPage]", screen);
            // The number found for "button" is kept and used for all three sends of the form.
            var submit = app.Number("button");
            // Run waits out a busy indicator, so the screen it returns already shows the
            // validation messages.
            screen = app.Run($"tap {submit}");
            foreach (var message in new[] { "Please enter the company.", "Please enter your first name.", "Please enter your last name.",
                                             "Please enter your phone number.", "Please enter your e-mail address.", "Please agree to the privacy policy." })
                Assert.Contains($"\"{message}\"", screen);

            app.Type("Company", "Praxis Neu");
            app.Type("First name", "Eva");
            app.Type("Last name", "Muster");
            app.Type("Phone number", "0221 1234");
            // The address has no dot after the @, which the form refuses below, while each other
            // field is now valid.
            screen = app.Type("E-mail", "eva@praxis-neu");
            // Ticking the checkbox gives the privacy policy agreement, the last required field.
            app.Tap("checkbox");
            screen = app.Run($"tap {submit}");
            Assert.Contains("\"Please enter a valid e-mail address.\"", screen);
            Assert.DoesNotContain("snackbar", screen);

            app.Type("E-mail", "eva@praxis-neu.example");
            screen = app.Run($"tap {submit}");
            Assert.Contains("== snackbar \"Your request was sent.\"", screen);
            Assert.Contains("[LoginPage]", app.Tap("action"));
        }

        /// <summary>The e-mail entry of the reset page: the one after the user name (it has no label).</summary>
        private static string EmailEntry(string screen) => Regex.Match(screen, @"\(User name\)\n\s*\[(\d+)\] entry").Groups[1].Value;
    }
}
