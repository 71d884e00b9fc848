using System.Linq;
using elneLia.Tests.Jobs.Account;
using elneLia.Tests.Support;
using elneLia.Utils;
using Xamarin.Essentials;
using Xunit;

namespace elneLia.Tests.Jobs.Results
{
    /// <summary>
    /// Jobs 1 to 5: the result list, its category tabs, search and barcode scan, the extended filter and the selection mode.
    /// </summary>
    public class ResultListTests
    {
        [Fact]
        public void The_list_shows_the_rows_pages_on_to_the_end_refreshes_and_opens_the_view_kind_of_the_display_settings()
        {
            // The default data holds 16 results; 20 copies at lab numbers 250000 to 250019 raise
            // the All counter to 36.
            using var server = ResultSteps.ServerWithManyResults(20);
            using var app = ResultSteps.LoggedIn(server);

            app.OpenFromMenu("All");
            var screen = app.Loaded();
            Assert.Contains("\"All results ‐ All\"", screen);
            // The total in the list label grows as pages load, while the counter already shows the
            // server's full 36.
            Assert.Contains("list (1-12 of 25; scroll for more)", screen);
            Assert.Contains("Mustermann, Max\"", screen);
            Assert.Contains("\"12.04.1968 (58)\"", screen);
            Assert.Contains("\"Endbefund\"", screen);
            Assert.Equal(36, ResultSteps.Counter(screen, "All"));

            // Number looks up the element number of the first line containing the text, here the
            // list, so it can be scrolled.
            var list = app.Number("list (");
            screen = app.Execute($"scroll {list}");
            Assert.Contains("list (13-24 of 25; scroll for more)", screen);
            // The 25th row on the screen asks for the next page.
            app.Execute($"scroll {list}");
            // The last page loads asynchronously, so the test waits for the label to reach the
            // full total.
            screen = app.Until(s => s.Contains("of 36)"));
            Assert.Contains("list (25-36 of 36)", screen);
            var all = ResultSteps.Rows(screen);
            // Rows 25 to 36 make the final page of 12.
            Assert.True(all.Count == 12, screen);

            // Another device archives a result; pulling the list down at its top shows the server's list again.
            ResultSteps.CallServer(server, "Result/MarkAsArchived?resultIds=1001");
            // Scrolls up page by page until the first page is shown; the empty body is
            // intentional.
            while (!app.Execute($"scroll {list} up").Contains("list (1-12 of"))
            {
            }
            // One more scroll up at the top is the pull-to-refresh.
            app.Execute($"scroll {list} up");
            screen = app.Until(s => s.Contains("\"35\""));
            Assert.Equal(35, ResultSteps.Counter(screen, "All"));
            // The unread marker is trimmed so the check covers 241001 whether read or not.
            Assert.DoesNotContain("241001", ResultSteps.Rows(screen).Select(r => r.TrimStart('*')));

            app.OpenFromMenu("Settings");
            app.TapOn("tab \"Miscellaneous\"");
            // The display setting only applies to the list opened after the next login, which is
            // why the test logs out and back in.
            app.TapOn("radio ( ) \"Last 7 days\"");
            app.OpenFromMenu("Log out");
            screen = app.LogIn("arzt", "Praxis2024");
            Assert.Contains("\"All results ‐ 7 days\"", screen);
        }

        [Fact]
        public void Each_category_tab_lists_as_many_results_as_its_counter_says()
        {
            using var server = new ServerStandIn();
            using var app = ResultSteps.LoggedIn(server);

            // In today's list the default data gives All 3, Unread 3, Pathological 2, Highly
            // pathological 1 and Urgent 2.
            var screen = app.Screen();
            Assert.Equal(new[] { 3, 3, 2, 1, 2 },
                new[] { "All", "Unread", "Pathological", "Highly pathological", "Urgent" }.Select(c => ResultSteps.Counter(screen, c)));

            app.TapOn("tap area \"Urgent\"");
            // Rows keep the list's order, newest first, and all three of today's results start
            // unread.
            Assert.Equal(new[] { "*241003", "*241001" }, ResultSteps.Rows(app.Until(s => ResultSteps.Rows(s).Count == 2)));
            app.TapOn("tap area \"Highly pathological\"");
            Assert.Equal(new[] { "*241001" }, ResultSteps.Rows(app.Until(s => ResultSteps.Rows(s).Count == 1)));
            app.TapOn("tap area \"Pathological\"");
            Assert.Equal(new[] { "*241003", "*241001" }, ResultSteps.Rows(app.Until(s => ResultSteps.Rows(s).Count == 2)));
            app.TapOn("tap area \"Unread\"");
            Assert.Equal(new[] { "*241003", "*241001", "*241002" }, ResultSteps.Rows(app.Until(s => ResultSteps.Rows(s).Count == 3)));
        }

        [Fact]
        public void A_search_of_three_characters_or_more_and_a_scanned_code_find_their_results()
        {
            // The phone's permission settings outlive a phone in this process: this one has not decided the camera yet.
            Permissions.Camera.Status = PermissionStatus.Unknown;
            using var server = new ServerStandIn();
            using var app = ResultSteps.LoggedIn(server);
            app.OpenFromMenu("All");
            var screen = app.Loaded();

            // Outside search mode the title bar holds filter then search, so index 1 enters the
            // search.
            screen = app.Execute($"tap {ResultSteps.TitleButtons(screen)[1]}");
            var search = app.Number("(Search results)");
            // Two characters are below the three-character minimum, so the counter stays at the
            // unfiltered 16.
            screen = app.Execute($"type {search} Mu\\n");
            Assert.Equal(16, ResultSteps.Counter(screen, "All"));
            app.Execute($"type {search} Muster\\n");
            // "Muster" is long enough, so the search runs and the counter drops to 7 once the
            // server answers.
            screen = app.Until(s => ResultSteps.Counter(s, "All") == 7);
            Assert.Equal(7, ResultSteps.Counter(screen, "All"));
            Assert.Equal(new[] { "*241001", "*241002", "241005", "*241008", "241009", "241013", "241016" },
                ResultSteps.Rows(app.Until(s => ResultSteps.Rows(s).Count == 7)));

            // The camera is not allowed yet: the popup leads to the system settings, where it is allowed.
            var barcode = ResultSteps.TitleButtons(screen)[0];
            screen = app.Execute($"tap {barcode}");
            // Because the camera permission is Unknown, tapping the scanner shows the settings
            // popup instead of the scanner.
            Assert.True(screen.Contains("== popup [SystemSettingsPage]"), screen);
            Assert.Contains("\"Camera access\"", screen);
            app.Tap("button \"Open settings\"");
            app.Execute("camera allow");
            // Resuming the app makes it check the permission again, so the next tap opens the
            // scanner.
            app.Execute("resume");

            screen = app.Execute($"tap {barcode}");
            Assert.Contains("[ZXingScannerPage]", screen);
            screen = app.Execute("scan 241002");
            // A scanned code is put into the search field as its term.
            Assert.Contains("search \"241002\"", screen);
            // The trailing \n submits the search like the keyboard's enter key.
            app.Execute($"type {search} 241002\\n");
            Assert.Equal(new[] { "*241002" }, ResultSteps.Rows(app.Until(s => ResultSteps.Rows(s).Count == 1)));
        }

        [Fact]
        public void Without_the_camera_the_scan_popup_cancelled_opens_no_scanner()
        {
            // The phone's permission settings outlive a phone in this process: this one has not decided the camera yet.
            Permissions.Camera.Status = PermissionStatus.Unknown;
            using var server = new ServerStandIn();
            using var app = ResultSteps.LoggedIn(server);
            // Enters search mode first so that title button 0 is the barcode scanner.
            var screen = app.Execute($"tap {ResultSteps.TitleButtons(app.Screen())[1]}");

            Assert.Contains("== popup [SystemSettingsPage]", app.Execute($"tap {ResultSteps.TitleButtons(screen)[0]}"));
            // Cancelling the popup leaves the camera undecided, so no scanner may open.
            screen = app.Tap("button \"Cancel\"");

            Assert.DoesNotContain("popup", screen);
            Assert.DoesNotContain("[ZXingScannerPage]", screen);
            Assert.Contains("# [ResultListPage]", screen);
        }

        [Fact]
        public void The_extended_filter_applies_types_and_sender_shows_it_is_filtered_and_resets()
        {
            using var server = new ServerStandIn();
            using var app = ResultSteps.LoggedIn(server);
            app.OpenFromMenu("All");
            var screen = app.Loaded();
            // No "dot" appears anywhere while no filter is set.
            Assert.DoesNotContain("dot", screen);

            // Title button 0 outside search mode is the extended filter.
            app.Execute($"tap {ResultSteps.TitleButtons(screen)[0]}");
            app.Execute($"toggle {app.Number("\"Final\"")}");
            // The sender picker is found by its list of items and switched from its first entry to
            // MVZ Nordstadt.
            app.Execute($"pick {app.Number("items: Dr. med. Anna Berger")} MVZ Nordstadt");
            app.Tap("button \"Apply\"");
            screen = app.Until(s => ResultSteps.Rows(s).Count == 4);
            Assert.Equal(new[] { "*241004", "241007", "*241020", "241012" }, ResultSteps.Rows(screen));
            // Only the part above the page heading is searched, so the dot found is the one
            // marking an active filter in the title bar.
            Assert.Contains("dot", screen.Substring(0, screen.IndexOf("# [ResultListPage]")));

            screen = app.Execute($"tap {ResultSteps.TitleButtons(screen)[0]}");
            // Reopening the filter shows the type switch still on, so the applied filter state is
            // kept.
            Assert.Matches(@"""Final""\n\s*\[\d+\] switch on", screen);
            app.Tap("button \"Reset\"");
            app.Tap("button \"Apply\"");
            // After Reset and Apply the full 16 results return, with a first page of 12.
            screen = app.Until(s => ResultSteps.Counter(s, "All") == 16 && ResultSteps.Rows(s).Count == 12);
            Assert.Contains("list (1-12 of 16; scroll for more)", screen);
            Assert.DoesNotContain("dot", screen);
        }

        [Fact]
        public void A_saved_server_filter_sets_its_search_term_and_the_filter_can_be_saved()
        {
            using var server = new ServerStandIn();
            using var app = ResultSteps.LoggedIn(server);
            app.OpenFromMenu("All");
            var screen = app.Loaded();

            app.Execute($"tap {ResultSteps.TitleButtons(screen)[0]}");
            // Choosing the saved filter fills the search term with the patient's name before it is
            // applied.
            screen = app.TapOn("\"Patient Mustermann\"");
            Assert.Contains("search \"Mustermann\"", screen);
            app.Tap("button \"Apply\"");
            // The filter is applied by the server, and the counter falls from 16 to 5.
            screen = app.Until(s => ResultSteps.Counter(s, "All") == 5);
            Assert.Equal(new[] { "*241001", "241005", "241009", "241013", "241016" }, ResultSteps.Rows(app.Until(s => ResultSteps.Rows(s).Count == 5)));

            app.Execute($"tap {ResultSteps.TitleButtons(screen)[0]}");
            // Saving the current filter asks for a name in a popup.
            screen = app.Tap("button \"Save\"");
            Assert.Contains("== popup [SaveResultFilterPage]", screen);
            Assert.Contains("\"Filter name\"", screen);
        }

        [Fact]
        public void Marks_made_in_selection_mode_are_kept_by_the_server_and_shown_in_the_list_and_counters()
        {
            using var server = new ServerStandIn();
            using var app = ResultSteps.LoggedIn(server);

            // A long press enters selection mode with 241003 already selected, and shows the bulk
            // actions.
            var screen = app.LongPressOn("241003");
            Assert.Contains("\"Select all\"", screen);
            Assert.Contains("\"Mark as read\"", screen);
            app.TapOn("241001");
            app.TapOn("\"Mark as read\"");
            // Marking two of the three unread results read drops Unread from 3 to 1.
            app.Until(s => ResultSteps.Counter(s, "Unread") == 1 && ResultSteps.Rows(s).Contains("241001"));
            // Idle waits for the counters reload that follows the rows reload; a press made before
            // it would be dropped.
            screen = app.Idle();
            Assert.Equal(new[] { "241003", "241001", "*241002" }, ResultSteps.Rows(screen));
            // The action ends selection mode.
            Assert.DoesNotContain("\"Select all\"", screen);

            app.LongPressOn("241002");
            app.TapOn("\"Select all\"");
            app.TapOn("\"Favourite\"");
            // Splitting on the star icon gives 4 parts when 3 stars show, one per row once all
            // three are favourites.
            app.Until(s => s.Split(FontIcon.Star.Unicode).Length == 4);
            app.Idle();
            screen = app.LongPressOn("241002");
            // With every selected row a favourite, the action turns into its removal.
            Assert.Contains("\"Remove favourite\"", screen);
            app.TapOn("\"Archive\"");
            // Only 241002 was selected, so archiving it leaves two rows and All at 2.
            app.Until(s => ResultSteps.Counter(s, "All") == 2 && ResultSteps.Rows(s).Count == 2);
            screen = app.Idle();
            Assert.Equal(new[] { "241003", "241001" }, ResultSteps.Rows(screen));

            app.OpenFromMenu("Archive");
            screen = app.Loaded();
            Assert.Contains("*241002", ResultSteps.Rows(screen));
            // The archive list counts 4 archived results of the default data plus 241002.
            Assert.Equal(5, ResultSteps.Counter(screen, "All"));
            app.LongPressOn("241002");
            app.TapOn("\"Unarchive\"");
            app.Until(s => ResultSteps.Counter(s, "All") == 4);
            screen = app.Idle();
            Assert.Equal(4, ResultSteps.Counter(screen, "All"));
            Assert.DoesNotContain("*241002", ResultSteps.Rows(screen));

            app.OpenFromMenu("Today");
            screen = app.Loaded();
            // Unarchived, 241002 is back in today's list, still unread.
            Assert.Equal(new[] { "241003", "241001", "*241002" }, ResultSteps.Rows(screen));
            Assert.Equal(1, ResultSteps.Counter(screen, "Unread"));
        }
    }
}
