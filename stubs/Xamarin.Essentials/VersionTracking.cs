// Stands in for Xamarin.Essentials' VersionTracking: Track() adds the running version of the app to the versions this
// device has run, kept in Preferences; CurrentVersion is the running version.
using System;
using System.Linq;

namespace Xamarin.Essentials
{
    public static class VersionTracking
    {
        const string VersionsKey = "VersionTracking.Versions";

        public static void Track()
        {
            var versions = Preferences.Get(VersionsKey, "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            if (versions.Contains(CurrentVersion))
                return;

            versions.Add(CurrentVersion);
            Preferences.Set(VersionsKey, string.Join("|", versions));
        }

        public static string CurrentVersion => AppInfo.VersionString;
    }
}
