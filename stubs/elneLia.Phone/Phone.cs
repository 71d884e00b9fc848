// Stands in for the phone: a headless Xamarin.Forms platform (Forms.Init's part: platform services, device info, system
// styles), the activity's part in the app's life (load, start, sleep, resume, back) and a person's hands: commands that
// tap, type, toggle, pick, go back or wait, each answered with the screen as text (see ScreenRenderer). One phone runs
// per process: Forms keeps its platform in static state.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Acr.UserDialogs;
using elneLia.Phone.Platform;
using elneLia.Phone.Screen;
using Plugin.Fingerprint;
using Plugin.LatestVersion;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using ZXing.Net.Mobile.Forms;

namespace elneLia.Phone
{
    public sealed class Phone : IDisposable
    {
        static readonly FieldInfo IsFocusedKey = typeof(VisualElement).GetField("IsFocusedPropertyKey", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);

        readonly ScreenRenderer _renderer;
        readonly List<object> _dialogs = new List<object>();
        readonly List<string> _notes = new List<string>();
        readonly Dictionary<string, Action<string>> _commands = new Dictionary<string, Action<string>>(StringComparer.OrdinalIgnoreCase);
        IReadOnlyList<Target> _targets = Array.Empty<Target>();
        VisualElement _focused;
        Page _shownMainPage;
        readonly List<Page> _appeared = new List<Page>();
        bool _started;
        bool _shownScreen;

        /// <param name="storeFolder">The application's isolated store (Forms' caches); default: a folder under the temp folder.</param>
        public Phone(string storeFolder = null)
        {
            // The app's personal folders (Environment.SpecialFolder.MyDocuments …) lie in the device's storage, as on a phone.
            var device = FileSystem.AppDataDirectory;
            Environment.SetEnvironmentVariable(FileSystem.DeviceFolderVariable, device);
            var home = Path.Combine(device, "home");
            Directory.CreateDirectory(Path.Combine(home, "Documents"));
            Environment.SetEnvironmentVariable("HOME", home);
            Ui = new UiThread();
            Ui.UnhandledException += e => Note("! error: " + Describe(e));
            Services = new PhonePlatformServices(Ui, storeFolder ?? Path.Combine(Path.GetTempPath(), "elneLia.Phone", "store"));
            Services.QuitRequested += (s, e) => HasQuit = true;
            Services.UriOpened += (s, uri) => Note("opened " + uri);

            Device.PlatformServices = Services;
            Device.Info = new PhoneDeviceInfo();
            Device.SetIdiom(TargetIdiom.Phone);
            Device.SetFlags(Array.Empty<string>());
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            DependencyService.Register<IDeserializer, PropertiesDeserializer>();

            MessagingCenter.Subscribe<Page, AlertArguments>(this, "Xamarin.SendAlert", (page, args) => OpenDialog(args));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, "Xamarin.ShowActionSheet", (page, args) => OpenDialog(args));
            Launcher.UriOpened += OnLauncherOpened;
            Browser.UriOpened += OnBrowserOpened;
            Share.Requested += OnShareRequested;
            AppStore.OpenRequested += OnAppStoreRequested;

            _renderer = new ScreenRenderer(this);
            AddBuiltInCommands();
        }

        public UiThread Ui { get; }

        public PhonePlatformServices Services { get; }

        /// <summary>
        /// Platform effects that react to presses (e.g. the app's PressedEffect), asked by the renderer.
        /// </summary>
        public List<IPressHandler> PressHandlers { get; } = new List<IPressHandler>();

        /// <summary>
        /// How long the UI thread must stay idle before a screen counts as settled, and the longest wait for that.
        /// </summary>
        public TimeSpan SettleTime { get; set; } = TimeSpan.FromMilliseconds(200);

        public TimeSpan MaxSettleTime { get; set; } = TimeSpan.FromSeconds(15);

        public Application Application { get; private set; }

        /// <summary>
        /// The app was sent to the background (sleep, or back on the first page) and not resumed yet.
        /// </summary>
        public bool InBackground { get; private set; }

        public bool HasQuit { get; private set; }

        /// <summary>
        /// The activity's window gains (true) or loses (false) the focus: when the app is shown, sent to the background
        /// and brought back. Raised on the UI thread.
        /// </summary>
        public event Action<bool> WindowFocusChanged;

        /// <summary>
        /// The activity resumes (after the app's own resume): raised on the UI thread.
        /// </summary>
        public event Action Resumed;

        /// <summary>
        /// The open alerts and action sheets (AlertArguments, ActionSheetArguments), the top one last.
        /// </summary>
        public IReadOnlyList<object> OpenDialogs
        {
            get
            {
                lock (_dialogs)
                    return _dialogs.ToList();
            }
        }

        /// <summary>
        /// Adds a command (a word and what it does with the rest of the line), for what the app's start adds to the phone.
        /// </summary>
        public void AddCommand(string word, Action<string> run) => _commands[word] = run;

        /// <summary>
        /// A line shown once under the next screen (what a device part did: a URI opened, a file shown…).
        /// </summary>
        public void Note(string text)
        {
            lock (_notes)
                _notes.Add(text);
        }

        /// <summary>
        /// As the activity does: creates the application on the UI thread, shows its main page and sends start.
        /// </summary>
        public void Load(Func<Application> create)
        {
            Ui.Invoke(() =>
            {
                var app = create();
                Application = app;
                app.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == nameof(Application.MainPage))
                        ShowMainPage();
                };
                app.SendStart();
                _started = true;
                ShowMainPage();
                WindowFocusChanged?.Invoke(true);
            });
            Settle();
        }

        /// <summary>
        /// Runs one command line and returns the screen after it has settled.
        /// </summary>
        public string Execute(string line)
        {
            line = (line ?? "").Trim();
            if (line.Length > 0)
            {
                var space = line.IndexOf(' ');
                var word = space < 0 ? line : line.Substring(0, space);
                var rest = space < 0 ? "" : line.Substring(space + 1).Trim();
                try
                {
                    // The numbers refer to the last screen shown; before any, to the screen as it is.
                    if (!_shownScreen)
                        Ui.Invoke(() => _renderer.Render(out _targets));
                    if (!_commands.TryGetValue(word, out var run))
                        throw new ArgumentException("unknown command " + word + "; try help");
                    run(rest);
                }
                catch (Exception e)
                {
                    Note("! " + Describe(e));
                }
            }
            Settle();
            return Screen();
        }

        /// <summary>
        /// The screen as it is now, with the notes gathered since the last screen.
        /// </summary>
        public string Screen()
        {
            var text = "";
            for (var pass = 0; pass < 3; pass++)
            {
                if (Ui.Invoke(ShowPages))
                    Settle();
                text = Ui.Invoke(() => _renderer.Render(out _targets));
                _shownScreen = true;
                if (!_renderer.Changed)
                    break;
                Settle();
            }
            lock (_notes)
            {
                foreach (var note in _notes)
                    text += "-- " + note + "\n";
                _notes.Clear();
            }
            return text;
        }

        /// <summary>
        /// Waits until the UI thread has been idle for SettleTime (at most MaxSettleTime).
        /// </summary>
        public void Settle()
        {
            var deadline = DateTime.UtcNow + MaxSettleTime;
            while (!Ui.IsIdleFor(SettleTime))
            {
                if (DateTime.UtcNow > deadline)
                {
                    Note("(the app was still busy after " + MaxSettleTime.TotalSeconds + " s)");
                    return;
                }
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Reads commands, one a line, and writes each screen, until quit or the end of the input. With echo, each
        /// command is written before its screen (for input from a script).
        /// </summary>
        public void Run(TextReader input, TextWriter output, bool echo)
        {
            output.Write(Screen());
            output.Flush();
            string line;
            while (!HasQuit && (line = input.ReadLine()) != null)
            {
                if (echo)
                    output.WriteLine("> " + line);
                output.Write(Execute(line));
                output.Flush();
            }
        }

        public void Sleep()
        {
            if (InBackground)
                return;
            Ui.Invoke(GoToBackground);
        }

        public void Resume()
        {
            if (!InBackground)
                return;
            InBackground = false;
            Ui.Invoke(() =>
            {
                Application?.SendResume();
                Resumed?.Invoke();
                WindowFocusChanged?.Invoke(true);
            });
        }

        /// <summary>
        /// The app leaves the screen (home key, another app on top, back on the first page): the window loses the focus
        /// and the app sleeps.
        /// </summary>
        public void GoToBackground()
        {
            if (InBackground)
                return;
            InBackground = true;
            WindowFocusChanged?.Invoke(false);
            Application?.SendSleep();
        }

        /// <summary>
        /// Types into an entry, editor or search bar: it takes the focus, then gets the text. A text ending in \n (the two
        /// characters) presses the keyboard's return key afterwards: Completed for an entry, a search for a search bar.
        /// Inside an editor's text, \n is a new line.
        /// </summary>
        public void TypeInto(InputView input, string text)
        {
            var enter = text.EndsWith("\\n", StringComparison.Ordinal);
            if (enter)
                text = text.Substring(0, text.Length - 2);
            Focus(input);
            if (input is Editor)
                text = text.Replace("\\n", "\n");
            input.Text = text;
            if (!enter)
                return;
            if (input is Entry entry)
                entry.SendCompleted();
            else if (input is SearchBar searchBar)
                searchBar.OnSearchButtonPressed();
        }

        public void AnswerDialog(AlertArguments alert, bool result)
        {
            lock (_dialogs)
                _dialogs.Remove(alert);
            alert.SetResult(result);
        }

        public void AnswerDialog(ActionSheetArguments sheet, string result)
        {
            lock (_dialogs)
                _dialogs.Remove(sheet);
            sheet.SetResult(result);
        }

        void OpenDialog(object dialog)
        {
            lock (_dialogs)
                _dialogs.Add(dialog);
        }

        /// <summary>
        /// Answers an alert with false (its cancel button), an action sheet with its cancel entry.
        /// </summary>
        void CancelDialog(object dialog)
        {
            if (dialog is AlertArguments alert)
                AnswerDialog(alert, false);
            else if (dialog is ActionSheetArguments sheet)
                AnswerDialog(sheet, sheet.Cancel);
        }

        /// <summary>
        /// Moves the input focus to the element (a tap into an entry), as the platform reports it: the old one loses it.
        /// </summary>
        public void Focus(VisualElement element)
        {
            if (_focused == element)
                return;
            if (_focused != null)
                ((IVisualElementController)_focused).SetValueFromRenderer((BindablePropertyKey)IsFocusedKey.GetValue(null), false);
            _focused = element;
            ((IVisualElementController)element).SetValueFromRenderer((BindablePropertyKey)IsFocusedKey.GetValue(null), true);
        }

        /// <summary>
        /// The platform shows the new main page: the old one disappears, the new one appears.
        /// </summary>
        void ShowMainPage()
        {
            if (!_started)
                return;
            var page = Application.MainPage;
            if (page == _shownMainPage)
                return;
            _shownMainPage = page;
            _focused = null;
            ShowPages();
        }

        /// <summary>
        /// As the page renderers do when their views are attached to and detached from the window: the pages that left
        /// the screen disappear, the pages new on it appear (a flyout page shows its flyout and its detail, a navigation
        /// page its top page, a tabbed page its selected tab, a modal page covers the pages under it). True when a page
        /// appeared. Runs on the UI thread.
        /// </summary>
        bool ShowPages()
        {
            var onScreen = new List<Page>();
            void Add(Page page)
            {
                if (page == null)
                    return;
                onScreen.Add(page);
                if (page is FlyoutPage flyout)
                {
                    Add(flyout.Flyout);
                    Add(flyout.Detail);
                }
                else if (page is NavigationPage navigation)
                    Add(navigation.CurrentPage);
                else if (page is TabbedPage tabbed)
                    Add(tabbed.CurrentPage);
            }
            if (_started)
                Add(Application?.MainPage?.Navigation.ModalStack.LastOrDefault() ?? Application?.MainPage);
            foreach (var page in _appeared.Where(p => !onScreen.Contains(p)).Reverse().ToList())
            {
                _appeared.Remove(page);
                ((IPageController)page).SendDisappearing();
            }
            var appeared = onScreen.Where(p => !_appeared.Contains(p)).ToList();
            foreach (var page in appeared)
            {
                _appeared.Add(page);
                ((IPageController)page).SendAppearing();
            }
            return appeared.Count > 0;
        }

        /// <summary>
        /// The back key, as the activity handles it: an open dialog is cancelled; else the top popup gets it and closes
        /// unless it handles it; else the shown page gets it (a navigation page pops, an open flyout closes); a back that
        /// nothing handles sends the app to the background.
        /// </summary>
        void Back()
        {
            if (InBackground)
                throw new InvalidOperationException("the app is in the background");
            if (UserDialogs.LoginPrompt is LoginPrompt login)
            {
                login.Cancel();
                return;
            }
            if (FingerprintDevice.Prompt != null)
            {
                FingerprintDevice.Answer(FingerprintAnswer.Cancel);
                return;
            }
            if (OpenDialogs.LastOrDefault() is { } dialog)
            {
                CancelDialog(dialog);
                return;
            }
            var popup = PopupNavigation.Instance.PopupStack.LastOrDefault();
            if (popup != null)
            {
                if (!popup.SendBackButtonPressed())
                    _ = PopupNavigation.Instance.RemovePageAsync(popup);
                return;
            }
            var page = Application.MainPage?.Navigation.ModalStack.LastOrDefault() ?? Application.MainPage;
            if (page != null && page.SendBackButtonPressed())
                return;
            Note("back: nothing handled it, the app goes to the background");
            GoToBackground();
        }

        void Menu()
        {
            var flyout = Shown().OfType<FlyoutPage>().FirstOrDefault() ?? throw new InvalidOperationException("no flyout menu on this screen");
            flyout.IsPresented = !flyout.IsPresented;
        }

        /// <summary>
        /// The pages on the screen, from the main page down to the shown one.
        /// </summary>
        IEnumerable<Page> Shown()
        {
            var page = Application?.MainPage?.Navigation.ModalStack.LastOrDefault() ?? Application?.MainPage;
            while (page != null)
            {
                yield return page;
                page = page is FlyoutPage flyout ? (flyout.IsPresented ? flyout.Flyout : flyout.Detail)
                    : page is NavigationPage navigation ? navigation.CurrentPage
                    : page is TabbedPage tabbed ? tabbed.CurrentPage
                    : null;
            }
        }

        Target TargetOf(string number)
        {
            if (!int.TryParse(number, out var n) || n < 1 || n > _targets.Count)
                throw new ArgumentException($"no element {number} on this screen");
            return _targets[n - 1];
        }

        void OnTarget(string rest, Func<Target, Action<string>> pick, string verb)
        {
            var space = rest.IndexOf(' ');
            var number = space < 0 ? rest : rest.Substring(0, space);
            var argument = space < 0 ? "" : rest.Substring(space + 1);
            var target = TargetOf(number);
            var action = pick(target) ?? throw new InvalidOperationException($"{number} ({target.Label}) can't be {verb}");
            Ui.Invoke(() => action(argument));
        }

        static Action<string> NoArgument(Action action) => action == null ? null : (Action<string>)(_ => action());

        void AddBuiltInCommands()
        {
            AddCommand("tap", rest => OnTarget(rest, t => NoArgument(t.Tap), "tapped"));
            AddCommand("long", rest => OnTarget(rest, t => NoArgument(t.LongPress), "long-pressed"));
            AddCommand("type", rest => OnTarget(rest, t => t.Type, "typed into"));
            AddCommand("toggle", rest => OnTarget(rest, t => NoArgument(t.Toggle), "toggled"));
            AddCommand("pick", rest => OnTarget(rest, t => t.Pick, "picked from"));
            AddCommand("date", rest => OnTarget(rest, t => t.Date == null ? null : (Action<string>)(d => t.Date(DateTime.ParseExact(d.Trim(), "yyyy-MM-dd", null))), "given a date"));
            AddCommand("scroll", rest => OnTarget(rest, t => t.Scroll == null ? null : (Action<string>)(d => t.Scroll(d.Trim() == "up")), "scrolled"));
            AddCommand("back", _ => Ui.Invoke(Back));
            AddCommand("menu", _ => Ui.Invoke(Menu));
            AddCommand("sleep", _ => Sleep());
            AddCommand("resume", _ => Resume());
            AddCommand("wait", rest => Thread.Sleep(TimeSpan.FromSeconds(double.Parse(rest, System.Globalization.CultureInfo.InvariantCulture))));
            AddCommand("finger", rest => Ui.Invoke(() =>
            {
                switch (rest)
                {
                    case "enrol": FingerprintDevice.Enrolled = true; break;
                    case "ok": FingerprintDevice.Answer(FingerprintAnswer.Ok); break;
                    case "fail": FingerprintDevice.Answer(FingerprintAnswer.Fail); break;
                    case "cancel": FingerprintDevice.Answer(FingerprintAnswer.Cancel); break;
                    default: throw new ArgumentException("finger enrol|ok|fail|cancel");
                }
            }));
            AddCommand("scan", rest => Ui.Invoke(() =>
            {
                var scanner = Shown().OfType<ZXingScannerPage>().FirstOrDefault() ?? throw new InvalidOperationException("no scanner is open");
                if (!scanner.Scan(rest))
                    Note("the scanner is not reading codes");
            }));
            AddCommand("camera", rest =>
            {
                var status = rest == "allow" ? PermissionStatus.Granted : rest == "deny" ? PermissionStatus.Denied : throw new ArgumentException("camera allow|deny");
                Permissions.Camera.Status = status;
                Permissions.Camera.RequestAnswer = status;
            });
            AddCommand("net", rest => Connectivity.NetworkAccess = rest == "on" ? NetworkAccess.Internet : rest == "off" ? NetworkAccess.None : throw new ArgumentException("net on|off"));
            AddCommand("quit", _ => HasQuit = true);
            AddCommand("help", _ => Note(Help));
        }

        /// <summary>
        /// The app's process ends: what it showed above its pages (popups, snackbars, dialogs) goes with it, and the phone
        /// stops. The device's storage stays, so a new phone starting the app again sees a later run.
        /// </summary>
        public void Dispose()
        {
            Ui.Invoke(() =>
            {
                foreach (var popup in PopupNavigation.Instance.PopupStack.Reverse())
                    _ = PopupNavigation.Instance.RemovePageAsync(popup, false);
                foreach (var snackBar in Xamarin.CommunityToolkit.UI.Views.SnackBars.Shown)
                    snackBar.Dismiss();
                UserDialogs.LoginPrompt?.Dispose();
                if (FingerprintDevice.Prompt != null)
                    FingerprintDevice.Answer(FingerprintAnswer.Cancel);
                foreach (var dialog in OpenDialogs)
                    CancelDialog(dialog);
            });
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, "Xamarin.SendAlert");
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(this, "Xamarin.ShowActionSheet");
            Launcher.UriOpened -= OnLauncherOpened;
            Browser.UriOpened -= OnBrowserOpened;
            Share.Requested -= OnShareRequested;
            AppStore.OpenRequested -= OnAppStoreRequested;
            Ui.Stop();
            Application.ClearCurrent();
        }

        void OnLauncherOpened(object sender, Uri uri) => Note("launcher opened " + uri);

        void OnBrowserOpened(object sender, Uri uri) => Note("browser opened " + uri);

        void OnShareRequested(object sender, ShareFileRequest request)
            => Note("share " + request.File?.FullPath + (request.Title == null ? "" : " (" + request.Title + ")"));

        void OnAppStoreRequested(object sender, string countryCode) => Note("app store asked to open the app's page (opens nothing)");

        public const string Help = @"commands (N is an element's number on the screen):
  tap N | long N | type N text (a final \n presses return) | toggle N | pick N item-or-position | date N yyyy-mm-dd
  scroll N [up] (a list; up at the top pulls to refresh) | back | menu | sleep | resume | wait SECONDS
  finger enrol|ok|fail|cancel | scan CODE | camera allow|deny | notify allow|deny | net on|off
  push key=value… (a tapped notification: resultId=N, resultType=T, newsId=N, badge=N) | quit";

        static string Describe(Exception e)
        {
            while (e is TargetInvocationException || e is AggregateException && e.InnerException != null)
                e = e.InnerException;
            return e.GetType().Name + ": " + e.Message;
        }
    }
}
