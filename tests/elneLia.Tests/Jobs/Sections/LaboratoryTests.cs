/*
 * Opens the laboratories from the menu of a logged-in app and checks a laboratory's tabs against
 * the text screens the session returns. Two tests edit the server's seed JSON through
 * AccountSteps.ServerWith before login. One keeps a single laboratory, so the menu skips the list
 * page. The other cuts the user's permissions, which removes the Messages tab.
 */
using System.Linq;
using System.Text.Json.Nodes;
using elneLia.Tests.Jobs.Account;
using elneLia.Tests.Support;
using Xunit;

namespace elneLia.Tests.Jobs.Sections
{
    /// <summary>
    /// Job 2: the laboratories, a laboratory's tabs (information, service catalogue, contacts).
    /// </summary>
    public class LaboratoryTests
    {
        [Fact]
        public void A_laboratory_from_the_list_shows_its_information_catalogue_and_contacts()
        {
            using var server = new ServerStandIn();
            using var app = AccountSteps.LoggedIn(server);

            var screen = app.OpenFromMenu("Laboratories");
            Assert.Contains("[LaboratoryListPage]", screen);
            Assert.Contains("\"MVZ Labor Nordsee\"", screen);

            screen = app.TapOn("\"Labor Dr. Rhein & Kollegen\"");
            Assert.Contains("tab \"Information\" (selected)", screen);
            Assert.Contains("\"Industriestraße 12\"", screen);
            // Tapping the phone number, e-mail address and web address does not navigate. The
            // session reports the handed-off URI as a "launcher opened" or "browser opened" line,
            // which the assertion matches.
            Assert.Contains("-- launcher opened tel:+49 221 555010", app.Tap("\"+49 221 555010\""));
            Assert.Contains("-- launcher opened mailto:info@labor-rhein.example", app.Tap("\"info@labor-rhein.example\""));
            Assert.Contains("-- browser opened https://www.labor-rhein.example/", app.Tap("\"https://www.labor-rhein.example\""));

            screen = app.Tap("tab \"Services\"");
            // The catalogue is grouped by initial letter: Kalium must be the first row under the
            // "K" group.
            Assert.Matches("group\\n\\s*\"K\"\\n\\s*\\[\\d+\\] row 1\\n\\s*\"Kalium\"", screen);
            app.Tap("button \"Search\"");
            // The search text narrows the catalogue to the matching entry, so Kalium must
            // disappear while Kreatinin stays.
            screen = app.Execute($"type {app.Number("search")} Krea");
            Assert.Contains("\"Kreatinin\"", screen);
            Assert.DoesNotContain("\"Kalium\"", screen);
            screen = app.TapOn("\"Kreatinin\"");
            Assert.Contains("[RequestPage]", screen);
            Assert.Contains("\"Serum\"", screen);
            // The value must be the line right after the label, so "1" elsewhere on the page would
            // not count.
            Assert.Matches("\"Initial days\"\\n\\s*\"1\"\\n", screen);
            Assert.Contains("\"Male (18 years): 0.7 - 1.2 mg/dl\"", screen);

            // Going back from the request page returns to the laboratory page, where the Contacts
            // tab can be opened.
            app.Execute("back");
            screen = app.Tap("tab \"Contacts\"");
            Assert.Contains("\"Dr. med. Clara Rhein\"", screen);
            Assert.Contains("-- launcher opened tel:+49 221 555011", app.Tap("\"+49 221 555011\""));
        }

        [Fact]
        public void With_a_single_laboratory_the_menu_opens_it_straight_away()
        {
            // RemoveAt(1) drops the entry at index 1, leaving the one laboratory the test then
            // expects to be opened directly.
            using var server = AccountSteps.ServerWith(data => data["Laboratories"].AsArray().RemoveAt(1));
            using var app = AccountSteps.LoggedIn(server);

            var screen = app.OpenFromMenu("Laboratories");

            Assert.DoesNotContain("[LaboratoryListPage]", screen);
            Assert.Contains("# [LaboratoryPage]", screen);
            Assert.Contains("\"Labor Dr. Rhein & Kollegen\"", screen);
        }

        [Fact]
        public void Without_the_permission_to_send_messages_there_is_no_messages_tab()
        {
            // Replaces the first user's permission list with just these two result permissions, so
            // the session lacks whatever permission allows sending messages.
            using var server = AccountSteps.ServerWith(data => data["Users"][0]["UserPermissions"] = new JsonArray("Results_Index", "Results_View"));
            using var app = AccountSteps.LoggedIn(server);
            app.OpenFromMenu("Laboratories");

            var screen = app.TapOn("\"Labor Dr. Rhein & Kollegen\"");

            Assert.Contains("tab \"Contacts\"", screen);
            Assert.DoesNotContain("tab \"Messages\"", screen);
        }
    }
}
