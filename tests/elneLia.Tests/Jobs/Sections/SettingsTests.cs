/*
 * Checks the settings tabs through the app's text screen, and checks that choices survive a
 * restart. Those tests run a first session in a using block on the device folder owned by the test
 * class, dispose it, then start a new AppSession on the same folder and server. Fingerprint and
 * notification-permission answers come from commands such as finger enrol, finger ok, finger
 * cancel and notify deny. Dispose resets the notification permission and any open fingerprint
 * prompt, both held in static members, so they do not carry into the next test.
 */
using System;
using System.IO;
using elneLia.Tests.Jobs.Account;
using elneLia.Tests.Support;
using Plugin.Fingerprint;
using Xunit;

namespace elneLia.Tests.Jobs.Sections
{
    /// <summary>
    /// Job 7: the settings' tabs: user (biometric login, change password), push, display; each kept for the next start.
    /// </summary>
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own folder, and both
        /// sessions of a test share it, letting the second start read what the first stored.
        /// </summary>
        private readonly string _device = Directory.CreateTempSubdirectory("elneLia.Tests.").FullName;

        [Fact]
        public void Biometric_login_switched_on_in_the_user_tab_is_offered_at_the_next_start()
        {
            using var server = new ServerStandIn();
            // The inner block disposes the first session before the next start, so the two never
            // run at once on the same folder and environment variables.
            using (var app = AccountSteps.LoggedIn(server, _device))
            {
                app.Execute("finger enrol");
                app.OpenFromMenu("Settings");
                // The switch state is only asserted after the fingerprint answer that follows the
                // toggle; the next test answers with cancel instead and expects the switch to stay
                // off.
                app.Execute($"toggle {app.Number("\"Log in with fingerprint or face\"")}");
                var screen = app.Execute("finger ok");
                Assert.Contains("== snackbar \"Biometric login is switched on.\"", screen);
                Assert.Matches("\\[\\d+\\] switch on\\n\\s*\"Current user name:\"\\n\\s*\"arzt\"", screen);
            }

            using var nextStart = new AppSession(server, _device);
            // The new session opens on the fingerprint prompt, and answering ok has to reach the
            // result list without any password being typed.
            Assert.Contains("== fingerprint prompt", nextStart.Screen());
            Assert.Contains("[ResultListPage]", nextStart.Execute("finger ok"));
        }

        [Fact]
        public void A_cancelled_fingerprint_check_leaves_the_switch_off()
        {
            using var server = new ServerStandIn();
            using var app = AccountSteps.LoggedIn(server);
            app.Execute("finger enrol");
            app.OpenFromMenu("Settings");
            app.Execute($"toggle {app.Number("\"Log in with fingerprint or face\"")}");

            var screen = app.Execute("finger cancel");
            Assert.Matches("\"Log in with fingerprint or face\"\\n\\s*\\[\\d+\\] switch off", screen);
        }

        [Fact]
        public void A_new_password_that_keeps_the_policy_is_changed_and_logs_in_next_time()
        {
            using var server = new ServerStandIn();
            using var app = AccountSteps.LoggedIn(server);
            app.OpenFromMenu("Settings");

            app.Type("Current password", "Praxis2024");
            // A three-character password is too short, so the rules panel shows; it only
            // disappears once the new and repeated passwords both meet the rules.
            var screen = app.Type("New password", "abc");
            Assert.Contains("\"Password rules\"", screen);
            Assert.Contains("\"At least 8 characters\"", screen);
            app.Type("New password", "Praxis2025");
            screen = app.Type("Repeat new password", "Praxis2025");
            Assert.DoesNotContain("\"Password rules\"", screen);

            screen = app.Tap("button \"Change password\"");
            Assert.Contains("[LoginPage]", screen);
            Assert.Contains("== snackbar \"The password was changed.\"", screen);

            // A successful change ends on the login page, and logging in with the new password has
            // to reach the result list.
            Assert.Contains("[ResultListPage]", app.LogIn("arzt", "Praxis2025"));
        }

        [Fact]
        public void Push_switches_are_written_to_the_device_record_and_read_from_it_at_the_next_start()
        {
            using var server = new ServerStandIn();
            using (var app = AccountSteps.LoggedIn(server, _device))
            {
                // Default states are checked first: normal results on, news off.
                var screen = SettingsTab(app, "Push");
                Assert.Matches("\"Normal results\"\\n\\s*\\[\\d+\\] switch on", screen);
                Assert.Matches("\"News\"\\n\\s*\\[\\d+\\] switch off", screen);

                app.Execute($"toggle {app.Number("\"Normal results\"")}");
                app.Execute($"toggle {app.Number("\"News\"")}");
            }

            using var nextStart = new AppSession(server, _device);
            // Unlike the biometric test, this start needs a password login before the settings can
            // be opened.
            nextStart.LogIn("arzt", "Praxis2024");
            var next = SettingsTab(nextStart, "Push");
            Assert.Matches("\"Normal results\"\\n\\s*\\[\\d+\\] switch off", next);
            // Urgent results was not toggled and keeps its on state, so only the two toggled
            // switches flip.
            Assert.Matches("\"Urgent results\"\\n\\s*\\[\\d+\\] switch on", next);
            Assert.Matches("\"News\"\\n\\s*\\[\\d+\\] switch on", next);
        }

        [Fact]
        public void Switching_a_push_on_without_the_notification_permission_opens_the_system_settings_popup()
        {
            using var server = new ServerStandIn();
            using var app = AccountSteps.LoggedIn(server);
            SettingsTab(app, "Push");
            // Denying the permission first makes the next toggle open the system settings popup
            // instead of switching on.
            app.Execute("notify deny");

            var screen = app.Execute($"toggle {app.Number("\"News\"")}");
            Assert.Contains("== popup [SystemSettingsPage]", screen);
            Assert.Contains("\"The app needs permission to show notifications. You can allow it in the settings.\"", screen);

            screen = app.Tap("button \"Cancel\"");
            Assert.DoesNotContain("popup", screen);
            // The check covers the whole screen: after cancel, no switch on it may show on, not
            // only the news switch.
            Assert.DoesNotContain("switch on", screen);
        }

        [Fact]
        public void Display_settings_are_kept_for_the_next_start()
        {
            using var server = new ServerStandIn();
            using (var app = AccountSteps.LoggedIn(server, _device))
            {
                var screen = SettingsTab(app, "Miscellaneous");
                Assert.Matches("\"Share PDF documents\"\\n\\s*\\[\\d+\\] switch off", screen);
                Assert.Contains("radio (•) \"Today\"", screen);

                app.Execute($"toggle {app.Number("\"Share PDF documents\"")}");
                app.Execute($"toggle {app.Number("\"Show value graph\"")}");
                app.Tap("radio ( ) \"Last 30 days\"");
                screen = app.Execute($"toggle {app.Number("\"Allow screenshots\"")}");
                // Allowing screenshots changes the window at once, which appears as a line of
                // screen text, and the next start shows it before any login.
                Assert.Contains("-- window not secure: screenshots allowed", screen);
            }

            using var nextStart = new AppSession(server, _device);
            Assert.Contains("-- window not secure: screenshots allowed", nextStart.Screen());
            // The stored list kind sets the title of the result list right after login.
            Assert.Contains("\"All results ‐ 30 days\"", nextStart.LogIn("arzt", "Praxis2024"));
            var next = SettingsTab(nextStart, "Miscellaneous");
            Assert.Matches("\"Share PDF documents\"\\n\\s*\\[\\d+\\] switch on", next);
            Assert.Matches("\"Show value graph\"\\n\\s*\\[\\d+\\] switch off", next);
            Assert.Contains("radio (•) \"Last 30 days\"", next);
            Assert.Matches("\"Allow screenshots\"\\n\\s*\\[\\d+\\] switch on", next);
        }

        [Fact]
        public void Going_back_to_the_stored_list_kind_is_kept_for_the_next_start()
        {
            using var server = new ServerStandIn();
            using (var app = AccountSteps.LoggedIn(server, _device))
            {
                SettingsTab(app, "Miscellaneous");
                app.Tap("radio ( ) \"Last 30 days\"");
                // Switching back to Today has to be stored as well, not only a change away from
                // it.
                app.Tap("radio ( ) \"Today\"");
            }

            using var nextStart = new AppSession(server, _device);
            Assert.Contains("\"All results ‐ Today\"", nextStart.LogIn("arzt", "Praxis2024"));
        }

        /// <summary>
        /// Opens the settings from the menu, selects a tab, and returns the screen after the tab
        /// tap for the caller's assertions.
        /// </summary>
        private static string SettingsTab(AppSession app, string tab)
        {
            app.OpenFromMenu("Settings");
            return app.Tap($"tab \"{tab}\"");
        }

        public void Dispose()
        {
            // Notifications are allowed again and any pending fingerprint prompt is cancelled
            // before the device folder is deleted.
            elneLia.Phone.Start.Services.NotificationPermission.Device.Allowed = true;
            if (FingerprintDevice.Prompt != null)
                FingerprintDevice.Answer(FingerprintAnswer.Cancel);
            Directory.Delete(_device, true);
        }
    }
}
