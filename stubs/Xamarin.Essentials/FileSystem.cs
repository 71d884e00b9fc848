// Stands in for Xamarin.Essentials' FileSystem: the device's storage folder. On this machine a device's storage is one
// folder, named by the environment variable ELNELIA_DEVICE_DIR (default: elneLia/device under the user's local
// application data) and made on first use. Preferences, SecureStorage and the device id (Plugin.DeviceInfo) live there.
using System;
using System.IO;

namespace Xamarin.Essentials
{
    public static class FileSystem
    {
        public const string DeviceFolderVariable = "ELNELIA_DEVICE_DIR";

        /// <summary>
        /// Read on every use, so a test can move to another device by setting the variable.
        /// </summary>
        public static string AppDataDirectory
        {
            get
            {
                var folder = Environment.GetEnvironmentVariable(DeviceFolderVariable);
                if (string.IsNullOrEmpty(folder))
                    folder = Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create),
                        "elneLia", "device");
                Directory.CreateDirectory(folder);
                return folder;
            }
        }
    }
}
