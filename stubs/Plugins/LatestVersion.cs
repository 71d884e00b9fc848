// Stands in for Plugin.LatestVersion: the app store. It has no listing of the app and opens nothing; when the app asks it
// to open the app's store page it raises AppStore.OpenRequested with the store's country code, for the phone stand-in
// to show.
using System;
using System.Threading.Tasks;

namespace Plugin.LatestVersion
{
    public static class CrossLatestVersion
    {
        public static ILatestVersion Current { get; } = new LatestVersionImplementation();
    }

    public interface ILatestVersion
    {
        string CountryCode { get; set; }

        Task OpenAppInStore();
    }

    /// <summary>
    /// What the app asked of the store, for the phone stand-in.
    /// </summary>
    public static class AppStore
    {
        public static event EventHandler<string> OpenRequested;

        internal static void RequestOpen(string countryCode) => OpenRequested?.Invoke(null, countryCode);
    }

    internal sealed class LatestVersionImplementation : ILatestVersion
    {
        public string CountryCode { get; set; }

        public Task OpenAppInStore()
        {
            AppStore.RequestOpen(CountryCode);
            return Task.CompletedTask;
        }
    }
}
