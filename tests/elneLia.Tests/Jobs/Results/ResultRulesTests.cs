/*
 * Pins the rules the result jobs depend on. A theory maps the flag text of a value to its
 * pathological level. Two session tests cover an offline refresh that shows an error and later
 * recovers, and a favourites filter that a category tab clears.
 */
using elneLia.Helpers;
using elneLia.Tests.Jobs.Account;
using elneLia.Tests.Support;
using fenlaNex.Web.Api.V3.Models;
using Xunit;

namespace elneLia.Tests.Jobs.Results
{
    /// <summary>
    /// The rules and error paths the result jobs rest on.
    /// </summary>
    public class ResultRulesTests
    {
        /// <summary>
        /// Only the exact names and "-1" or "-2" map to a level; matching is case-sensitive, so
        /// "low" and null fall back to Normal.
        /// </summary>
        [Theory]
        [InlineData("Normal", ResultPathoType.Normal)]
        [InlineData("High", ResultPathoType.High)]
        [InlineData("VeryHigh", ResultPathoType.VeryHigh)]
        [InlineData("Low", ResultPathoType.Low)]
        [InlineData("VeryLow", ResultPathoType.VeryLow)]
        [InlineData("-1", ResultPathoType.Low)]
        [InlineData("-2", ResultPathoType.VeryLow)]
        [InlineData("low", ResultPathoType.Normal)]
        [InlineData(null, ResultPathoType.Normal)]
        public void A_values_flag_gives_its_pathological_level(string flag, ResultPathoType level)
        {
            Assert.Equal(level, PathoTypeHelper.PathoTypeConverter(flag));
        }

        [Fact]
        public void Without_a_connection_the_list_shows_the_error_and_a_later_refresh_loads_it_again()
        {
            using var server = new ServerStandIn();
            using var app = ResultSteps.LoggedIn(server);
            var list = app.Number("list (");

            app.Execute("net off");
            // The pull-to-refresh fails while offline and raises a notification popup.
            app.Execute($"scroll {list} up");
            var screen = app.Until(s => s.Contains("popup"));
            Assert.Contains("== popup [NotificationPage]", screen);
            Assert.Contains("\"There is no internet connection.\"", screen);

            // Element 1 is pressed to dismiss the notification before connecting again.
            app.Execute("tap 1");
            app.Execute("net on");
            // The list number is looked up again from the current screen rather than reused.
            app.Execute($"scroll {app.Number("list (")} up");
            screen = app.Loaded();
            // With the connection back, the refresh restores today's three rows and counter.
            Assert.Equal(new[] { "*241003", "*241001", "*241002" }, ResultSteps.Rows(screen));
            Assert.Equal(3, ResultSteps.Counter(screen, "All"));
        }

        [Fact]
        public void The_favourites_of_the_filter_list_only_favourites_until_a_category_tab_is_chosen()
        {
            using var server = new ServerStandIn();
            using var app = ResultSteps.LoggedIn(server);
            app.OpenFromMenu("All");
            var screen = app.Loaded();

            app.Execute($"tap {ResultSteps.TitleButtons(screen)[0]}");
            // The favourites switch of the extended filter limits the list to favourites.
            app.Execute($"toggle {app.Number("\"Favorites\"")}");
            app.Tap("button \"Apply\"");
            screen = app.Until(s => ResultSteps.Rows(s).Count == 2);
            Assert.Equal(new[] { "241005", "241010" }, ResultSteps.Rows(screen));
            Assert.Contains("dot", screen.Substring(0, screen.IndexOf("# [ResultListPage]")));

            // Choosing a category tab drops the favourites filter: all 16 results and no filter
            // dot.
            app.TapOn("tap area \"All\"");
            screen = app.Until(s => ResultSteps.Rows(s).Count == 12);
            Assert.Contains("list (1-12 of 16; scroll for more)", screen);
            Assert.DoesNotContain("dot", screen);
        }
    }
}
