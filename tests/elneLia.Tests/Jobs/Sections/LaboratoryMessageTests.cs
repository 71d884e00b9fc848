/*
 * Opens a laboratory's messages and checks that a reply and a new message are stored and shown
 * when the message list is opened again. It also covers moving through a conversation and
 * validation of an empty new message.
 */
using elneLia.Tests.Jobs.Account;
using elneLia.Tests.Support;
using Xunit;

namespace elneLia.Tests.Jobs.Sections
{
    /// <summary>
    /// Job 3: a laboratory's messages: the conversation with previous/next, a reply, a new message.
    /// </summary>
    public class LaboratoryMessageTests
    {
        /// <summary>
        /// The question and its answer are the two messages of the seeded conversation that the
        /// test steps through.
        /// </summary>
        private const string Question = "Bitte um Rückruf zum Kaliumwert, ist eine Hämolyse ausgeschlossen?";
        private const string Answer = "Die Probe war nicht hämolytisch. Wir empfehlen eine Kontrolle in einer Woche.";

        [Fact]
        public void A_reply_and_a_new_message_are_stored_and_shown_after()
        {
            using var server = new ServerStandIn();
            using var app = AccountSteps.LoggedIn(server);
            app.OpenFromMenu("Laboratories");
            app.TapOn("\"Labor Dr. Rhein & Kollegen\"");

            var screen = app.Tap("tab \"Messages\"");
            Assert.Contains("\"Bitte Probenabholung morgen ab 10 Uhr.\"", screen);

            screen = app.TapOn($"\"{Question}\"");
            Assert.Contains("[LaboratoryMessageDetailPage]", screen);
            Assert.Contains("\"From: Dr. med. Anna Berger\"", screen);
            Assert.Contains($"\"{Answer}\"", screen);

            // The reply is typed into the field found by its "(Reply)" placeholder.
            app.Execute($"type {app.Number("(Reply)")} Danke, Kontrolle ist geplant.");
            // The send button is the element numbered right after the reply field.
            screen = app.Execute($"tap {app.Number("(Reply)") + 1}");
            Assert.Contains("== snackbar \"The message was sent.\"", screen);
            app.Execute("back");
            // Reopening the conversation shows the reply was stored.
            screen = app.TapOn($"\"{Question}\"");
            Assert.Contains("\"Danke, Kontrolle ist geplant.\"", screen);

            // The upper arrow goes to the next (later) message of the conversation, the lower one back.
            screen = app.Execute("tap 5");
            Assert.Contains($"\"Topic: {Answer}\"", screen);
            screen = app.Execute("tap 6");
            Assert.Contains($"\"Topic: {Question}\"", screen);
            app.Execute("back");
            app.Execute("back");

            app.Execute("back");
            screen = app.Tap("button \"New message\"");
            Assert.Contains("[LaboratoryMessagePage]", screen);
            // The new-message form is prefilled with the logged-in user's name, e-mail and phone
            // number.
            Assert.Matches("\"Your name\"\\n\\s*\\[\\d+\\] entry \"Dr. med. Anna Berger\"", screen);
            Assert.Matches("\"E-mail\"\\n\\s*\\[\\d+\\] entry \"anna.berger@praxis-berger.example\"", screen);
            Assert.Matches("\"Phone number\"\\n\\s*\\[\\d+\\] entry \"\\+49 221 4711001\"", screen);
            app.Execute($"pick {app.Number("\"Sender\"")} Dr. med. Jonas Keller");
            app.Execute($"pick {app.Number("\"Topic\"")} Nachforderung");
            app.Execute($"type {app.Number("] editor")} Bitte TSH nachfordern.");
            screen = app.Tap("button \"Send\"");
            Assert.Contains("== snackbar \"The message was sent.\"", screen);

            app.Execute("back");
            app.Tap("tab \"Contacts\"");
            // Leaving the Messages tab and returning reloads the list, which now shows the new
            // message.
            screen = app.Tap("tab \"Messages\"");
            Assert.Contains("\"Bitte TSH nachfordern.\"", screen);
        }

        [Fact]
        public void A_new_message_with_empty_fields_is_not_sent()
        {
            using var server = new ServerStandIn();
            using var app = AccountSteps.LoggedIn(server);
            app.OpenFromMenu("Laboratories");
            app.TapOn("\"Labor Dr. Rhein & Kollegen\"");
            app.Tap("tab \"Messages\"");
            app.Tap("button \"New message\"");

            // The prefilled name is cleared, so all four required fields are empty.
            app.Type("Your name", "");
            var screen = app.Tap("button \"Send\"");

            Assert.Contains("\"Please choose a sender.\"", screen);
            Assert.Contains("\"Please choose a topic.\"", screen);
            Assert.Contains("\"Please enter your name.\"", screen);
            Assert.Contains("\"Please enter a message.\"", screen);
            // No snackbar appears, so nothing was sent.
            Assert.DoesNotContain("snackbar", screen);
        }
    }
}
