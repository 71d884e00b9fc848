// Stands in for Xamarin.Essentials' Clipboard: the phone's clipboard, one text held while the phone runs. The phone
// stand-in (or a test) copies text with SetTextAsync, as another app would.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Clipboard
    {
        static volatile string _text;

        public static Task SetTextAsync(string text)
        {
            _text = text;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Null when nothing was copied.
        /// </summary>
        public static Task<string> GetTextAsync() => Task.FromResult(_text);
    }
}
