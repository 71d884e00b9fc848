/*
 * Turns the device network off with the session's "net off" command. It checks that both a login
 * and a menu section opened after a good login show the no-connection message. The finally block
 * turns the network back on even when an assertion fails.
 */
using elneLia.Tests.Support;
using Xunit;

namespace elneLia.Tests.Jobs.Account
{
    /// <summary>
    /// Job 10: the device's network off.
    /// </summary>
    public class ConnectionTests
    {
        [Fact]
        public void Without_a_connection_the_login_and_a_section_show_the_no_connection_message()
        {
            using var server = new ServerStandIn();
            using var app = AccountSteps.StartAtLogin(server);
            try
            {
                app.Execute("net off");
                var screen = app.LogIn("arzt", "Praxis2024");
                Assert.Contains("[LoginPage]", screen);
                Assert.Contains("\"There is no internet connection.\"", screen);

                app.Execute("net on");
                // No fields are retyped after the network returns; the test relies on the entries
                // still holding what LogIn typed, so one tap logs in.
                app.Tap("button \"Log in\"");
                app.Execute("net off");
                screen = app.OpenFromMenu("News");
                Assert.Contains("== popup [NotificationPage]", screen);
                Assert.Contains("\"There is no internet connection.\"", screen);
            }
            finally
            {
                app.Execute("net on");
            }
        }
    }
}
