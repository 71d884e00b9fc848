/*
 * Logs in as "sicher", whose password is followed by a second-factor popup with one entry per code
 * digit. A wrong code keeps the popup with its message. The right code, with the checkbox ticked,
 * opens the shell. A logout and a new login then skip the popup.
 */
using System.Linq;
using System.Text.RegularExpressions;
using elneLia.Tests.Support;
using Xunit;

namespace elneLia.Tests.Jobs.Account
{
    /// <summary>
    /// Job 3: the second factor after the password (user "sicher", code 246810).
    /// </summary>
    public class SecondFactorTests
    {
        [Fact]
        public void A_wrong_code_shows_the_error_the_right_one_opens_the_shell_and_a_trusted_device_is_not_asked_again()
        {
            using var server = new ServerStandIn();
            using var app = AccountSteps.StartAtLogin(server);

            var screen = app.LogIn("sicher", "Sicher2024");
            Assert.Contains("== popup [SecondFactorAuthenticationPage]", screen);

            EnterCode(app, "135799");
            screen = app.Tap("button \"Continue\"");
            Assert.Contains("== popup [SecondFactorAuthenticationPage]", screen);
            Assert.Contains("\"The code is wrong.\"", screen);

            EnterCode(app, "246810");
            // The final login relies on this checkbox being ticked to go past the popup without a
            // code.
            app.Tap("checkbox");
            screen = app.Tap("button \"Continue\"");
            Assert.DoesNotContain("popup", screen);
            Assert.Contains("[ResultListPage]", screen);

            app.OpenFromMenu("Log out");
            screen = app.LogIn("sicher", "Sicher2024");
            Assert.DoesNotContain("popup", screen);
            Assert.Contains("[ResultListPage]", screen);
        }

        /// <summary>Types the code one digit an entry, as a person does.</summary>
        private static void EnterCode(AppSession app, string code)
        {
            // Every entry on the screen counts as a code entry, so the assertion below fails if
            // the popup shows any other entry or a number of digit entries unlike the code's
            // length.
            var entries = Regex.Matches(app.Screen(), @"\[(\d+)\] entry").Select(m => m.Groups[1].Value).ToList();
            Assert.Equal(code.Length, entries.Count);
            // Digit i goes into entry i; for "246810", 2 goes into the first entry and 0 into the
            // sixth.
            for (var i = 0; i < code.Length; i++)
                app.Execute($"type {entries[i]} {code[i]}");
        }
    }
}
