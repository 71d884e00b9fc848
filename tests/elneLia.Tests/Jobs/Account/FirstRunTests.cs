/*
 * Checks the first run on a new AppSession. The privacy consent popup stays up when the user taps
 * outside it and closes only with OK. After that, the welcome carousel on DashboardPage moves one
 * page per tap and wraps from 3/3 back to 1/3.
 */
using elneLia.Tests.Support;
using Xunit;

namespace elneLia.Tests.Jobs.Account
{
    /// <summary>
    /// Job 1: the first run's welcome dashboard and privacy consent (a later run: Start/StartTests).
    /// </summary>
    public class FirstRunTests
    {
        [Fact]
        public void The_consent_is_only_closed_by_agreeing_then_the_welcome_carousel_moves_through_its_pages()
        {
            using var server = new ServerStandIn();
            using var app = new AppSession(server);

            var screen = app.Tap("outside the popup");
            Assert.Contains("== popup [PrivacyPolicyAgreementPage]", screen);

            screen = app.Tap("button \"OK\"");
            Assert.Contains("carousel 1/3", screen);
            Assert.Contains("carousel 2/3", app.Tap("carousel"));
            Assert.Contains("carousel 3/3", app.Tap("carousel"));
            // A tap on the last page goes back to the first rather than stopping there.
            Assert.Contains("carousel 1/3", app.Tap("carousel"));
            Assert.Contains("# [DashboardPage]", app.Screen());
        }
    }
}
