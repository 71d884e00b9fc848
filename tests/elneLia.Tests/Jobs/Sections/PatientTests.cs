/*
 * Drives the logged-in app through its text screen to check the patient list. Each test starts a
 * fresh server and app, reads the rendered screen as text, and asserts on quoted labels and on the
 * numbered elements that the tap, type, scroll and wait commands address. The first test goes from
 * the grouped list through a search and a patient's page to that patient's results. The second
 * enlarges the server's patient data so that the list has to load further entries while scrolling.
 */
using System.Text.Json.Nodes;
using elneLia.Tests.Jobs.Account;
using elneLia.Tests.Support;
using Xunit;

namespace elneLia.Tests.Jobs.Sections
{
    /// <summary>
    /// Job 1: the patients, grouped A–Z, searched; a patient's page and the results of the patient.
    /// </summary>
    public class PatientTests
    {
        [Fact]
        public void A_patient_found_by_search_shows_the_details_and_the_results_of_the_patient()
        {
            using var server = new ServerStandIn();
            using var app = AccountSteps.LoggedIn(server);

            var screen = app.OpenFromMenu("Patients");
            Assert.Contains("[PatientListPage]", screen);
            // The regex ties the group header, the first numbered row and its name together, so
            // the name must sit directly under its letter group rather than merely appear
            // somewhere on the screen.
            Assert.Matches("group\\n\\s*\"M\"\\n\\s*\\[\\d+\\] row 1\\n\\s*\"Musterfrau, Erika\"", screen);
            Assert.Contains("\"Becker, Hans\"", screen);

            app.Execute("tap 1");
            app.Execute($"type {app.Number("search")} Muster");
            // The screen is read after the wait command rather than right after typing, and the
            // following assertions depend on the filtered list shown at that point.
            screen = app.Execute("wait 1");
            Assert.Contains("\"Mustermann, Max\"", screen);
            Assert.DoesNotContain("\"Becker, Hans\"", screen);

            screen = app.TapOn("\"Mustermann, Max\"");
            Assert.Contains("[PatientPage]", screen);
            Assert.Matches("\"Gender\"\\n\\s*\"Male\"", screen);
            Assert.Matches("\"Date of birth\"\\n\\s*\"12.04.1968 \\(58\\)\"", screen);
            Assert.Contains("\"max.mustermann@mail.example\"", screen);
            Assert.Matches("\"Address\"\\n\\s*\"Rosenweg 7\"\\n\\s*\"DE - 50668 Köln\"", screen);

            screen = app.Tap("button \"Show results of this patient\"");
            Assert.Contains("\"All results ‐ All\"", screen);
            Assert.Contains("X241005\"", screen);
            Assert.DoesNotContain("Schmidt, Lena\"", screen);
        }

        [Fact]
        public void Scrolling_to_the_end_of_the_list_loads_the_next_page()
        {
            using var server = AccountSteps.ServerWith(data =>
            {
                var patients = data["Patients"].AsArray();
                // Thirty copies of the first patient are added, each with its own id, number and
                // last name; the total asserted at the end counts these together with the patients
                // already in the data.
                for (var i = 0; i < 30; i++)
                {
                    var patient = patients[0].DeepClone();
                    patient["Id"] = 100 + i;
                    patient["PatientNumber"] = $"P-{100 + i:0000}";
                    patient["Lastname"] = $"Zeller{i:00}";
                    patients.Add(patient);
                }
            });
            using var app = AccountSteps.LoggedIn(server);
            var list = AppSession.Number(app.OpenFromMenu("Patients"), "] list");

            app.Execute($"scroll {list}");
            app.Execute($"scroll {list}");
            // Only the screen after the third scroll is checked, so the last added patient and the
            // total count must both appear by then.
            var screen = app.Execute($"scroll {list}");

            Assert.Contains("\"Zeller29, Max\"", screen);
            Assert.Contains("of 41)", screen);
        }
    }
}
