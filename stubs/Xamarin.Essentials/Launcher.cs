// Stands in for Xamarin.Essentials' Launcher: the phone's other apps. The phone has apps for web pages, phone numbers and
// mail (http, https, tel, mailto). Opening a URI starts none of them: it is raised as UriOpened, for the phone
// stand-in to show.
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Launcher
    {
        static readonly string[] Schemes = { "http", "https", "tel", "mailto" };

        public static event EventHandler<Uri> UriOpened;

        public static Task<bool> CanOpenAsync(Uri uri) => Task.FromResult(uri.IsAbsoluteUri && Schemes.Contains(uri.Scheme));

        public static Task OpenAsync(string uri) => OpenAsync(new Uri(uri));

        public static Task OpenAsync(Uri uri)
        {
            UriOpened?.Invoke(null, uri);
            return Task.CompletedTask;
        }
    }
}
