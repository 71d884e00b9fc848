/*
 * Stores a first-run flag in Xamarin.Essentials Preferences under the key "IsFirstRun". It reads
 * true until false has been stored.
 */
using Xamarin.Essentials;

namespace elneLia.Helpers
{
    class SettingsHelper
    {
        public static bool IsFirstRun
        {
            get => Preferences.Get(nameof(IsFirstRun), true);
            set => Preferences.Set(nameof(IsFirstRun), value);
        }
    }
}
