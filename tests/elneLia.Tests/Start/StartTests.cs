/*
 * Starts the app twice on one temp device folder against one server. The first run has to show the
 * dashboard with the consent popup, which OK closes before Log in opens the login page. The second
 * run has to start directly on the login page, showing that the first run's state was stored in
 * the folder. The folder is created here, not by AppSession, so it survives between the two
 * sessions and is deleted in the finally block.
 */
using System.IO;
using elneLia.Tests.Support;
using Xunit;

namespace elneLia.Tests.Start
{
    /// <summary>
    /// App's start through the phone stand-in's platform, as MainActivity starts it.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void First_run_shows_the_dashboard_and_the_consent_a_later_run_starts_on_the_login_page()
        {
            using var server = new ServerStandIn();
            var device = Directory.CreateTempSubdirectory("elneLia.Tests.").FullName;
            try
            {
                using (var firstRun = new AppSession(server, device))
                {
                    var screen = firstRun.Screen();
                    Assert.Contains("# [DashboardPage]", screen);
                    Assert.Contains("carousel 1/3", screen);
                    Assert.Contains("== popup [PrivacyPolicyAgreementPage]", screen);

                    screen = firstRun.Execute($"tap {AppSession.Number(screen, "button \"OK\"")}");
                    Assert.Contains("# [DashboardPage]", screen);
                    Assert.DoesNotContain("popup", screen);

                    AssertLoginPage(firstRun.Execute($"tap {AppSession.Number(screen, "button \"Log in\"")}"));
                }

                using var laterRun = new AppSession(server, device);
                AssertLoginPage(laterRun.Screen());
            }
            finally
            {
                Directory.Delete(device, true);
            }
        }

        /// <summary>
        /// This is a shared check of the login page: both entries follow their labels and no popup
        /// is open.
        /// </summary>
        private static void AssertLoginPage(string screen)
        {
            Assert.Contains("# [LoginPage]", screen);
            Assert.Matches(@"""User name""\n\s*\[\d+\] entry", screen);
            Assert.Matches(@"""Password""\n\s*\[\d+\] entry", screen);
            Assert.Contains("] button \"Log in\"", screen);
            Assert.DoesNotContain("popup", screen);
        }
    }
}
