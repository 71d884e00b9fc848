// Stands in for Xamarin.Essentials' Preferences: the app's settings, kept in preferences.xml of the device's storage folder.
using System.Xml;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        static readonly SettingsFile File = new SettingsFile("preferences.xml");

        public static bool Get(string key, bool defaultValue)
        {
            var value = File.Get("boolean", key);
            return value == null ? defaultValue : XmlConvert.ToBoolean(value);
        }

        public static void Set(string key, bool value) => File.Set("boolean", key, XmlConvert.ToString(value));

        public static string Get(string key, string defaultValue) => File.Get("string", key) ?? defaultValue;

        /// <summary>
        /// A null value removes the key.
        /// </summary>
        public static void Set(string key, string value) => File.Set("string", key, value);
    }
}
