// Stands in for Xamarin.Essentials' Browser: the phone's in-app browser. Opening a page shows nothing: the address is
// raised as UriOpened, for the phone stand-in to show.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Browser
    {
        public static event EventHandler<Uri> UriOpened;

        public static Task OpenAsync(Uri uri)
        {
            UriOpened?.Invoke(null, uri);
            return Task.CompletedTask;
        }
    }
}
