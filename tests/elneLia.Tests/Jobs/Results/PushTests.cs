using elneLia.Tests.Jobs.Account;
using elneLia.Tests.Support;
using Xunit;

namespace elneLia.Tests.Jobs.Results
{
    /// <summary>
    /// Job 11: a push notification opened.
    /// </summary>
    public class PushTests
    {
        [Fact]
        public void A_result_opens_that_result_several_open_the_week_list_of_their_category_and_a_news_id_its_article()
        {
            using var server = new ServerStandIn();
            using var app = ResultSteps.LoggedIn(server);

            // With badge=1 the resultId alone decides the page: result 1004 opens the result with
            // lab number 241004.
            var screen = app.Execute("push resultId=1004 badge=1");
            Assert.Contains("-- push opened: the app shows its content", screen);
            Assert.Contains("# [ResultPage]", screen);
            // The lab number sits on the line after the "Order" label, so both are matched
            // together.
            Assert.Matches("\"Order\"\\n\\s*\"241004\"", screen);

            app.Execute("push resultType=Patho badge=3");
            // Loaded waits until the list shows rows and is idle, because the category list loads
            // after the push.
            screen = app.Loaded();
            Assert.Contains("\"All results ‐ 7 days\"", screen);
            // Every pathological result of the week fits on one page, so the row count must equal
            // the tab's counter.
            Assert.Equal(ResultSteps.Counter(screen, "Pathological"), ResultSteps.Rows(screen).Count);
            // The result opened before is read now; the one of today with normal values is not listed.
            Assert.Contains("241004", ResultSteps.Rows(screen));
            Assert.DoesNotContain("*241002", ResultSteps.Rows(screen));

            screen = app.Execute("push newsId=1");
            Assert.Contains("# [NewsDetailsPage]", screen);
            Assert.Contains("Neue Öffnungszeiten der Probenannahme", screen);
        }

        [Fact]
        public void A_result_opened_before_the_login_shows_after_it()
        {
            using var server = new ServerStandIn();
            using var app = AccountSteps.StartAtLogin(server);

            // The push does not leave the login page; the result is held until the login.
            Assert.Contains("# [LoginPage]", app.Execute("push resultId=1004 badge=1"));
            var screen = app.LogIn("arzt", "Praxis2024");

            Assert.Contains("# [ResultPage]", screen);
            Assert.Matches("\"Order\"\\n\\s*\"241004\"", screen);
        }

        [Fact]
        public void A_result_among_several_without_their_category_shows_nothing_new()
        {
            using var server = new ServerStandIn();
            using var app = ResultSteps.LoggedIn(server);

            // badge=2 means several results, and without a resultType the app has no category to
            // open.
            var screen = app.Execute("push resultId=1004 badge=2");

            Assert.Contains("-- push opened: nothing to show", screen);
            // The list stays on today's results.
            Assert.Contains("\"All results ‐ Today\"", screen);
        }
    }
}
