/*
 * Checks that an FAQ answer stays hidden until its question is tapped, and then shows right below
 * that question.
 */
using elneLia.Tests.Jobs.Account;
using elneLia.Tests.Support;
using Xunit;

namespace elneLia.Tests.Jobs.Sections
{
    /// <summary>
    /// Job 5: the FAQ, an entry expanded.
    /// </summary>
    public class FaqTests
    {
        [Fact]
        public void Tapping_a_question_shows_its_answer()
        {
            using var server = new ServerStandIn();
            using var app = AccountSteps.LoggedIn(server);
            app.OpenFromMenu("Help");

            var screen = app.OpenFromMenu("FAQ");
            Assert.Contains("[FaqPage]", screen);
            Assert.Contains("tap area \"Wie archiviere ich einen Befund?\"", screen);
            // The answer's text must not appear before the question is tapped.
            Assert.DoesNotContain("stark abweichende Werte", screen);

            screen = app.Tap("\"Was bedeuten die Markierungen + und ++?\"");

            // The answer has to follow the tapped question's tap area, two lines further down and
            // before element [3].
            Assert.Matches("\\[2\\] tap area \"Was bedeuten die Markierungen \\+ und \\+\\+\\?\"\\n.*\\n.*\\n\\s*\"\\+ und - kennzeichnen Werte außerhalb des Referenzbereichs, \\+\\+ und -- stark abweichende Werte.\"\\n\\s*\\[3\\]", screen);
        }
    }
}
