// Stands in for Xamarin.Essentials' SecureStorage: values kept in securestorage.xml of the device's storage folder.
// Android encrypts them with a key of its key store; this device keeps them as plain text.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class SecureStorage
    {
        static readonly SettingsFile File = new SettingsFile("securestorage.xml");

        /// <summary>
        /// Null when the key is absent.
        /// </summary>
        public static Task<string> GetAsync(string key) => Task.FromResult(File.Get("string", key));

        public static Task SetAsync(string key, string value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value));

            File.Set("string", key, value);
            return Task.CompletedTask;
        }
    }
}
