/*
 * Walks a logged-in app from the result list through a result page and the screens it opens: the
 * patient, documents, laboratory messages, a test and its course, and the cumulative table. Each
 * test starts its own server and session inside using declarations, and both are disposed when it
 * ends. Every step returns the screen as text. Assertions search that text with plain substrings
 * or with regexes in which \n\s* ties label and value to consecutive, indented lines. App.Until
 * polls the screen until a predicate holds, for screens that finish loading after the step
 * returns.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using elneLia.Tests.Jobs.Account;
using elneLia.Tests.Support;
using Xunit;

namespace elneLia.Tests.Jobs.Results
{
    /// <summary>
    /// Jobs 6 to 10: the result page, its documents, the message to the laboratory, a test's page and course, and the
    /// cumulative results.
    /// </summary>
    public class ResultPageTests
    {
        [Fact]
        public void A_result_opened_from_the_list_is_read_shows_its_values_pages_to_the_next_and_is_marked_from_the_action_bar()
        {
            using var server = new ServerStandIn();
            using var app = ResultSteps.LoggedIn(server);

            var screen = app.TapOn("241003");
            Assert.Contains("# [ResultPage]", screen);
            // The order number must be the line right after the "Order" label. A match anywhere
            // else on the screen would not count.
            Assert.Matches("\"Order\"\\n\\s*\"241003\"", screen);
            Assert.Contains("tap area \"Schmidt, Lena\"", screen);
            Assert.Contains("\"03.02.1992 (34)\"", screen);
            Assert.Contains("tap area \"Hämatologie\"", screen);
            Assert.Contains("\"Kleines Blutbild\"", screen);
            Assert.Contains("tap area \"Klinische Chemie\"", screen);
            // Hemoglobin is low (its patho icon follows the name), the leukocytes are normal.
            Assert.Matches("tap area \"Hämoglobin \\p{Co}\"\\n\\s*\"Hämoglobin \\p{Co}\"\\n\\s*\"12 - 17.5 g/dl\"\\n\\s*\"10.9 g/dl\"", screen);
            // Unlike the hemoglobin line, the leukocyte name has no private-use character after
            // it, which is how a normal value is told apart from a low one.
            Assert.Matches("tap area \"Leukozyten\"\\n\\s*\"Leukozyten\"\\n\\s*\"4 - 10 /nl\"\\n\\s*\"7.2 /nl\"", screen);

            screen = app.Tap("tap area \"Schmidt, Lena\"");
            Assert.Contains("# [PatientPage]", screen);
            Assert.Contains("\"lena.schmidt@mail.example\"", screen);
            app.Execute("back");

            // The upper arrow goes to the previous result of the list, the lower one to the next; the first has no previous.
            Assert.Matches("^‹ back\\n\"\\p{Co}\" \\(disabled\\)\\n\\[1\\] \"\\p{Co}\"\\n", app.Screen());
            // In the regex above, the disabled arrow carries no [n] number and the next arrow is
            // [1]. On 241003, "tap 1" therefore moves to 241001. There both arrows are enabled, so
            // [1] becomes the upper arrow, and the second "tap 1" returns to 241003.
            screen = app.Execute("tap 1");
            Assert.Matches("\"Order\"\\n\\s*\"241001\"", screen);
            screen = app.Execute("tap 1");
            Assert.Matches("\"Order\"\\n\\s*\"241003\"", screen);

            screen = app.TapOn("\"Favourite\"");
            Assert.Contains("\"Remove favourite\"", screen);
            // Archiving flips the action's label to "Unarchive" and raises a snackbar. The test
            // checks both on the same screen.
            screen = app.TapOn("\"Archive\"");
            Assert.Contains("\"Unarchive\"", screen);
            Assert.Contains("== snackbar \"The result was moved to the archive.\"", screen);

            app.Execute("back");
            // Waits until the list has reloaded. 241003, now archived, has left both the rows and
            // the All counter, leaving two. The one starred row, 241002, matches the Unread count
            // of 1, because 241001 and 241003 were opened.
            screen = app.Until(s => ResultSteps.Counter(s, "All") == 2 && ResultSteps.Rows(s).Count == 2);
            Assert.Equal(new[] { "241001", "*241002" }, ResultSteps.Rows(screen));
            Assert.Equal(1, ResultSteps.Counter(screen, "Unread"));
        }

        [Fact]
        public void A_document_is_opened_after_the_notice_until_it_is_not_to_be_shown_again()
        {
            using var server = new ServerStandIn();
            using var app = ResultSteps.LoggedIn(server);
            app.TapOn("241001");

            var screen = app.TapOn("\"Befundbericht");
            Assert.Contains("== popup [DocumentNoticePopupPage]", screen);
            screen = app.Tap("button \"Later\"");
            // [1-9]\d* rules out a size of zero, so the viewer must receive a non-empty file.
            Assert.Matches(@"-- document viewer opened .*Document_R1001-1\.pdf \([1-9]\d* bytes\)", screen);

            Assert.Contains("== popup [DocumentNoticePopupPage]", app.TapOn("\"Ärztlicher Kommentar"));
            // "Do not show again" still opens this document. The third tap below shows the choice
            // also covers the first document, because no popup appears for it.
            screen = app.Tap("button \"Do not show again\"");
            Assert.Matches(@"-- document viewer opened .*Document_R1001-2\.pdf \([1-9]\d* bytes\)", screen);

            screen = app.TapOn("\"Befundbericht");
            Assert.DoesNotContain("popup", screen);
            Assert.Matches(@"-- document viewer opened .*Document_R1001-1\.pdf \([1-9]\d* bytes\)", screen);
        }

        [Fact]
        public void The_document_notice_leads_to_the_display_settings()
        {
            using var server = new ServerStandIn();
            using var app = ResultSteps.LoggedIn(server);
            app.TapOn("241001");
            app.TapOn("\"Befundbericht");

            // Opens the settings instead of the document. The same screen lists the configuration
            // page with its Miscellaneous tab selected and the display settings page.
            var screen = app.Tap("button \"Open settings\"");

            Assert.Contains("# [ConfigurationPage]", screen);
            Assert.Contains("tab \"Miscellaneous\" (selected)", screen);
            Assert.Contains("# [DisplaySettingsPage]", screen);
            Assert.DoesNotContain("document viewer opened", screen);
        }

        [Fact]
        public void A_message_to_the_laboratory_from_a_result_is_sent_and_shown_in_its_message_list()
        {
            using var server = new ServerStandIn();
            using var app = ResultSteps.LoggedIn(server);
            app.TapOn("241001");

            var screen = app.TapOn("\"Message\"");
            Assert.Contains("# [LaboratoryPage]", screen);
            Assert.Contains("tab \"Messages\" (selected)", screen);
            app.Tap("button \"New message\"");
            // app.Number looks up the element number of the item list by its text, so the step
            // does not depend on a fixed index.
            app.Execute($"pick {app.Number("items: Rückfrage zum Befund")} Rückfrage zum Befund");
            app.Execute($"type {app.Number("editor")} Bitte Kalium kontrollieren.");
            screen = app.Tap("button \"Send\"");
            Assert.Contains("== snackbar \"The message was sent.\"", screen);

            // Leaving the message form and switching to another tab and back makes the Messages
            // tab show its list again, with the sent text as its first row.
            app.Execute("back");
            app.Tap("tab \"Information\"");
            screen = app.Tap("tab \"Messages\"");
            Assert.Matches("row 1\\n\\s*\"Bitte Kalium kontrollieren.\"", screen);
        }

        [Fact]
        public void A_test_shows_its_value_and_range_and_its_course_of_earlier_values()
        {
            using var server = new ServerStandIn();
            using var app = ResultSteps.LoggedIn(server);
            app.TapOn("241001");

            var screen = app.TapOn("tap area \"Kalium");
            Assert.Contains("# [TestResultPage]", screen);
            // 6.4 lies above the range 3.5 - 5.1, and the course below ends with this same value.
            Assert.Matches("\"Test\"\\n\\s*\"Kalium\"\\n\\s*\"Value\"\\n\\s*\"6.4\"\\n\\s*\"Reference range\"\\n\\s*\"3.5 - 5.1 mmol/l\"", screen);

            screen = app.Tap("tap area \"Course\"");
            Assert.Contains("# [TestResultCoursePage]", screen);
            // The expected heading is computed from today, for example 200 days back to today,
            // with the 6 values in brackets. The test then keeps working whatever day it runs.
            var today = DateTime.Today;
            Assert.Contains($"\"{today.AddDays(-200):dd.MM.yyyy} - {today:dd.MM.yyyy} (6)\"", screen);
            // Collects every one-decimal mmol/l value in screen order. The expected order rises
            // from 4.2 to the current 6.4.
            var values = Regex.Matches(screen, "\"(\\d\\.\\d) mmol/l\"").Select(m => m.Groups[1].Value);
            Assert.Equal(new[] { "4.2", "4.3", "4.5", "4.8", "5.6", "6.4" }, values);
        }

        [Fact]
        public void The_cumulative_results_show_the_patients_results_and_filter_by_date_and_test()
        {
            using var server = new ServerStandIn();
            using var app = ResultSteps.LoggedIn(server);
            app.TapOn("241001");

            var screen = app.TapOn("\"Cumulative view\"");
            Assert.Contains("# [CumulativeResultsPage]", screen);
            Assert.Contains("== popup [LandscpaeNoticePopup]", screen);
            screen = app.Tap("button \"OK\"");
            // The popup must be confirmed before the table is checked. The six column headings are
            // lab numbers, and only 12 of the 18 rows are shown until the list scrolls.
            Assert.Equal(new[] { "241001", "241005", "241009", "241013", "241016", "241018" }, LabNumbers(screen));
            Assert.Contains("list (1-12 of 18; scroll for more)", screen);

            app.Tap("button \"Filter\"");
            app.Execute($"date {app.Number("\"From\"")} {DateTime.Today.AddDays(-42):yyyy-MM-dd}");
            // InPopup is used because "Kalium" is also on the table beneath the popup, and
            // app.Number would find that element first.
            app.Execute($"toggle {InPopup(app, "\"Kalium\"")}");
            screen = app.Execute($"tap {app.Number("# [CumulativeFilterPopupPage]")}");
            Assert.DoesNotContain("popup", screen);
            // With "From" set 42 days back, only the four newer columns remain, and the list holds
            // two entries: the Klinische Chemie group and its Kalium row.
            Assert.Equal(new[] { "241001", "241005", "241009", "241013" }, LabNumbers(screen));
            Assert.Matches("list \\(2\\)[^\\[]*\\[\\d+\\] tap area[^\\[]*\"Klinische Chemie\"\\n\\s*\\[\\d+\\] row 1\\n\\s*\"Kalium\"", screen);

            app.Tap("button \"Filter\"");
            app.Tap("button \"Reset all filters\"");
            screen = app.Execute($"tap {app.Number("# [CumulativeFilterPopupPage]")}");
            // Resetting every filter brings back all six columns and all 18 rows.
            Assert.Equal(6, LabNumbers(screen).Length);
            Assert.Contains("list (1-12 of 18; scroll for more)", screen);
        }

        [Fact]
        public void The_landscape_notice_not_to_be_shown_again_stays_away()
        {
            using var server = new ServerStandIn();
            using var app = ResultSteps.LoggedIn(server);
            app.TapOn("241001");

            app.TapOn("\"Cumulative view\"");
            // The choice must persist in the session: after going back and reopening the view, no
            // popup appears.
            app.Tap("button \"Do not show again\"");
            app.Execute("back");
            var screen = app.TapOn("\"Cumulative view\"");

            Assert.Contains("# [CumulativeResultsPage]", screen);
            Assert.DoesNotContain("popup", screen);
        }

        /// <summary>The number of the popup's element with the text (or after it), not of the page under the popup.</summary>
        private static int InPopup(AppSession app, string text)
        {
            var screen = app.Screen();
            // Searches only from the popup marker onwards. Without a popup, IndexOf returns -1 and
            // Substring throws ArgumentOutOfRangeException.
            return AppSession.Number(screen.Substring(screen.IndexOf("== popup")), text);
        }

        /// <summary>The lab numbers heading the cumulative table's columns.</summary>
        private static string[] LabNumbers(string screen)
            => Regex.Matches(screen, "^\\s*\"\\d\\d\\.\\d\\d\\.\\d{4}\"\\n\\s*\"(\\d{6})\"", RegexOptions.Multiline).Select(m => m.Groups[1].Value).ToArray();
    }
}
