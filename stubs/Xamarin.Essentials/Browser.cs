// Stands in for Xamarin.Essentials' Browser: the phone's in-app browser. Opening a page shows nothing: the address is
// recorded in Opened and raised as UriOpened, for the phone stand-in to show.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Browser
    {
        static readonly List<Uri> OpenedUris = new List<Uri>();

        public static event EventHandler<Uri> UriOpened;

        public static IReadOnlyList<Uri> Opened
        {
            get
            {
                lock (OpenedUris)
                    return OpenedUris.ToArray();
            }
        }

        public static Task OpenAsync(Uri uri)
        {
            lock (OpenedUris)
                OpenedUris.Add(uri);
            UriOpened?.Invoke(null, uri);
            return Task.CompletedTask;
        }
    }
}
