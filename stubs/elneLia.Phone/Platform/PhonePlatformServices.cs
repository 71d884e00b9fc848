// Stands in for Xamarin.Forms.Platform.Android's platform services: what Forms asks of the phone. Main-thread calls and
// timers run on the phone's one UI thread; the animation ticker fires every 16 ms there while animations run. Named font
// sizes are Android's (in scaled pixels), the OS theme is light, the application's store is a folder, and a size is an
// estimate from the text a view shows, as a renderer would measure it.
using System;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace elneLia.Phone.Platform
{
    public sealed class PhonePlatformServices : IPlatformServices
    {
        static readonly HttpClient Http = new HttpClient();
        readonly UiThread _ui;
        readonly IIsolatedStorageFile _store;

        public PhonePlatformServices(UiThread ui, string storeFolder)
        {
            _ui = ui;
            _store = new FolderStorageFile(storeFolder);
        }

        /// <summary>
        /// Raised when the app asks to quit, and with each URI Device.OpenUri hands to the phone.
        /// </summary>
        public event EventHandler QuitRequested;

        public event EventHandler<Uri> UriOpened;

        public bool IsInvokeRequired => !_ui.IsCurrent;

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public string RuntimePlatform => Device.Android;

        public void BeginInvokeOnMainThread(Action action) => _ui.Post(action);

        public Ticker CreateTicker() => new PhoneTicker(_ui);

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => Hex(SHA256.HashData(Encoding.UTF8.GetBytes(input)));

        public string GetMD5Hash(string input) => Hex(MD5.HashData(Encoding.UTF8.GetBytes(input)));

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Body: return 16;
                case NamedSize.Caption: return 12;
                case NamedSize.Header: return 96;
                case NamedSize.Title: return 24;
                case NamedSize.Subtitle: return 16;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            var response = await Http.GetAsync(uri, cancellationToken);
            if (!response.IsSuccessStatusCode)
                return null;
            return await response.Content.ReadAsStreamAsync(cancellationToken);
        }

        public IIsolatedStorageFile GetUserStoreForApplication() => _store;

        public void OpenUriAction(Uri uri) => UriOpened?.Invoke(this, uri);

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => _ui.PostTick(() =>
            {
                if (callback())
                    timer.Change(interval, Timeout.InfiniteTimeSpan);
                else
                    timer.Dispose();
            }), null, interval, Timeout.InfiniteTimeSpan);
        }

        public void QuitApplication() => QuitRequested?.Invoke(this, EventArgs.Empty);

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            const double charWidth = 8, lineHeight = 20;
            var text = TextOf(view);
            double width, height;
            if (text != null)
            {
                var maxWidth = double.IsInfinity(widthConstraint) ? 360 : Math.Max(charWidth, widthConstraint);
                var textWidth = Math.Max(1, text.Length) * charWidth;
                var lines = Math.Max(1, Math.Ceiling(textWidth / maxWidth));
                width = Math.Min(textWidth, maxWidth);
                height = lines * lineHeight;
                if (view is Button || view is Entry || view is Picker || view is DatePicker || view is SearchBar || view is Editor)
                    height = Math.Max(height, 48);
            }
            else
            {
                width = view is Switch ? 52 : view is ActivityIndicator || view is CheckBox ? 40 : 48;
                height = 48;
            }
            return new SizeRequest(new Size(width, height), new Size(Math.Min(width, 40), Math.Min(height, 20)));
        }

        static string TextOf(VisualElement view)
        {
            switch (view)
            {
                case Label label: return label.FormattedText?.ToString() ?? label.Text ?? "";
                case Button button: return button.Text ?? "";
                case Entry entry: return string.IsNullOrEmpty(entry.Text) ? entry.Placeholder ?? "" : entry.Text;
                case Editor editor: return editor.Text ?? "";
                case SearchBar searchBar: return searchBar.Text ?? searchBar.Placeholder ?? "";
                case Picker picker: return picker.SelectedItem?.ToString() ?? picker.Title ?? "";
                case DatePicker datePicker: return datePicker.Date.ToString(datePicker.Format ?? "d");
                default: return null;
            }
        }

        static string Hex(byte[] bytes)
        {
            var text = new StringBuilder(bytes.Length * 2);
            foreach (var b in bytes)
                text.Append(b.ToString("x2"));
            return text.ToString();
        }

        /// <summary>
        /// The display's frame clock: while Forms has animations running it signals every 16 ms on the UI thread. For the
        /// first two seconds of a run its frames count as work, so a screen settles after a short animation has ended;
        /// an endless one (a shimmer, a spinner) stops holding the screen up after that.
        /// </summary>
        sealed class PhoneTicker : Ticker
        {
            static readonly TimeSpan CountedRun = TimeSpan.FromSeconds(2);
            readonly UiThread _ui;
            Timer _timer;
            DateTime _enabledAt;

            public PhoneTicker(UiThread ui)
            {
                _ui = ui;
            }

            protected override void EnableTimer()
            {
                _timer?.Dispose();
                _enabledAt = DateTime.UtcNow;
                _timer = new Timer(_ =>
                {
                    if (DateTime.UtcNow - _enabledAt < CountedRun)
                        _ui.Post(() => SendSignals());
                    else
                        _ui.PostTick(() => SendSignals());
                }, null, 16, 16);
            }

            protected override void DisableTimer()
            {
                _timer?.Dispose();
                _timer = null;
            }
        }
    }
}
