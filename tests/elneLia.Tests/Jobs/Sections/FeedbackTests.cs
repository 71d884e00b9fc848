/*
 * Runs the feedback form: validation on an empty send, a rating and message sent, a second round,
 * and the close button. The close target depends on the user's permissions: the result list
 * normally, the laboratory list for a user with reduced permissions.
 */
using System.Text.Json.Nodes;
using elneLia.Tests.Jobs.Account;
using elneLia.Tests.Support;
using Xunit;

namespace elneLia.Tests.Jobs.Sections
{
    /// <summary>
    /// Job 6: feedback: stars and a comment sent, the thank-you state, more feedback, close.
    /// </summary>
    public class FeedbackTests
    {
        [Fact]
        public void Stars_and_a_comment_are_sent_then_more_feedback_or_back_to_the_results()
        {
            using var server = new ServerStandIn();
            using var app = AccountSteps.LoggedIn(server);
            app.OpenFromMenu("Help");
            var screen = app.OpenFromMenu("Feedback");
            Assert.Contains("\"How do you rate the app?\"", screen);

            // An empty send shows both validation messages, one for the rating and one for the
            // message.
            screen = app.Tap("button \"Send feedback\"");
            Assert.Contains("\"Please give a rating.\"", screen);
            Assert.Contains("\"Please enter a message.\"", screen);

            app.Execute("tap 4");
            app.Execute($"type {app.Number("] editor")} Sehr hilfreich.");
            screen = app.Tap("button \"Send feedback\"");
            Assert.Contains("\"Thank you very much!\"", screen);

            screen = app.Tap("button \"Give more feedback\"");
            Assert.Contains("\"How do you rate the app?\"", screen);
            // "Give more feedback" opens a new form with an empty editor.
            Assert.Matches("\\[\\d+\\] editor \"\"", screen);
            app.Execute("tap 1");
            app.Execute($"type {app.Number("] editor")} Noch ein Wunsch.");
            Assert.Contains("\"Thank you very much!\"", app.Tap("button \"Send feedback\""));

            screen = app.Tap("button \"Back to results\"");
            Assert.Contains("[ResultListPage]", screen);
        }

        [Fact]
        public void Without_the_permission_to_view_results_close_goes_back_to_the_laboratories()
        {
            // The user's permissions are replaced by a list holding only "Results_Index", which
            // leads the close button to the laboratories.
            using var server = AccountSteps.ServerWith(data => data["Users"][0]["UserPermissions"] = new JsonArray("Results_Index"));
            using var app = AccountSteps.LoggedIn(server);
            app.OpenFromMenu("Help");
            app.OpenFromMenu("Feedback");
            app.Execute("tap 5");
            app.Execute($"type {app.Number("] editor")} Gut.");
            app.Tap("button \"Send feedback\"");

            var screen = app.Tap("button \"Back to laboratories\"");

            Assert.Contains("[LaboratoryListPage]", screen);
        }
    }
}
