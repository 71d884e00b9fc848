using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading;
using elneLia.Tests.Jobs.Account;
using elneLia.Tests.Support;
using elneLia.Utils;
using elneLia.ViewModels;
using Xamarin.Forms;

namespace elneLia.Tests.Jobs.Results
{
    /// <summary>
    /// The steps a person takes on the phone in the results, shared by the result jobs.
    /// </summary>
    internal static class ResultSteps
    {
        /// <summary>The app on a new device, logged in as arzt, on the loaded result list of today.</summary>
        public static AppSession LoggedIn(ServerStandIn server)
        {
            var app = AccountSteps.LoggedIn(server);
            app.Loaded();
            return app;
        }

        /// <summary>The screen once the result list shows its rows and is idle (its commands wait while it loads).</summary>
        public static string Loaded(this AppSession app)
        {
            app.Until(s => !s.Contains("(refreshing)") && Rows(s).Count > 0);
            return app.Idle();
        }

        /// <summary>
        /// The screen once the page shown takes presses again, at most 5 s: its view model is not busy (a list reloading its
        /// counters after an action takes no presses) and none of its lists is loading a page range. After an action the
        /// result list reloads the rows shown, which leaves the view model idle, and only then its counters: between the two
        /// the list looks done, and a press made there is dropped once the counters load.
        /// </summary>
        public static string Idle(this AppSession app)
            => app.Until(_ => app.Phone.Ui.Invoke(() =>
                ((Application.Current.MainPage as FlyoutPage)?.Detail as NavigationPage)?.CurrentPage?.BindingContext is not BaseViewModel page
                || !page.IsBusy && !page.GetType().GetProperties()
                    .Where(p => typeof(IListViewModel).IsAssignableFrom(p.PropertyType))
                    .Any(p => LoadsPageRange(p.GetValue(page)))));

        /// <summary>
        /// A page range load of the list has started and not ended: the list records each one from before its rows turn
        /// into skeletons until after they are written and shown again (its rows alone don't tell: they stop being
        /// skeletons as they are written, before the load ends).
        /// </summary>
        private static bool LoadsPageRange(object list)
        {
            if (list == null)
                return false;
            for (var type = list.GetType(); type != null; type = type.BaseType)
                if (type.GetField("_pageRangeUpdateInfos", BindingFlags.Instance | BindingFlags.NonPublic) is { } updates)
                    return ((ICollection)updates.GetValue(list)).Count > 0;
            throw new InvalidOperationException($"{list.GetType()} keeps no record of its page range loads");
        }

        /// <summary>The screen once it shows what is waited for (a list loads for a moment at least), at most 5 s.</summary>
        public static string Until(this AppSession app, Func<string, bool> shown)
        {
            var watch = Stopwatch.StartNew();
            var screen = app.Screen();
            while (!shown(screen) && watch.Elapsed < TimeSpan.FromSeconds(5))
            {
                Thread.Sleep(50);
                screen = app.Screen();
            }
            return screen;
        }

        /// <summary>
        /// The lab numbers of the list rows on the screen, in order; an unread row's with a leading "*" (its name follows
        /// the unread icon and a separator, its lab number the origin icon).
        /// </summary>
        public static List<string> Rows(string screen)
        {
            var rows = new List<string>();
            var unread = false;
            foreach (var line in screen.Split('\n'))
            {
                if (Regex.IsMatch(line, @"^\s*(\[\d+\] )?row \d+$"))
                    unread = false;
                else if (Regex.IsMatch(line, @"^\s*""\p{Co}X[^""]+, [^""]+""$"))
                    unread = true;
                else if (Regex.Match(line, @"^\s*""\p{Co}*X?(\d{6})""$") is { Success: true } ident)
                    rows.Add((unread ? "*" : "") + ident.Groups[1].Value);
            }
            return rows;
        }

        /// <summary>The number under a category tab.</summary>
        public static int Counter(string screen, string category)
            => int.Parse(Regex.Match(screen, $"tap area \"{Regex.Escape(category)}\"\\n\\s*\"{Regex.Escape(category)}\"\\n\\s*\"(\\d+)\"").Groups[1].Value);

        /// <summary>The numbered icon buttons of the list page's title bar, left to right (filter and search; barcode and search while searching).</summary>
        public static List<int> TitleButtons(string screen)
            => Regex.Matches(screen.Substring(0, screen.IndexOf("# [ResultListPage]")), @"^\[(\d+)\] (tap area|"")", RegexOptions.Multiline)
                .Select(m => int.Parse(m.Groups[1].Value)).ToList();

        /// <summary>An operation of the server's API called as another device of the same user would call it.</summary>
        public static void CallServer(ServerStandIn server, string operation)
        {
            using var http = new HttpClient { BaseAddress = new Uri(server.Url) };
            var body = new StringContent("{\"Username\":\"arzt\",\"Password\":\"Praxis2024\"}", System.Text.Encoding.UTF8, "application/json");
            var login = http.PostAsync("api/v3/Authentication/Authorize", body).Result;
            var token = JsonNode.Parse(login.Content.ReadAsStringAsync().Result)["Token"].ToString();
            using var request = new HttpRequestMessage(HttpMethod.Post, "api/v3/" + operation);
            request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", token);
            http.SendAsync(request).Result.EnsureSuccessStatusCode();
        }

        /// <summary>The server stand-in with more results than a page holds: copies of the first ones, at other lab numbers.</summary>
        public static ServerStandIn ServerWithManyResults(int extra) => AccountSteps.ServerWith(data =>
        {
            var results = data["Results"].AsArray();
            for (var i = 0; i < extra; i++)
            {
                var copy = results[i % 3].DeepClone();
                copy["Id"] = 2000 + i;
                copy["LabNo"] = (250000 + i).ToString();
                copy["DayOffset"] = -(i % 5);
                copy["Documents"] = new JsonArray();
                results.Add(copy);
            }
        });
    }
}
