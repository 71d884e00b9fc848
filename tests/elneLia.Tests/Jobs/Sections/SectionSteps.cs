using System;
using System.Text.RegularExpressions;
using elneLia.Tests.Jobs.Account;
using elneLia.Tests.Support;

namespace elneLia.Tests.Jobs.Sections
{
    /// <summary>
    /// The steps a person takes on the phone in the sections of the main menu, shared by the section jobs.
    /// </summary>
    internal static class SectionSteps
    {
        /// <summary>The app on a new device (or the given one), logged in as arzt.</summary>
        public static AppSession LoggedIn(ServerStandIn server, string deviceFolder = null, string password = "Praxis2024")
        {
            var app = AccountSteps.StartAtLogin(server, deviceFolder);
            app.LogIn("arzt", password);
            return app;
        }

        /// <summary>
        /// Taps the element a line of the screen belongs to: the nearest numbered line at or above the first line that
        /// holds the text (a list row above its texts).
        /// </summary>
        public static string TapOn(this AppSession app, string text)
        {
            var screen = app.Screen();
            var number = -1;
            foreach (var line in screen.Split('\n'))
            {
                var match = Regex.Match(line, @"^\s*\[(\d+)\]");
                if (match.Success)
                    number = int.Parse(match.Groups[1].Value);
                if (line.Contains(text) && number > 0)
                    return app.Execute($"tap {number}");
            }
            throw new InvalidOperationException($"no element with \"{text}\" on the screen:\n{screen}");
        }
    }
}
