/*
 * Opens About and Privacy policy from the Help menu. It checks their texts, the logo and the
 * version, and that the privacy link opens the browser.
 */
using elneLia.Tests.Jobs.Account;
using elneLia.Tests.Support;
using Xunit;

namespace elneLia.Tests.Jobs.Sections
{
    /// <summary>
    /// Job 8: about (logo, version, the about text) and the privacy policy (text, link).
    /// </summary>
    public class AboutAndPrivacyTests
    {
        [Fact]
        public void About_shows_the_version_and_the_privacy_policy_opens_its_link()
        {
            using var server = new ServerStandIn();
            using var app = AccountSteps.LoggedIn(server);
            // About and Privacy policy are reached through the Help entry of the menu.
            app.OpenFromMenu("Help");

            var screen = app.OpenFromMenu("About");
            Assert.Contains("[AboutPage]", screen);
            Assert.Contains("\"This app shows your laboratory results, news and the services of your laboratories.\"", screen);
            Assert.Contains("image product_logo", screen);
            Assert.Matches("\"App version\"\\n\\s*\"1.0.0\"", screen);

            // The Help entries may no longer show after navigating, so Help is reopened only when
            // the menu lacks "Privacy policy".
            if (!app.Execute("menu").Contains("\"Privacy policy\""))
                app.OpenFromMenu("Help");
            screen = app.OpenFromMenu("Privacy policy");
            Assert.Contains("[PrivacyPolicyPage]", screen);
            Assert.Contains("\"You can read how we handle your data in our privacy policy.\"", screen);
            // Tapping the link reports the URL the browser opened.
            Assert.Contains("-- browser opened https://example.org/privacy", app.Tap("link \"privacy policy\""));
        }
    }
}
