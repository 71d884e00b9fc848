/*
 * Runs a login against server data whose App node is replaced through AccountSteps.ServerWith, so
 * the update notice depends only on the CurrentVersion and MinimumVersion written in each test. In
 * the first test the app meets the minimum but is behind the current version, and the notice can
 * be put off. In the second the minimum is raised to the current version, and the notice stays
 * over the login page whatever the user does.
 */
using System.Text.Json.Nodes;
using elneLia.Tests.Support;
using Xunit;

namespace elneLia.Tests.Jobs.Account
{
    /// <summary>
    /// Job 7: the update notice after login, from the server's App versions (the app is 1.0.0).
    /// </summary>
    public class AppUpdateTests
    {
        [Fact]
        public void An_optional_update_lets_the_user_go_on_to_the_shell()
        {
            using var server = AccountSteps.ServerWith(data => data["App"] = new JsonObject { ["CurrentVersion"] = "1.1.0", ["MinimumVersion"] = "1.0.0" });
            using var app = AccountSteps.StartAtLogin(server);

            var screen = app.LogIn("arzt", "Praxis2024");
            Assert.Contains("== popup [AppUpdateNotificationPage]", screen);
            Assert.Contains("\"Version 1.1.0 is available.\"", screen);

            // Remind me later closes the popup and lets the pending login continue to the result
            // list.
            screen = app.Tap("button \"Remind me later\"");
            Assert.DoesNotContain("popup", screen);
            Assert.Contains("[ResultListPage]", screen);

            // Put off for the run: the next login goes straight on.
            app.OpenFromMenu("Log out");
            screen = app.LogIn("arzt", "Praxis2024");
            Assert.DoesNotContain("popup", screen);
            Assert.Contains("[ResultListPage]", screen);
        }

        [Fact]
        public void A_required_update_blocks_the_login_and_only_opens_the_store()
        {
            using var server = AccountSteps.ServerWith(data => data["App"] = new JsonObject { ["CurrentVersion"] = "2.0.0", ["MinimumVersion"] = "2.0.0" });
            using var app = AccountSteps.StartAtLogin(server);

            var screen = app.LogIn("arzt", "Praxis2024");
            Assert.Contains("[LoginPage]", screen);
            Assert.Contains("== popup [AppUpdateNotificationPage]", screen);
            // No Remind me later choice is offered, because MinimumVersion here is above the app's
            // own version.
            Assert.DoesNotContain("Remind me later", screen);

            screen = app.Tap("button \"Update now\"");
            Assert.Contains("-- app store asked to open the app's page", screen);
            // Tapping outside does not dismiss the popup, and neither does the back command below.
            // Even Update now, which only asks the store to open, leaves the popup in place.
            Assert.Contains("== popup [AppUpdateNotificationPage]", app.Tap("outside the popup"));
            screen = app.Execute("back");
            Assert.Contains("== popup [AppUpdateNotificationPage]", screen);
            Assert.DoesNotContain("[ResultListPage]", screen);
        }
    }
}
