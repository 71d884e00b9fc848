using System;
using elneLia.Tests.Support;
using Xamarin.Forms;
using Xunit;

namespace elneLia.Tests.Jobs.Account
{
    /// <summary>
    /// Job 9: logout after a delay in the background. The delay (3 minutes) is set for the next sleep through the app's
    /// own "SetLogoutDelayDuration" message, the one its pages send before they leave the app.
    /// </summary>
    public class SleepTests
    {
        [Fact]
        public void After_the_delay_in_the_background_the_app_shows_the_login_page()
        {
            using var server = new ServerStandIn();
            using var app = AccountSteps.LoggedIn(server);

            SetLogoutDelay(TimeSpan.FromSeconds(1));
            app.Execute("sleep");
            app.Execute("wait 2.5");
            var screen = app.Execute("resume");

            Assert.Contains("[LoginPage]", screen);
            Assert.DoesNotContain("[ResultListPage]", screen);
        }

        [Fact]
        public void Resuming_in_time_keeps_the_session_and_the_next_sleep_waits_the_default_delay_again()
        {
            using var server = new ServerStandIn();
            using var app = AccountSteps.LoggedIn(server);

            SetLogoutDelay(TimeSpan.FromSeconds(2));
            app.Execute("sleep");
            app.Execute("resume");
            app.Execute("wait 3");
            Assert.Contains("[ResultListPage]", app.Screen());

            app.Execute("sleep");
            app.Execute("wait 3");
            Assert.Contains("[ResultListPage]", app.Execute("resume"));
        }

        private static void SetLogoutDelay(TimeSpan delay)
            => MessagingCenter.Send<object, TimeSpan?>(new object(), "SetLogoutDelayDuration", delay);
    }
}
