// Stands in for Xamarin.Essentials' Connectivity: the phone's network. It reaches the Internet until the phone stand-in
// (or a test) switches it off by setting NetworkAccess.
namespace Xamarin.Essentials
{
    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess { get; set; } = NetworkAccess.Internet;
    }

    public enum NetworkAccess
    {
        Unknown,
        None,
        Local,
        ConstrainedInternet,
        Internet
    }
}
