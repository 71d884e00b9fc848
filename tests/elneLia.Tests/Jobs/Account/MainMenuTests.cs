/*
 * Drives the shell's main menu through AccountSteps.OpenFromMenu, which opens the menu when it is
 * closed and taps the numbered element holding the label. The first test visits each entry of a
 * fixed table in turn and then logs out. The second uses ServerWith to take the results permission
 * from the first user, then checks where the shell lands and what the menu leaves out.
 */
using System.Text.Json.Nodes;
using elneLia.Tests.Support;
using Xunit;

namespace elneLia.Tests.Jobs.Account
{
    /// <summary>
    /// Job 8: the main menu of the shell.
    /// </summary>
    public class MainMenuTests
    {
        [Fact]
        public void Each_entry_opens_its_section_and_logout_returns_to_the_login_page()
        {
            using var server = new ServerStandIn();
            using var app = AccountSteps.LoggedIn(server);

            // Each row holds the menu group (null for a top-level entry), the entry's label, and
            // text that must be on the screen it opens.
            foreach (var (group, entry, shown) in new[]
            {
                ("Results", "Today", "\"All results ‐ Today\""), ("Results", "Last 7 days", "\"All results ‐ 7 days\""),
                ("Results", "Last 30 days", "\"All results ‐ 30 days\""), ("Results", "All", "\"All results ‐ All\""),
                ("Results", "Archive", "\"All results ‐ Archive\""),
                (null, "Patients", "[PatientListPage]"), (null, "Laboratories", "[LaboratoryListPage]"), (null, "News", "[NewsListPage]"),
                (null, "Settings", "[ConfigurationPage]"),
                ("Help", "About", "[AboutPage]"), ("Help", "FAQ", "[FaqPage]"), ("Help", "Feedback", "[FeedbackPage]"),
                ("Help", "Privacy policy", "[PrivacyPolicyPage]"),
            })
            {
                // Execute("menu") shows the menu; if the entry's label is not on it, its group is
                // still closed, so the group is tapped open first.
                if (group != null && !app.Execute("menu").Contains($"\"{entry}\""))
                    app.OpenFromMenu(group);
                var screen = app.OpenFromMenu(entry);
                // After each pick the menu must have closed and no error may be shown.
                Assert.DoesNotContain("≡ menu (open)", screen);
                Assert.DoesNotContain("! error", screen);
                Assert.Contains(shown, screen);
            }

            Assert.Contains("[LoginPage]", app.OpenFromMenu("Log out"));
        }

        [Fact]
        public void Without_the_permission_to_view_results_the_results_are_hidden_and_the_shell_opens_the_laboratories()
        {
            // The test relies on Users[0] being the "arzt" account; Results_Index is left as its
            // only permission, without Results_View.
            using var server = AccountSteps.ServerWith(data => data["Users"][0]["UserPermissions"] = new JsonArray("Results_Index"));
            using var app = AccountSteps.StartAtLogin(server);

            var screen = app.LogIn("arzt", "Praxis2024");

            Assert.Contains("[LaboratoryListPage]", screen);
            screen = app.Execute("menu");
            Assert.DoesNotContain("\"Results\"", screen);
            Assert.Contains("\"Patients\"", screen);
            Assert.Contains("\"Log out\"", screen);
        }
    }
}
