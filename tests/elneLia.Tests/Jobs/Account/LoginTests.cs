/*
 * Covers three results of the login page with the "arzt" account from the default server data. The
 * right password opens ResultListPage with today's results and a main menu holding Results and Log
 * out. A wrong password keeps the login page with its message. Empty fields are refused, each with
 * its own message.
 */
using elneLia.Tests.Support;
using Xunit;

namespace elneLia.Tests.Jobs.Account
{
    /// <summary>
    /// Job 2: login with user name and password on the login page.
    /// </summary>
    public class LoginTests
    {
        [Fact]
        public void A_login_opens_the_shell_with_the_initial_result_list_and_the_main_menu()
        {
            using var server = new ServerStandIn();
            using var app = AccountSteps.StartAtLogin(server);

            var screen = app.LogIn("arzt", "Praxis2024");

            Assert.Contains("# [ResultListPage]", screen);
            Assert.Contains("\"All results ‐ Today\"", screen);
            screen = app.Execute("menu");
            Assert.Contains("[MainMenuFlyout]", screen);
            Assert.Contains("\"Results\"", screen);
            Assert.Contains("\"Log out\"", screen);
        }

        [Fact]
        public void A_wrong_password_shows_the_message_on_the_login_page()
        {
            using var server = new ServerStandIn();
            using var app = AccountSteps.StartAtLogin(server);

            // Only the year differs from the right password, so a near match must still be
            // refused.
            var screen = app.LogIn("arzt", "Praxis2023");

            Assert.Contains("# [LoginPage]", screen);
            Assert.Contains("\"The user name or password is wrong.\"", screen);
        }

        [Fact]
        public void Empty_fields_are_refused_each_with_its_message()
        {
            using var server = new ServerStandIn();
            using var app = AccountSteps.StartAtLogin(server);

            // Nothing is typed yet, so one tap must show both field messages at once.
            var screen = app.Tap("button \"Log in\"");

            Assert.Contains("# [LoginPage]", screen);
            Assert.Contains("\"Please enter your user name.\"", screen);
            Assert.Contains("\"Please enter your password.\"", screen);

            app.Type("User name", "arzt");
            // With the user name filled in, its message goes on the next tap while the password
            // message stays, so each field is checked on its own.
            screen = app.Tap("button \"Log in\"");
            Assert.DoesNotContain("\"Please enter your user name.\"", screen);
            Assert.Contains("\"Please enter your password.\"", screen);
        }
    }
}
