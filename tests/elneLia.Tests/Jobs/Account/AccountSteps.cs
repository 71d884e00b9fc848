using System;
using System.IO;
using System.Reflection;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using elneLia.Services;
using elneLia.Tests.Support;

namespace elneLia.Tests.Jobs.Account
{
    /// <summary>
    /// The steps a person takes on the phone to reach the login page and log in, shared by the account jobs.
    /// </summary>
    internal static class AccountSteps
    {
        /// <summary>
        /// The server stand-in on a copy of its data file, changed as given (the server reads FENLANEX_SERVER_DATA).
        /// </summary>
        public static ServerStandIn ServerWith(Action<JsonNode> change)
        {
            var data = JsonNode.Parse(File.ReadAllText(Path.Combine(ServerStandIn.RepositoryRoot, "stubs", "fenlaNex.Server", "data.json")));
            change(data);
            var file = Path.Combine(Path.GetTempPath(), $"elneLia.Tests.data.{Guid.NewGuid():N}.json");
            File.WriteAllText(file, data.ToJsonString());
            var saved = Environment.GetEnvironmentVariable("FENLANEX_SERVER_DATA");
            Environment.SetEnvironmentVariable("FENLANEX_SERVER_DATA", file);
            try
            {
                return new ServerStandIn();
            }
            finally
            {
                Environment.SetEnvironmentVariable("FENLANEX_SERVER_DATA", saved);
                File.Delete(file);
            }
        }

        /// <summary>The app on a new device, past the consent popup and the dashboard, on the login page.</summary>
        public static AppSession StartAtLogin(ServerStandIn server, string deviceFolder = null)
            => new AppSession(server, deviceFolder).ToLogin();

        /// <summary>The app just started, past the consent popup and the dashboard, on the login page.</summary>
        public static AppSession ToLogin(this AppSession app)
        {
            // A phone starts a new process, with a new AuthenticationService; here its one instance lives on between tests,
            // its API client (until a login or logout makes a new one) still on an earlier test's server.
            typeof(AuthenticationService).GetMethod("ClearLoginStates", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(AuthenticationService.Instance, null);
            // So does the mark of an update put off for the run (LocalstorageService), which a new process starts without.
            LocalstorageService.WasAppUpdateHandledSinceLastLaunch = false;
            app.Tap("button \"OK\"");
            app.Tap("button \"Log in\"");
            return app;
        }

        /// <summary>The app on a new device (or the given one), logged in as arzt.</summary>
        public static AppSession LoggedIn(ServerStandIn server, string deviceFolder = null)
        {
            var app = StartAtLogin(server, deviceFolder);
            app.LogIn("arzt", "Praxis2024");
            return app;
        }

        public static string Tap(this AppSession app, string text) => app.Run($"tap {app.Number(text)}");

        /// <summary>
        /// Runs the command and, while the screen shows a busy indicator (a call to the server that has not answered yet),
        /// waits as a person would, up to 10 s.
        /// </summary>
        public static string Run(this AppSession app, string command)
        {
            var screen = app.Execute(command);
            var deadline = DateTime.UtcNow.AddSeconds(10);
            while (screen.Contains("(busy)") && DateTime.UtcNow < deadline)
                screen = app.Execute("wait 0.1");
            return screen;
        }

        /// <summary>Types into the entry shown right under the label.</summary>
        public static string Type(this AppSession app, string label, string text)
        {
            var match = Regex.Match(app.Screen(), $"\"{Regex.Escape(label)}\"\\n\\s*\\[(\\d+)\\] entry");
            if (!match.Success)
                throw new InvalidOperationException($"no entry under \"{label}\" on the screen:\n{app.Screen()}");
            return app.Execute($"type {match.Groups[1].Value} {text}");
        }

        /// <summary>
        /// Opens the main menu (unless open) and taps the entry with the label: the numbered tap area the label's line
        /// belongs to (a group's entries show once the group is tapped).
        /// </summary>
        public static string OpenFromMenu(this AppSession app, string label)
        {
            var screen = app.Screen();
            if (!screen.Contains("≡ menu (open)"))
                screen = app.Execute("menu");
            return app.Run($"tap {ElementOf(screen, line => line.Trim() == $"\"{label}\"")}");
        }

        /// <summary>
        /// Taps the element a line of the screen belongs to: the nearest numbered line at or above the first line that
        /// holds the text (a list row above its texts).
        /// </summary>
        public static string TapOn(this AppSession app, string text) => app.Execute($"tap {ElementOf(app.Screen(), line => line.Contains(text))}");

        /// <summary>Long-presses the element a line of the screen belongs to, as TapOn finds it.</summary>
        public static string LongPressOn(this AppSession app, string text) => app.Execute($"long {ElementOf(app.Screen(), line => line.Contains(text))}");

        /// <summary>The number of the nearest numbered line at or above the first line that is sought.</summary>
        private static int ElementOf(string screen, Func<string, bool> sought)
        {
            var number = -1;
            foreach (var line in screen.Split('\n'))
            {
                var match = Regex.Match(line, @"^\s*\[(\d+)\]");
                if (match.Success)
                    number = int.Parse(match.Groups[1].Value);
                if (sought(line) && number > 0)
                    return number;
            }
            throw new InvalidOperationException($"no element for the line sought on the screen:\n{screen}");
        }

        public static string LogIn(this AppSession app, string username, string password)
        {
            app.Type("User name", username);
            app.Type("Password", password);
            return app.Tap("button \"Log in\"");
        }
    }
}
