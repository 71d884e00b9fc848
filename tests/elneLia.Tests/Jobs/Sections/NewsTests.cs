/*
 * Opens the news from the menu of a logged-in app and checks the list, the top card and the
 * articles' rendered HTML. The body of an article is read from the HTML source of the page's web
 * view on the UI thread, not from the text screen. The paging test seeds extra articles into the
 * server data before login and scrolls the list until every page has loaded.
 */
using System;
using System.Globalization;
using elneLia.Tests.Jobs.Account;
using elneLia.Tests.Jobs.Results;
using System.Text.Json.Nodes;
using elneLia.Tests.Support;
using Xamarin.Forms;
using Xunit;

namespace elneLia.Tests.Jobs.Sections
{
    /// <summary>
    /// Job 4: the news: the top card and the list, an article (markdown as HTML when formatted).
    /// </summary>
    public class NewsTests
    {
        [Fact]
        public void The_newest_article_is_the_top_card_and_a_formatted_article_is_shown_as_html()
        {
            using var server = new ServerStandIn();
            using var app = AccountSteps.LoggedIn(server);

            var screen = app.OpenFromMenu("News");
            // The newest seeded article is two days old. Its card label is today minus 2 days in
            // invariant MM/dd/yyyy format, so the expected text does not depend on the machine's
            // culture.
            var twoDaysAgo = DateTime.Today.AddDays(-2).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
            // The top card is element [1] and heads a list of three, so "tap 1" below opens the
            // newest article.
            Assert.Matches($"# \\[NewsListPage\\]\\n\\s*list \\(3\\)\\n\\s*\\[1\\] tap area \"{twoDaysAgo}\"", screen);
            Assert.Contains("\"Neue Öffnungszeiten der Probenannahme\"", screen);

            screen = app.Execute("tap 1");
            Assert.Contains("[NewsDetailsPage]", screen);
            Assert.Contains("Ab sofort ist unsere Probenannahme auch samstags von 8 bis 14 Uhr geöffnet.", ArticleHtml(app));

            app.Execute("back");
            screen = app.TapOn("\"Umstellung der Kreatinin-Methode\"");
            Assert.Contains("[NewsDetailsPage]", screen);
            var html = ArticleHtml(app);
            // In the formatted article, a heading becomes an h2 element and the bold text a strong
            // element, and no "**" marker survives.
            Assert.Contains("<h2", html);
            Assert.Contains("<strong>1. des kommenden Monats</strong>", html);
            Assert.DoesNotContain("**", html);
        }

        [Fact]
        public void Scrolling_to_the_end_of_the_news_list_loads_the_next_page()
        {
            using var server = AccountSteps.ServerWith(data =>
            {
                var news = data["News"].AsArray();
                // Adds 21 articles with Ids 100 to 120 and DayOffsets -10 to -30, all older than
                // the seeded ones. "Rundschreiben 20" is therefore the oldest and sits at the very
                // end of the list.
                for (var i = 0; i < 21; i++)
                    news.Add(JsonNode.Parse($"{{\"Id\":{100 + i},\"Title\":\"Rundschreiben {i}\",\"Teaser\":\"Teaser {i}\",\"Content\":\"Text {i}\",\"Importance\":\"Normal\",\"IsContentFormatted\":false,\"ShowOnDashboardForm\":false,\"DayOffset\":{-10 - i},\"Author\":\"Labor\"}}"));
            });
            using var app = AccountSteps.LoggedIn(server);

            // 25 news: the top card and 9 rows come first; the rows shown ask for the next pages of 10.
            app.OpenFromMenu("News");
            // Nine rows plus one follow-up page of 10 gives "of 19". Scrolling loads the remaining
            // 5, giving 24, all but the top card. The closing bracket, with no "; scroll for
            // more", marks the end of the list.
            var screen = app.Until(s => s.Contains("of 19;"));
            var list = app.Number("list (");
            app.Execute($"scroll {list}");
            screen = app.Until(s => s.Contains("of 24)"));
            Assert.Contains("\"Rundschreiben 20\"", screen);
        }

        /// <summary>The page the web view of the shown article loads.</summary>
        private static string ArticleHtml(AppSession app) => app.Phone.Ui.Invoke(() =>
        {
            Page page = Application.Current.MainPage;
            // Unwraps flyout details and navigation stacks until the page actually on screen
            // remains.
            while (page is FlyoutPage || page is NavigationPage)
                page = page is FlyoutPage flyout ? flyout.Detail : ((NavigationPage)page).CurrentPage;
            // The cast assumes the web view was given HTML. A URL source would throw
            // InvalidCastException here.
            return ((HtmlWebViewSource)page.FindByName<WebView>("_webView").Source).Html;
        });
    }
}
